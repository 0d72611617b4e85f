// Stand-in for the BottomBar.XamarinForms package, which NuGet does not serve here: the page that
// holds the tabs. The bar itself is drawn by a platform renderer, which is not here.
using Xamarin.Forms;

namespace BottomBar.XamarinForms
{
	public class BottomBarPage : TabbedPage
	{
		public BottomBarPage ()
		{
		}
	}
}
