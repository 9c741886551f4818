using System.Threading.Tasks;
using SelsaTor.Services.ApplicationServices;
using Xamarin.Forms;

namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// The app's one navigation service: it pushes pages on the current tab, shows them modally or
    /// makes them the main page, and shows alerts on the page on top.
    /// </summary>
    public interface IAppNavigationService
    {
        Task ResetApplicationMainPage<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page;

        Task NavigateToModalAsync<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page;

        Task NavigateToAsync<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page;

        Task GoBackAsync();

        Task PopToRootAsync();

        Task CloseModalAsync();

        Task ShowMessage(string title, string message);

        Task<bool> ShowMessage(string title, string message, string acceptText, string cancelText);

        Task<string> ShowMessage(string title, string cancel, string destructions, params string[] buttons);

        void LaunchMap(double latitude, double longitude, string locationName);
    }
}
