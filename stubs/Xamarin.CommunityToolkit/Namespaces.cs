// Stands in for the Xamarin.CommunityToolkit package. The app has
// `using Xamarin.CommunityToolkit.Helpers;` and `using Xamarin.CommunityToolkit.UI.Views;` but
// uses no type from them; these empty internal classes only make the two namespaces exist, so
// those using directives compile unchanged.
namespace Xamarin.CommunityToolkit.Helpers
{
    internal static class NamespaceMarker
    {
    }
}

namespace Xamarin.CommunityToolkit.UI.Views
{
    internal static class NamespaceMarker
    {
    }
}
