/*
 * Shows toasts, alerts, confirmations and text prompts through the shared Acr.UserDialogs
 * instance. Plain toasts take their colours from app resources picked by severity, while server
 * messages bring their own ARGB colours and, when a message is coming, an action that opens the
 * message list page. Callback-style dialogs pass the user's choice to optional handlers; the async
 * variants return it instead. BuildNotificationBody is static so the same text can be produced
 * without a service instance.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using Acr.UserDialogs;
using FcWebService;
using ScadaApp.Customizations.Extensions;
using ScadaApp.Resources;
using Exception = System.Exception;
using Xamarin.Forms;

namespace ScadaApp.Services
{
    class NotificationService : INotificationService
    {
        private IUserDialogs _dialog;

        /// <summary>
        /// Five seconds, used whenever a caller passes no duration.
        /// </summary>
        private readonly TimeSpan _defaultDuration = new TimeSpan(0, 0, 5);

        public NotificationService()
        {
            _dialog = UserDialogs.Instance;
        }

        public void Toast(string message, NotificationType type = NotificationType.Info, TimeSpan? duration = null)
        {
            // Reads a colour resource by key; the cast to the Xamarin.Forms colour is converted
            // implicitly to the System.Drawing colour the toast config expects.
            System.Drawing.Color GetColor(string key) => (Xamarin.Forms.Color)App.Current.Resources[key];

            var toastConfig = new ToastConfig(message) { Duration = duration ?? _defaultDuration };

            // Only Error and Warning have their own palettes; Info and any other value fall back
            // to the info colours.
            switch (type)
            {
                case NotificationType.Error:
                    toastConfig.MessageTextColor = GetColor("ToastErrorTextColor");
                    toastConfig.BackgroundColor = GetColor("ToastErrorBackgroundColor");
                    break;

                case NotificationType.Warning:
                    toastConfig.MessageTextColor = GetColor("ToastWarningTextColor");
                    toastConfig.BackgroundColor = GetColor("ToastWarningBackgroundColor");
                    break;

                default:
                    toastConfig.MessageTextColor = GetColor("ToastInfoTextColor");
                    toastConfig.BackgroundColor = GetColor("ToastInfoBackgroundColor");
                    break;
            }

            _dialog.Toast(toastConfig);
        }

        public void WriteError(Exception ex, TimeSpan? duration = null)
        {
            // An exception with a null message still produces an empty error toast instead of
            // failing.
            Toast(ex.Message ?? "", NotificationType.Error, duration);
        }

        public void Toast(FaultException<ExceptionDetail> ex, TimeSpan? duration = null)
        {
            // Shows the server-side detail message followed on a new line by the client stack
            // trace.
            Toast(ex.Detail.Message + "\n" + ex.StackTrace, NotificationType.Error, duration);
        }

        public void Toast(Message message, TimeSpan? duration = null)
        {
            // The message colours arrive as packed ARGB integers.
            var textColor = System.Drawing.Color.FromArgb((int)message.TextColor.value);
            var backGroundColor = System.Drawing.Color.FromArgb((int)message.BackgroundColor.value);
            // The background alpha is forced to 255 so the toast is opaque; the text colour keeps
            // its own alpha.
            backGroundColor = System.Drawing.Color.FromArgb(255, backGroundColor);
            void OnNavigateToEventLog()
            {
                // Failures of the fire-and-forget navigation are routed back to this service
                // through the handler.
                IErrorHandler handler = new ErrorHandlerNotificator(this);

                App.Current.Navigation.NavigateToAsync("//MessagelistPage", true).FireAndForgetAsyncSafe(handler);
            }

            var toastConfig = new ToastConfig(BuildNotificationBody(message))
            {
                Duration = duration ?? _defaultDuration,
                MessageTextColor = textColor,
                BackgroundColor = backGroundColor,
                Position = ToastPosition.Top
            };
            // Only incoming messages get the action button that leads to the message list.
            if (message.Direction == MessageDirections.Coming)
            {
                toastConfig.Action = new ToastAction()
                {
                    Text = StringResources.Notificator_Toast_Message_ShowAction_Text,
                    TextColor = textColor,
                    Action = OnNavigateToEventLog
                };
            }
            _dialog.Toast(toastConfig);
        }

        /// <summary>
        /// Creates a message body from the fields in <paramref name="message"/>.
        /// </summary>
        public static string BuildNotificationBody(Message message)
        {
            var builder = new StringBuilder();

            // Appends a non-empty part, putting its separator first only when something is already
            // in the builder. Example: empty MessageText, PlantLocalized "Pump 1", SignalLocalized
            // "Level" gives "Pump 1 • Level", since the plant's separator is dropped.
            void BuilderAppend(string component, string separator)
            {
                if (!string.IsNullOrEmpty(component))
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(separator);
                    }; 
                    builder.Append(component);
                }
            }

            // The order of these calls fixes the order of the parts in the toast text.
            BuilderAppend(message.MessageText, ""); 
            BuilderAppend(message.PlantLocalized, "  ");
            BuilderAppend(message.SignalLocalized, " • ");
            BuilderAppend(message.ValueString, " • ");
            BuilderAppend(message.Tag, "  ");

            return builder.ToString();
        }

        public void Alert(string message, Action onOk = null)
        {
            var alertConfig = new AlertConfig()
            {
                Message = message,
                OkText = StringResources.Notificator_Alert_OkText,
                OnAction = () => { onOk?.Invoke(); }
            };
            _dialog.Alert(alertConfig);
        }

        public void Confirm(string message, Action onConfirm = null, Action onCancel = null)
        {
            var confirmConfig = new ConfirmConfig()
            {
                Message = message,
                OkText = StringResources.Notificator_Confirm_OkText,
                CancelText = StringResources.Notificator_Confirm_CancelText,
                OnAction = isConfirmed =>
                {
                    // OK runs onConfirm and cancel runs onCancel; either may be null.
                    if (isConfirmed)
                    {
                        onConfirm?.Invoke();
                        return;
                    }
                    else
                    {
                        onCancel?.Invoke();
                        return;
                    }
                }
            };
            _dialog.Confirm(confirmConfig);
        }

        public Task<bool> ConfirmAsync(string message)
        {
            var confirmConfig = new ConfirmConfig()
            {
                Message = message,
                OkText = StringResources.Notificator_Confirm_OkText,
                CancelText = StringResources.Notificator_Confirm_CancelText,
            };
            // Resolves to true when the user presses OK and false on cancel.
            return _dialog.ConfirmAsync(confirmConfig);
        }

        public async Task<string> PromptAsync(PromptConfig configuration)
        {
            var result = await _dialog.PromptAsync(configuration);
            // A cancelled prompt yields null, so callers can tell it apart from an empty confirmed
            // entry.
            return result.Ok ? result.Value : null;
        }

        public void Prompt(string message, Action<string> onConfirm, Action onCancel = null, string placeholder = "", string initialText = "")
        {
            var promptConfig = new PromptConfig()
            {
                Message = message,
                Text = initialText,
                Placeholder = placeholder,
                OnAction = (result) =>
                {
                    if (result.Ok)
                    {
                        // onConfirm is required here, unlike onCancel, which may be null.
                        onConfirm(result.Text);
                        return;
                    }
                    else
                    {
                        onCancel?.Invoke();
                        return;
                    }
                },
                OkText = StringResources.PromptDialog_OkText,
                CancelText = StringResources.PromptDialog_CancelText
            };
            _dialog.Prompt(promptConfig);
        }
    }
}
