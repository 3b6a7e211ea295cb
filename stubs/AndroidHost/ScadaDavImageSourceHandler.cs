// Stand-in of the Android head's ScadaDavImageSourceHandler
// (002_ScadaApp/src/ScadaApp/Android/PlatformInterfaces/ScadaDavImageSourceHandler.cs): loads a
// ScadaDAVImageSource with the session as cookie "sid_scadaDAV"; an SVG is drawn onto a SkiaSharp
// bitmap with Svg.Skia, anything else is decoded by SkiaSharp. Any failure gives a 1 x 1
// transparent bitmap, a source without address gives null, as there.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using ScadaApp.Customizations.Utility;
using ScadaApp.Services;
using SkiaSharp;
using Svg.Skia;
using Xamarin.Forms;

namespace ScadaApp.Android.PlatformInterfaces
{
    public static class ScadaDavImageSourceHandler
    {
        public static async Task<SKBitmap> LoadImageAsync(ImageSource imagesource)
        {
            try
            {
                var scadaDavImageSource = (ScadaDAVImageSource)imagesource;
                if (scadaDavImageSource?.Uri == null)
                    return null;

                var cookieContainer = new CookieContainer();
                cookieContainer.Add(new Cookie
                {
                    HttpOnly = true,
                    Domain = scadaDavImageSource.LanreRixService.Credentials.Host.Host,
                    Name = "sid_scadaDAV",
                    Value = scadaDavImageSource.LanreRixService.SessionId,
                    Secure = true,
                    Path = "/"
                });
                using var handler = new HttpClientHandler
                {
                    CookieContainer = cookieContainer,
                    ServerCertificateCustomValidationCallback = CertificateValidator.ValidateCertificate
                };
                using var httpClient = new HttpClient(handler);
                var bytes = await httpClient.GetByteArrayAsync(scadaDavImageSource.Uri).ConfigureAwait(false);
                if (scadaDavImageSource.Uri.LocalPath.EndsWith(".svg", StringComparison.OrdinalIgnoreCase))
                {
                    using var svg = new SKSvg();
                    svg.Load(new MemoryStream(bytes));
                    var size = svg.Picture.CullRect;
                    var bitmap = new SKBitmap((int)size.Width, (int)size.Height);
                    using (var canvas = new SKCanvas(bitmap))
                    {
                        canvas.DrawPicture(svg.Picture);
                        canvas.Flush();
                    }
                    return bitmap;
                }
                return SKBitmap.Decode(bytes) ?? throw new InvalidDataException("Not an image.");
            }
            catch (Exception)
            {
                var empty = new SKBitmap(1, 1);
                empty.Erase(SKColors.Transparent);
                return empty;
            }
        }
    }
}
