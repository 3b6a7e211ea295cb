// Stands in for EventToCommandBehavior of the Xamarin.CommunityToolkit package (namespace
// Xamarin.CommunityToolkit.Behaviors): attached to a view, it hooks the view's event named by
// EventName (found by reflection) and runs Command with CommandParameter, or else with the event
// args passed through EventArgsConverter, or else with the event args. Its BindingContext follows
// the view's, so Command can be bound to the page model.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Xamarin.CommunityToolkit.Behaviors
{
    public class EventToCommandBehavior : Behavior<View>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), propertyChanged: OnEventNameChanged);

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        public static readonly BindableProperty EventArgsConverterProperty =
            BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        static readonly MethodInfo handlerMethod =
            typeof(EventToCommandBehavior).GetMethod(nameof(OnEventRaised), BindingFlags.Instance | BindingFlags.NonPublic);

        View view;
        EventInfo eventInfo;
        Delegate handler;

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public IValueConverter EventArgsConverter
        {
            get => (IValueConverter)GetValue(EventArgsConverterProperty);
            set => SetValue(EventArgsConverterProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            view = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnViewBindingContextChanged;
            HookEvent();
        }

        protected override void OnDetachingFrom(View bindable)
        {
            UnhookEvent();
            bindable.BindingContextChanged -= OnViewBindingContextChanged;
            BindingContext = null;
            view = null;
            base.OnDetachingFrom(bindable);
        }

        static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
            => ((EventToCommandBehavior)bindable).HookEvent();

        void OnViewBindingContextChanged(object sender, EventArgs e) => BindingContext = view.BindingContext;

        void HookEvent()
        {
            UnhookEvent();
            if (view == null || string.IsNullOrWhiteSpace(EventName))
                return;

            eventInfo = view.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: {view.GetType().Name} has no event {EventName}.", nameof(EventName));
            // The handler takes (object, object), so it fits any event handler type whose
            // arguments are reference types.
            handler = handlerMethod.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(view, handler);
        }

        void UnhookEvent()
        {
            if (eventInfo != null && handler != null)
                eventInfo.RemoveEventHandler(view, handler);
            eventInfo = null;
            handler = null;
        }

        void OnEventRaised(object sender, object eventArgs)
        {
            var parameter = CommandParameter
                ?? EventArgsConverter?.Convert(eventArgs, typeof(object), null, null)
                ?? eventArgs;

            var command = Command;
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}
