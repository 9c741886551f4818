// Stand-in for Rg.Plugins.Popup, which no registry serves: popups are pushed on and popped off the
// modal stack of the application's main page.
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public class PopupNavigation
    {
        public static PopupNavigation Instance { get; } = new PopupNavigation();

        public Task PushAsync(PopupPage page) => Application.Current.MainPage.Navigation.PushModalAsync(page);

        public Task PopAsync() => Application.Current.MainPage.Navigation.PopModalAsync();
    }
}
