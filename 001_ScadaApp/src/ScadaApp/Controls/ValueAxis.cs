/*
 * Vertical value axis that maps values between Minimum and Maximum to pixels up its bounds, and
 * draws ticks with formatted labels and the unit. Setting the range, formatter or bounds
 * recomputes its metrics, dividing the usable height into cells of at least 50 px. Draw and
 * Translate rely on those metrics, so they need a non-zero range and height first.
 */
using SkiaSharp;
using System;

namespace ScadaApp.Controls
{
    public class ValueAxis : Axis
    {
        private double _minimum;
        private double _maximum;
        private Func<Object, string> _formater;
        private const int minGridCellHeight = 50;

        /// <summary>
        /// Value per pixel; Translate divides by it.
        /// </summary>
        private double ValuePerPixel { get; set; }

        public ValueAxis() : base()
        {
            Formater = value => value.ToString();
        }

        public Func<Object, string> Formater
        {
            get
            {
                return _formater;
            }

            set
            {
                _formater = value;
                CalculateMetrics();
            }
        }

        public double Minimum
        {
            get
            {
                return _minimum;
            }

            set
            {
                _minimum = value;
                CalculateMetrics();
            }
        }

        public double Maximum
        {
            get
            {
                return _maximum;
            }

            set
            {
                _maximum = value;
                CalculateMetrics();
            }
        }
        public string Unit { get; internal set; }

        /// <summary>
        /// Draws the axis line on the right edge of its bounds, with a tick and a right-aligned
        /// label at every step from the bottom up.
        /// </summary>
        public void Draw(SKCanvas canvas)
        {
            if (Step <= 0)
                return;

            Paint.TextAlign = SKTextAlign.Right;

            float markerX = Bounds.Width;

            canvas.Translate(new SKPoint(Bounds.Left, Bounds.Bottom));

            canvas.DrawLine(new SKPoint(markerX, 0), new SKPoint(markerX, -Length), Paint);

            for (float y = 0; y <= Length; y += Step)
            {
                canvas.DrawLine(new SKPoint(markerX - _labelSpacing / 3, -y), new SKPoint(markerX, -y), Paint);

                // ZeroOffset times ValuePerPixel equals Minimum, so this value is Minimum plus y
                // pixels expressed in value units.
                double value = (ZeroOffset + y) * ValuePerPixel;

                // The baseline is offset by half the text height to centre the label on its tick.
                canvas.DrawMultilineText(Formater(value), new SKPoint(markerX - _labelSpacing, -y + LabelHeight / 2), Paint);
            }

            // The unit, in brackets, sits above the top tick.
            if (!string.IsNullOrWhiteSpace(Unit))
                canvas.DrawText($"[{Unit}]", new SKPoint(markerX - _labelSpacing, -Length - LabelHeight), Paint);

            canvas.Translate(new SKPoint(-Bounds.Left, -Bounds.Bottom));
        }

        /// <summary>
        /// Subtracts Minimum so that Minimum maps to zero pixels, for any sign of Minimum.
        /// </summary>
        public float Translate(double value)
        {
            return (float)((value - Minimum) / ValuePerPixel);
        }

        protected override void CalculateMetrics()
        {
            LabelWidth = Math.Max(
                Paint.MeasureText(Formater(Minimum)),
                Paint.MeasureText(Formater(Maximum)));

            LabelHeight = Paint.TextSize;

            float width = LabelWidth + _labelSpacing;
            float height = 2 * minGridCellHeight + LabelHeight;
            MinimumRequiredSize = new SKSize(width, height);

            var range = Maximum - Minimum;
            if (range == 0 || Bounds.Height == 0)
                return;

            // Example: a height of 700, 24 px text and a stroke width of 4 give Length 654. That
            // makes 13 cells of about 50.3 px, and a range of 0 to 100 gives about 0.15 per pixel.
            Length = Bounds.Height - 2 * LabelHeight + Paint.StrokeWidth / 2;
            var scale = Length / range;
            var numSteps = (long)Math.Floor(Length / minGridCellHeight);
            // Minimum expressed in pixels; Draw adds it back to turn pixel positions into values.
            ZeroOffset = (float)(Minimum * scale);
            Step = (float)((range / numSteps) * scale);
            ValuePerPixel = range / Length;
        }
    }
}
