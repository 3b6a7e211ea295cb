/*
 * A TreePage whose layout is declared in XAML that is compiled at build time.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;

namespace ScadaApp.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AttributeTreePage : TreePage
	{
		public AttributeTreePage ()
		{
			// Builds the controls declared in the paired XAML file.
			InitializeComponent ();
		}
	}
}
