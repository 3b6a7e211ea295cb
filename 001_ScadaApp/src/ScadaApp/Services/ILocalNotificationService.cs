/*
 * ShowOrUpdate takes one FcWebService.Message and displays it as a local notification.
 */
using FcWebService;

namespace ScadaApp.Services
{
    public interface ILocalNotificationService
    {
        void ShowOrUpdate(Message message);
    }
}
