/*
 * Loads images for ScadaDAVImageSource on Android by fetching the URI over HTTP and sending the
 * service's session ID as the sid_scadaDAV cookie. SVG files, recognised by the path extension,
 * are rendered with SkiaSharp into a bitmap and re-encoded as PNG before Android decodes them;
 * other formats are decoded directly. A missing URI returns null, while any exception, including a
 * source of another type failing the cast, returns a blank 1×1 bitmap.
 */
using Android.Content;
using Android.Graphics;
using ScadaApp.Customizations.Utility;
using ScadaApp.Services;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace ScadaApp.Android.PlatformInterfaces
{
    class ScadaDavImageSourceHandler : IImageSourceHandler
    {
        public async Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
        {
            try
            {
                var scadaDavImageSource = (ScadaDAVImageSource)imagesource;

                if (scadaDavImageSource?.Uri == null) return null;

                var cookieContainer = new CookieContainer();
                // The cookie is scoped to the host of the service credentials with root path, so
                // it goes with every path on that host, and Secure limits it to HTTPS.
                Cookie cookie = new Cookie()
                {
                    HttpOnly = true,
                    Domain = scadaDavImageSource.LanreRixService.Credentials.Host.Host,
                    Name = "sid_scadaDAV",
                    Value = scadaDavImageSource.LanreRixService.SessionId,
                    Secure = true,
                    Path = "/"
                };
                cookieContainer.Add(cookie);
                var handler = new HttpClientHandler()
                {
                    CookieContainer = cookieContainer,
                    ServerCertificateCustomValidationCallback = CertificateValidator.ValidateCertificate
                };

                var httpClient = new HttpClient(handler);
                using (var streamReader = await httpClient.GetStreamAsync(scadaDavImageSource.Uri).ConfigureAwait(false))
                {
                    // LocalPath excludes the query string, so a URI like icon.svg?v=2 is still
                    // treated as SVG.
                    if (scadaDavImageSource.Uri.LocalPath.EndsWith(".svg", StringComparison.OrdinalIgnoreCase))
                    {
                        var svg = new SKSvg();
                        svg.Load(streamReader);
                        using (SKBitmap bitmap = ConvertToSkBitmap(svg))
                        using (SKImage image = SKImage.FromBitmap(bitmap))
                        using (SKData data = image.Encode(SKEncodedImageFormat.Png, 80))
                        {
                            // Decoding has to finish inside the using block, because the stream
                            // reads from data, which is disposed when the block ends.
                            return await BitmapFactory.DecodeStreamAsync(data.AsStream()).ConfigureAwait(false);
                        }
                    }
                    else
                    {
                        return await BitmapFactory.DecodeStreamAsync(streamReader).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception)
            {
                return Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
            }
        }

        private SKBitmap ConvertToSkBitmap (SKSvg svg)
        {
            // Canvas size is truncated to whole pixels, so a 10.7×5.2 canvas gives a 10×5 bitmap.
            var bitmap = new SKBitmap((int)svg.CanvasSize.Width, (int)svg.CanvasSize.Height);

            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.DrawPicture(svg.Picture);
                canvas.Flush();
                canvas.Save();
            }
            
            return bitmap;
        }
    }
}
