/*
 * Base class for the plot's axes. It holds a paint and a label spacing, both scaled by display
 * density, and recomputes the layout metrics whenever Bounds is assigned. Subclasses implement
 * CalculateMetrics to fill MinimumRequiredSize, Length, Step and ZeroOffset, which the plotter
 * reads to place grid lines and points.
 */
using SkiaSharp;
using Xamarin.Essentials;

namespace ScadaApp.Controls
{
    public abstract class Axis
    {
        private SKRect bounds;
        protected readonly float _labelSpacing;

        /// <summary>
        /// Called from the Bounds setter and from subclass property setters, so it must cope with
        /// Bounds that is still empty.
        /// </summary>
        protected abstract void CalculateMetrics();

        public Axis()
        {
            // Text size and label spacing are multiplied by display density, so labels keep the
            // same physical size on every screen.
            float density = (float)DeviceDisplay.MainDisplayInfo.Density;

            Paint = new SKPaint
            {
                IsAntialias = true,
                Color = new SKColor(0, 0, 0),
                StrokeWidth = 4,
                TextAlign = SKTextAlign.Right,
                TextEncoding = SKTextEncoding.Utf8,
                TextSize = 12 * density
            };

            _labelSpacing = 16 * density;
        }

        public SKPaint Paint { get; set; }
        public SKRect Bounds
        {
            get
            {
                return bounds;
            }

            set
            {
                bounds = value;
                CalculateMetrics();
            }
        }

        public SKSize MinimumRequiredSize { get; protected set; }
        public float Length { get; protected set; }
        public float Step { get; protected set; }
        public float ZeroOffset { get; protected set; }

        protected float LabelWidth { get; set; }
        protected float LabelHeight { get; set; }
    }
}
