/*
 * Marks a fixed time on a graph's time axis with an optional colour. The parameterless constructor
 * places it at default(DateTime) with no colour. These properties raise no change notifications.
 */
namespace ScadaApp.ViewModels
{
    using System;
    using System.Drawing;

    public class VerticalRuler : ViewModel
    {
        public VerticalRuler()
        {
            Timestamp = default;
            Color = null;
        }

        public VerticalRuler(DateTime timestamp, Color? color = null)
        {
            Timestamp = timestamp;
            Color = color;
        }

        public DateTime Timestamp { get; set; }
        public Color? Color { get; set; }
    }
}
