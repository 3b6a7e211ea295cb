/*
 * Wraps the toolkit's XCT.Init call in an instance method of a small sealed class.
 */
namespace Xamarin.CommunityToolkit.Initializer
{
	internal sealed class XCTInitCaller
	{
		public void CallInit()
			=> Xamarin.CommunityToolkit.Helpers.XCT.Init();

		public XCTInitCaller () { }
	}
}
