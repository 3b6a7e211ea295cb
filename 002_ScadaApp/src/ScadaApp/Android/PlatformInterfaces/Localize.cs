/*
 * Gets and sets the current thread's culture and maps the Android default locale to a .NET
 * CultureInfo. SetCultureInfo sets both formatting and UI culture, while GetCultureInfo reads back
 * only the UI culture.
 */
using ScadaApp.Services;
using System;
using System.Threading;
using System.Globalization;

namespace ScadaApp.Android.PlatformInterfaces
{
    class Localize : ILocalize
    {
        public void SetCultureInfo(CultureInfo ci)
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
        }

        public CultureInfo GetCultureInfo()
        {
            return System.Threading.Thread.CurrentThread.CurrentUICulture;
        }

        public CultureInfo GetDeviceCultureInfo()
        {
            CultureInfo deviceCultureInfo;
            var androidLocale = Java.Util.Locale.Default;
            var netLanguage = DotNetLocaleString(androidLocale);

            try
            {
                deviceCultureInfo = new CultureInfo(netLanguage);
            }
            catch (CultureNotFoundException)
            {
                // Falls back to neutral English when .NET has no culture for the converted locale
                // name.
                deviceCultureInfo = new CultureInfo("en");
            }
            return deviceCultureInfo;
        }

        private string DotNetLocaleString(Java.Util.Locale androidLocale)
        {
            // Android writes locales with underscores, e.g. en_US, which becomes en-US.
            return androidLocale.ToString().Replace("_", "-");

        }
    }
}
