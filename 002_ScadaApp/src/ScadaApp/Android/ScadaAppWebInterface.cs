/*
 * Exposes a small set of native methods to JavaScript running inside the app's Android web view.
 * Each exported method only forwards its own name, plus an optional string argument, to the owning
 * cross-platform WebView through SendInvokeMethod. That receiver decides what the call actually
 * does. The web view renderer attaches an instance under a fixed interface name.
 */
using Android.Runtime;
using Android.Webkit;
using Java.Interop;
using ScadaApp.Resources;
using ScadaApp.Controls;
using ScadaApp.Services;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using WebView = ScadaApp.Controls.WebView;

namespace ScadaApp.Android
{
    public class ScadaAppWebInterface : Java.Lang.Object, IScadaAppWebInterface
    {
        // Instance of the webview we're embedding this interface in.
        private WebView Element { get; set; }

        // Constructor, assigns the necessary vars.
        public ScadaAppWebInterface(WebView element)
        {
            Element = element;
        }


        [JavascriptInterface, Export("ShowLoadingIndicator")]
        public void ShowLoadingIndicator()
        {
            ForwardInvokeMethod(methodName: nameof(ShowLoadingIndicator));
        }

        [JavascriptInterface, Export("HideLoadingIndicator")]
        public void HideLoadingIndicator()
        {
            ForwardInvokeMethod(methodName: nameof(HideLoadingIndicator));
        }

        [JavascriptInterface, Export("OpenPlotter")]
        public void OpenPlotter()
        {
            // JavaScript may call these with or without an argument. Both overloads share one
            // exported name, and the parameterless one forwards an empty string, so the receiver
            // gets a one-element argument array either way.
            OpenPlotter("");
        }

        [JavascriptInterface, Export("OpenPlotter")]
        public void OpenPlotter(string parameter)
        {
            ForwardInvokeMethod(new object[] { parameter }, nameof(OpenPlotter));
        }

        [JavascriptInterface, Export("OpenMessageList")]
        public void OpenMessageList()
        {
            OpenMessageList("");
        }

        [JavascriptInterface, Export("OpenMessageList")]
        public void OpenMessageList(string parameter)
        {
            ForwardInvokeMethod(new object[] { parameter }, nameof(OpenMessageList));
        }

        [JavascriptInterface, Export("OpenPlantExplorer")]
        public void OpenPlantExplorer()
        {
            OpenPlantExplorer("");
        }

        [JavascriptInterface, Export("OpenPlantExplorer")]
        public void OpenPlantExplorer(string parameter)
        {
            ForwardInvokeMethod(new object[] { parameter }, nameof(OpenPlantExplorer));
        }

        [JavascriptInterface, Export("Logout")]
        public void Logout()
        {
            ForwardInvokeMethod(methodName: nameof(Logout));
        }

        /// <summary>
        /// Calls arrive on the WebView's JavaScript bridge thread, not the UI thread. methodName
        /// would fall back to the caller's name via CallerMemberName, but every caller here passes
        /// it explicitly. With a null Element the call is silently dropped.
        /// </summary>
        protected void ForwardInvokeMethod(object[] arguments = null, [CallerMemberName] string methodName = "")
        {
            Element?.SendInvokeMethod(methodName, arguments);
        }
    }
}
