/*
 * Acts as a TLS server certificate validation callback backed by process-wide static dictionaries
 * keyed by host. Certificates failing only the name check or only the chain check are recorded per
 * host as untrusted. Callers can test for such a record and call TrustCertificates, which moves it
 * to the trusted dictionary. Later connections to that host are then accepted only if they present
 * a certificate equal to the trusted one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace ScadaApp.Services
{
    public static class CertificateValidator
    {
        private static readonly Dictionary<string, X509Certificate2> _untrustedCertificates = new Dictionary<string, X509Certificate2>();
        private static readonly Dictionary<string, X509Certificate2> _trustedCertificates = new Dictionary<string, X509Certificate2>();

        public static bool ValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // The host comes from the sender; any other sender type leaves url null, so name or
            // chain errors are then rejected.
            Uri url = null;
            if (sender is HttpRequestMessage request)
            {
                url = request.RequestUri;
            }
            else if (sender is HttpWebRequest httpWebRequest)
            {
                url = httpWebRequest.RequestUri;
            }

            // Matches exact values of the flags enum, so a name mismatch combined with chain
            // errors matches neither case and falls to default, returning false.
            switch (sslPolicyErrors)
            {
                case SslPolicyErrors.None:
                    return true;
                case SslPolicyErrors.RemoteCertificateNotAvailable:
                    return false;
                case SslPolicyErrors.RemoteCertificateNameMismatch:
                case SslPolicyErrors.RemoteCertificateChainErrors:
                    if (url is null)
                    {
                        return false;
                    }

                    var certificate2 = new X509Certificate2(certificate);
                    // A certificate whose thumbprint is already stored for this host, trusted or
                    // untrusted, is not recorded again.
                    if (IsUnknownCertificate(url.Host, certificate2))
                    {
                        // A different certificate for a host already holding one replaces it.
                        _untrustedCertificates[url.Host] = certificate2;
                    }

                    // Compared by X509Certificate equality against the certificate trusted for
                    // this host, not by thumbprint.
                    return IsTrusted(url.Host, certificate);
                default:
                    return false;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no untrusted certificate is recorded for the host, and
        /// replaces any certificate trusted earlier for it.
        /// </summary>
        public static void TrustCertificates(string host)
        {
            _trustedCertificates[host] = _untrustedCertificates[host];
            _untrustedCertificates.Remove(host);
        }

        public static bool HasUntrustedCertificateForHost(string host)
        {
            return _untrustedCertificates.ContainsKey(host);
        }

        private static bool IsTrusted(string host, X509Certificate certificate)
        {
            // Trusted only when a certificate is stored for this exact host and equals the
            // presented one.
            return _trustedCertificates.TryGetValue(host, out var trusted) && trusted.Equals(certificate);
        }

        private static bool IsUnknownCertificate(string host, X509Certificate2 certificate2)
        {
            // Known means the same thumbprint is already stored under this host in either
            // dictionary.
            return !_untrustedCertificates.Any(entry => entry.Key == host && entry.Value.Thumbprint == certificate2.Thumbprint) &&
                !_trustedCertificates.Any(entry => entry.Key == host && entry.Value.Thumbprint == certificate2.Thumbprint);
        }

        private static bool MatchesHost(X509Certificate2 certificate, string host)
        {
            var result = MatchchesHost(certificate.Subject, host);
            var subjectAlternativeNameExtension = SubjectAlternativeNameExtension(certificate);
            if (subjectAlternativeNameExtension != null)
            {
                var subjectAlternativeNames = new AsnEncodedData(subjectAlternativeNameExtension.Oid, subjectAlternativeNameExtension.RawData);
                var alternateNames = subjectAlternativeNames.Format(true).Trim(new[] { '\n' }).Split(new[] { '\n' });
                foreach (var alternateName in alternateNames)
                {
                    result |= MatchchesHost(alternateName, host);
                }
            }

            return result;
        }

        private static bool MatchchesHost(string subject, string host)
        {
            subject = subject.Substring(subject.IndexOf("=") + 1);
            if (subject.StartsWith("*"))
            {
                subject = subject.Remove(0, 1);
                return host.EndsWith(subject);
            }
            else
            {
                return subject == host;
            }
        }

        private static X509Extension SubjectAlternativeNameExtension(X509Certificate2 certificate)
        {
            var enumerator = certificate.Extensions.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var extension = enumerator.Current;
                if (extension.Oid.Value == "2.5.29.17")
                {
                    return extension;
                }
            }
            return null;
        }
    }
}
