/*
 * Shows a fixed message about an unsupported server configuration. The constructor sets the
 * message, and the setter raises a change notification.
 */
using ScadaApp.Resources;
using ScadaApp.Services;

namespace ScadaApp.PageModels
{
  internal class NotificationPageModel : PageModel
  {
    string _message;

    public NotificationPageModel(INavigationService navigationService, INotificationService notificationService, ILanreRixService lanreRixService)
            : base(navigationService, notificationService, lanreRixService)
    {
      Message = StringResources.InformationPage_Message_Unsuported_Server_Configuration;
    }

    public string Message
    {
      get => _message;
      set => SetProperty(ref _message, value);
    }
  }
}
