/*
 * Color-mode command message type with a settable, shared Default instance.
 */
using ScadaApp.Services.Commands;

namespace ScadaApp.Messages
{
    public class ColorModeMessage: CommandMessageBase
    {
        public static ColorModeMessage Default { get; set; } = new ColorModeMessage();
    }
}
