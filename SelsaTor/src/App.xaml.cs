using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.ServiceProviders;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SelsaTor.Models;
using SelsaTor.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        private static SelsaTorSoapServiceProvider _asmxManager;
        private static Models.AppState _appState;
        private DateTime lastPauseTime = DateTime.UtcNow;

        public static SelsaTorSoapServiceProvider AsmxManager { [MethodImpl(MethodImplOptions.NoInlining)] get => _asmxManager; [MethodImpl(MethodImplOptions.NoInlining)] set => _asmxManager = value; }
        public static IMultiMediaPickerService ImageService { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public static Models.AppState State { [MethodImpl(MethodImplOptions.NoInlining)] get => _appState; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public App(IMultiMediaPickerService multiMediaPickerService)
        {
            InitializeComponent();

            if (_appState == null)
                _appState = new Models.AppState();

            ImageService = multiMediaPickerService;

            ConnectivityManager.Init();

            MainPage = new LoadingPage();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override async void OnStart()
        {
            if (!await LoadingPage.IsPageLoaded)
                await LoadingPage.Completion.Task;
            if (_appState != null)
                _appState.State = AppState.States.OnStart;
            SettingsService.Instance.IsAppForeground = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnSleep()
        {
            _appState.State = AppState.States.OnSleep;
            SettingsService.Instance.IsAppForeground = false;

#if DEBUG
            var pushNotificationStatus = DependencyService.Get<IPushNotification>().CancelAllNotifications();
#endif

            MessagingCenter.Send<Application>(this, nameof(OnSleep));

            // Handle when your app sleeps
            lastPauseTime = DateTime.UtcNow;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override async void OnResume()
        {
            _appState.State = AppState.States.OnResume;
            SettingsService.Instance.IsAppForeground = true;

#if DEBUG
            var pushNotificationStatus = DependencyService.Get<IPushNotification>().CancelAllNotifications();
#endif
            await MainPage.Navigation.PushModalAsync(new LoadingPage(LoadingPage.LoadType.Normal));
        }

    }
}
