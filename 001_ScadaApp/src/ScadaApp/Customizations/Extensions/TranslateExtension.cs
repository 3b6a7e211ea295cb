/*
 * XAML markup extension that resolves ResourceKey to a string from the resource set named by
 * _resourceId, in the device culture on iOS and Android.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ScadaApp.Services;

namespace ScadaApp.Customizations.Extensions
{
    [ContentProperty("ResourceKey")]
    public class TranslateExtension : IMarkupExtension
    {
        private readonly CultureInfo ci;
        private const string _resourceId = "scadaApp.Resources.StringResources";

        public TranslateExtension()
        {
            // On other platforms ci stays null, and ResourceManager then uses the current UI
            // culture.
            if (Device.RuntimePlatform == Device.iOS ||
                Device.RuntimePlatform == Device.Android)
            {
                ci = DependencyService.Get<ILocalize>().GetCultureInfo();
            }
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (ResourceKey == null)
            {
                return string.Empty;
            }

            ResourceManager resmgr = new ResourceManager(_resourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
            string translation = resmgr.GetString(ResourceKey, ci);

            if (translation == null)
            {
                // A missing key shows as a marked placeholder, so untranslated text is visible on
                // screen rather than blank.
                translation = "### " + ResourceKey + " ###";
            }

            return translation;
        }

        public string ResourceKey { get; set; }
    }
}
