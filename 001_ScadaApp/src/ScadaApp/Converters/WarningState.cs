/*
 * Three severity levels that take the implicit values Ok 0, Warning 1 and Error 2.
 */
using Xamarin.Forms;

namespace ScadaApp.Converters
{
    public enum WarningState
    {
        Ok,
        Warning,
        Error,
    }
}
