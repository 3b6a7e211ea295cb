/*
 * User-facing messages. It offers alerts, confirmations and text prompts in callback or awaitable
 * form, plus toasts for plain text, exceptions, WCF faults and web service messages.
 */
using Acr.UserDialogs;
using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace ScadaApp.Services
{
    public interface INotificationService
    {
        void Alert(string message, Action onOk = null);
        /// <summary>
        /// Confirm reports the choice through the onConfirm and onCancel callbacks, while
        /// ConfirmAsync returns it as a bool.
        /// </summary>
        void Confirm(string message, Action onConfirm, Action onCancel = null);
        Task<bool> ConfirmAsync(string message);
        /// <summary>
        /// placeholder and initialText default to empty strings. PromptAsync instead takes an
        /// Acr.UserDialogs PromptConfig.
        /// </summary>
        void Prompt(string message, Action<string> onConfirm, Action onCancel = null, string placeholder = "", string initialText = "");
        Task<string> PromptAsync(PromptConfig configuration);
        /// <summary>
        /// The type defaults to Info. A null duration leaves the length to the implementation.
        /// </summary>
        void Toast(string message, NotificationType type = NotificationType.Info, TimeSpan? duration = null);
        void WriteError(Exception ex, TimeSpan? duration = null);
        void Toast(FaultException<ExceptionDetail> ex, TimeSpan? duration = null);
        void Toast(FcWebService.Message message, TimeSpan? duration = null);
    }
}
