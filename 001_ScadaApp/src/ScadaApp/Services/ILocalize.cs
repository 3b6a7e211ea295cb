/*
 * Culture handling. It reads the device culture and sets or gets the culture the app uses.
 */
using System.Globalization;

namespace ScadaApp.Services
{
    public interface ILocalize
    {
        CultureInfo GetDeviceCultureInfo();
        void SetCultureInfo(CultureInfo cultureInfo);
        CultureInfo GetCultureInfo();
    }
}
