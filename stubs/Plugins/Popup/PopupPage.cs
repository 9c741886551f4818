// Stand-in for Rg.Plugins.Popup, which no registry serves: a popup page is an ordinary content
// page, shown modally by PopupNavigation.
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
    }
}
