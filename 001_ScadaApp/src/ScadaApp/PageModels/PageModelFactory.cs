/*
 * Wires pages to their page models through an attached property. When the property changes on an
 * element, the page model type is derived from the page's type name, resolved from the static
 * TinyIoC container, set as the binding context and initialized in the background. Container must
 * be assigned before any page sets the property.
 */
using System;
using System.Globalization;
using System.Reflection;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Services;
using TinyIoC;
using Xamarin.Forms;

namespace ScadaApp.PageModels
{
    public static class PageModelFactory
    {
        public static readonly BindableProperty AutoWirePageModelProperty =
            BindableProperty.CreateAttached(
                "AutoWirePageModel", typeof(bool), typeof(PageModelFactory), false, BindingMode.OneWay,
                propertyChanged: OnAutoWirePageModelPropertyChanged);

        public static bool GetAutoWirePageModel(BindableObject bindable)
        {
            return (bool)bindable.GetValue(AutoWirePageModelProperty);
        }

        public static void SetAutoWirePageModelProperty(BindableObject bindable, bool value)
        {
            bindable.SetValue(AutoWirePageModelProperty, value);
        }

        public static TinyIoCContainer Container { get; set; }

        public static bool AutoWirePageModel { get; set; }

        private static void OnAutoWirePageModelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is Element element))
                return;

            var viewType = element.GetType();
            // Example: ScadaApp.Pages.LoginPage maps to ScadaApp.PageModels.LoginPageModel in the
            // same assembly; if no such type exists, the page keeps its binding context.
            var viewModelName = viewType.FullName.Replace(".Pages.", ".PageModels.");
            var viewAssemblyName = viewType.GetTypeInfo().Assembly.FullName;
            var viewModelQualifiedTypeName = string.Format(CultureInfo.InvariantCulture, "{0}Model, {1}", viewModelName, viewAssemblyName);
            var viewModel = Type.GetType(viewModelQualifiedTypeName);

            if (viewModel == null)
                return;

            var pageModel = Container.Resolve(viewModel) as PageModel;
            element.BindingContext = pageModel;
            var errorHandler = Container.Resolve<ErrorHandlerNotificator>();
            // Initialization is not awaited; its errors go to the resolved error handler instead
            // of the caller.
            pageModel.InitializeAsync().FireAndForgetAsyncSafe(errorHandler);
        }
    }
}
