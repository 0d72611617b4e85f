/*
 * Exposes the BottomBar library's page under this namespace; its constructor only calls the base
 * constructor.
 */
namespace XamPelvodex.UI.Controls
{
    public class XamBottomBarPage : BottomBar.XamarinForms.BottomBarPage
    {
        public XamBottomBarPage() : base()
        {
        }
    }
}
