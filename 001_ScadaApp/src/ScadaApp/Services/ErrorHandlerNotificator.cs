/*
 * Error handler that forwards each exception to a notification service's WriteError; the service
 * is required, and a null one throws at construction.
 */
using System;

namespace ScadaApp.Services
{
    public class ErrorHandlerNotificator : IErrorHandler
    {
        private readonly INotificationService _notificator;

        public ErrorHandlerNotificator(INotificationService notificator)
        {
            _notificator = notificator ?? throw new ArgumentNullException(nameof(notificator));
        }

        public void HandleError(Exception ex)
        {
            _notificator.WriteError(ex);
        }
    }
}
