/*
 * SignalR HTTP client that sets CertificateValidator.ValidateCertificate as the certificate
 * callback on each handler it builds, so that method decides which server certificates are
 * accepted.
 */
using Microsoft.AspNet.SignalR.Client.Http;
using System.Net.Http;

namespace ScadaApp.Services
{
    internal class MyHttpClient : DefaultHttpClient
    {
        protected override HttpMessageHandler CreateHandler()
        {
            var handler = base.CreateHandler() as HttpClientHandler;
            handler.ServerCertificateCustomValidationCallback = CertificateValidator.ValidateCertificate;
            return handler;
        }
    }
}
