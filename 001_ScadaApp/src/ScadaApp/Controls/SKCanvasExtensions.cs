/*
 * Canvas helpers that draw and measure text split on newline characters; the time axis uses them
 * for its two-line labels.
 */
using SkiaSharp;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace ScadaApp.Controls
{
    public static class SKCanvasExtensions
    {
        /// <summary>
        /// Each line is drawn TextSize below the previous one, with point as the first line's
        /// baseline. Horizontal alignment follows the paint's TextAlign.
        /// </summary>
        public static void DrawMultilineText(this SKCanvas canvas, string text, SKPoint point, SKPaint paint)
        {
            var lines = text.Split('\n');

            for (int line = 0; line < lines.Length; line++)
            {
                canvas.DrawText(lines[line], new SKPoint(point.X, point.Y + paint.TextSize * line), paint);
            }
        }

        /// <summary>
        /// Returns the width of the widest line. Split always yields at least one entry, so Max has
        /// a value even for an empty string.
        /// </summary>
        public static float MeasureMultilineText(this SKPaint paint, string text)
        {
            var measuringResults = new Collection<float>();

            var lines = text.Split('\n');

            foreach (var line in lines)
            {
                measuringResults.Add(paint.MeasureText(line));
            }

            return measuringResults.Max();
        }
    }
}
