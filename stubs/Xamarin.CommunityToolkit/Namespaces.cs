// Stands in for the Xamarin.CommunityToolkit package. The app has
// `using Xamarin.CommunityToolkit.UI.Views;` but uses no type from it; this empty internal class
// only makes the namespace exist, so that using directive compiles unchanged.
namespace Xamarin.CommunityToolkit.Helpers
{
    /// <summary>
    /// The toolkit's start: the head calls Init so that this assembly is loaded before any XAML
    /// looks up the toolkit's xmlns.
    /// </summary>
    public static class XCT
    {
        public static void Init()
        {
        }
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    internal static class NamespaceMarker
    {
    }
}
