/*
 * A Button subclass adding no members or behaviour of its own.
 */
using Xamarin.Forms;

namespace ScadaApp.Controls
{
    public class LeftAlignedButton : Button
    {
    }
}
