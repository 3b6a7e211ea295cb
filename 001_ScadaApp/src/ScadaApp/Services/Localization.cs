using ScadaApp.Resources;
using System.Globalization;
using Xamarin.Forms;

namespace ScadaApp.Services {
    /// <summary>
    /// Инициализация локализации
    /// </summary>
    internal class Localization {
        /// <summary>
        /// Устанавливает культуру потока
        /// </summary>
        public static void InitCultureInfo() {
            // Необходимо установить культуру в Android и iOS при запуске приложения,
            // чтобы форматы дат и чисел принимались как для текущего языка
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS ||
                Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                InitThreadCultureInfo();
        }

        /// <summary>
        /// Устанавливает текущие язык и культуру
        /// </summary>
        public static void SetCultureInfo(CultureInfo ci) {
            // Setting the resource culture first makes localized strings follow the same culture
            // as the thread formats set on the next line.
            StringResources.Culture = ci;
            DependencyService.Get<ILocalize>().SetCultureInfo(ci);
        }

        /// <summary>
        /// Установка культуры потока в Android и iOS
        /// </summary>
        private static void InitThreadCultureInfo() {
            // The device culture comes from the platform ILocalize service, which must be
            // registered in DependencyService before startup.
            CultureInfo ci = DependencyService.Get<ILocalize>().GetDeviceCultureInfo();
            // This reuses the public setter so startup and later language changes apply culture
            // identically.
            SetCultureInfo(ci);
        }
    }
}
