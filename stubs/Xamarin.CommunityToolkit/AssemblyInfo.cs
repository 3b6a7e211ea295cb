// Stands in for the Xamarin.CommunityToolkit package: maps the toolkit's XAML namespace
// (http://xamarin.com/schemas/2020/toolkit) onto the stand-in's namespaces, as the package does,
// so the app's XAML finds EventToCommandBehavior and the converters.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Behaviors")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Converters")]
