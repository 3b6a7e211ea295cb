/*
 * Notification categories. Info is 0, which makes it the default, and INotificationService.Toast
 * also uses it as its default.
 */
namespace ScadaApp.Services
{
    public enum NotificationType
    {
        Info = 0,
        Error,
        Warning,
        PlsMessage,
    }
}
