// Stands in for SKCanvasView and SKPaintSurfaceEventArgs of the SkiaSharp.Views.Forms package.
// There is no screen: InvalidateSurface asks for one paint on the UI thread, as a real view paints
// at its next frame (invalidations before it are drawn together). The paint makes a real SKSurface
// the size of the view (400x300 while the view has no size yet), raises PaintSurface on it and keeps
// a snapshot of what was painted in LastSnapshot, so a host or test can read the drawn pixels.
using System;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    public class SKCanvasView : View
    {
        const int UnsizedWidth = 400;
        const int UnsizedHeight = 300;

        readonly object gate = new object();
        SKImage lastSnapshot;
        bool paintPending;

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        /// <summary>What the last PaintSurface drew; null before the first paint.</summary>
        public SKImage LastSnapshot
        {
            get { lock (gate) return lastSnapshot; }
        }

        public void InvalidateSurface()
        {
            lock (gate)
            {
                if (paintPending)
                    return;
                paintPending = true;
            }
            Device.BeginInvokeOnMainThread(Paint);
        }

        void Paint()
        {
            var width = Width > 0 ? (int)Math.Ceiling(Width) : UnsizedWidth;
            var height = Height > 0 ? (int)Math.Ceiling(Height) : UnsizedHeight;
            var info = new SKImageInfo(width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);

            lock (gate)
            {
                paintPending = false;
                using (var surface = SKSurface.Create(info))
                {
                    PaintSurface?.Invoke(this, new SKPaintSurfaceEventArgs(surface, info));
                    lastSnapshot?.Dispose();
                    lastSnapshot = surface.Snapshot();
                }
            }
        }
    }
}
