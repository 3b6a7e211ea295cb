/*
 * Marks a fixed value on a graph's value axis with an optional colour. GraphViewModel widens its
 * automatic range to include every ruler's Value. These properties raise no change notifications.
 */
namespace ScadaApp.ViewModels
{
    using System.Drawing;

    public class HorizontalRuler : ViewModel
    {
        public HorizontalRuler()
        {
            Value = 0;
            Color = null;
        }

        public HorizontalRuler(double value, Color? color = null)
        {
            Value = value;
            Color = color;
        }

        public double Value { get; set; }
        public Color? Color { get; set; }
    }
}
