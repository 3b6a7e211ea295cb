/*
 * Image source named by an absolute Uri that signals Xamarin.Forms to reload whenever the Uri
 * changes or the attached service reports a new session id. The service setter moves the
 * SessionIdChanged subscription from the old service to the new one, so only the current service
 * triggers reloads.
 */
using ScadaApp.Models;
using ScadaApp.Services;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using Xamarin.Forms;


namespace ScadaApp.Customizations.Utility
{
    public class ScadaDAVImageSource : ImageSource
    {
        /// <summary>
        /// Setting a relative Uri fails validation and throws; null is accepted.
        /// </summary>
        public static BindableProperty UriProperty = BindableProperty.Create(
            "Uri", typeof(Uri), typeof(ScadaDAVImageSource), default(Uri), propertyChanged: (bindable, oldValue, newValue) => ((ScadaDAVImageSource)bindable).OnSourceChanged(),
            validateValue: (bindable, value) => value == null || ((Uri)value).IsAbsoluteUri);

        private ILanreRixService _lanreRixService;

        public ScadaDAVImageSource(Uri uri, ILanreRixService lanreRixService)
        {
            Uri = uri;
            LanreRixService = lanreRixService;
        }

        private void LanreRixService_SessionIdChanged(object sender, string e)
        {
            OnSourceChanged();
        }

        public Uri Uri
        {
            get { return (Uri)GetValue(UriProperty); }
            set { SetValue(UriProperty, value); }
        }

        public ILanreRixService LanreRixService
        {
            get => _lanreRixService;

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }
                // Reassigning the same instance returns early, so the handler is not subscribed
                // twice.
                if(value == LanreRixService)
                {
                    return;
                }

                //ChangeHandler à changé!
                if (LanreRixService != null)
                {
                    LanreRixService.SessionIdChanged -= LanreRixService_SessionIdChanged;
                }
                _lanreRixService = value;
                // Subscribing before raising the change means a session update arriving right
                // after assignment still reloads the image.
                LanreRixService.SessionIdChanged += LanreRixService_SessionIdChanged;
                OnSourceChanged();
            }
        }


    }
}
