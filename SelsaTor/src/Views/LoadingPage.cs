using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    /// <summary>
    /// Shown while the app starts or comes back: it checks the connection, then, at start, lands on
    /// the login page, or on the main tabs when the user is remembered as signed in; on resume it
    /// closes itself.
    /// </summary>
    public class LoadingPage : AppPageBase
    {
        public enum LoadType
        {
            Initial,
            Normal
        }

        readonly LoadType _loadType;

        /// <summary>
        /// Completes when the start-up page has chosen the first screen.
        /// </summary>
        public static TaskCompletionSource<bool> Completion { get; private set; } = new TaskCompletionSource<bool>();

        public static Task<bool> IsPageLoaded => Task.FromResult(Completion.Task.IsCompleted);

        public LoadingPage() : this(LoadType.Initial)
        {
        }

        public LoadingPage(LoadType loadType)
        {
            _loadType = loadType;
            if (loadType == LoadType.Initial)
                Completion = new TaskCompletionSource<bool>();

            Content = new ActivityIndicator { IsRunning = true, VerticalOptions = LayoutOptions.Center };

            // The page is not shown yet: the work starts once the caller has put it on screen.
            Device.BeginInvokeOnMainThread(async () => await LoadAsync());
        }

        async Task LoadAsync()
        {
            // The kept language applies to the texts read straight from AppResources too.
            AppResources.Culture = LocalizedResources.Instance.CurrentCulture;

            if (!await ConnectivityManager.IsConnectedAsync())
                await DisplayAlert(AppResources.AppName, AppResources.NoConnectionMessage, AppResources.OKText);

            if (_loadType == LoadType.Normal)
            {
                await Navigation.PopModalAsync();
                return;
            }

            var isAuthenticated = SettingsService.Instance.Authenticated;
            App.State.IsAuthenticated = isAuthenticated;
            Application.Current.MainPage = isAuthenticated ? (Page)new MainPage() : new NavigationPage(new Login());
            Completion.TrySetResult(true);
        }
    }
}
