// Stand-in for Xamarin.Forms.Platform.iOS (the iOS renderer cannot run here): Forms.Init gives
// Xamarin.Forms its platform services, and FormsApplicationDelegate loads the application into
// the stand-in renderer and drives its lifecycle as the iOS one does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Foundation;
using UIKit;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.iOS
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static void Init()
        {
            Device.PlatformServices = new PlatformServices();
            Device.Info = new StandInDeviceInfo();
            // The idiom is fixed at Phone in this stub, whereas the iOS Forms.Init reads it from
            // the device, so an iPad gets Tablet.
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            IsInitialized = true;
        }

        sealed class StandInDeviceInfo : DeviceInfo
        {
            public override Size PixelScreenSize => new Size(1125, 2436);
            public override Size ScaledScreenSize => new Size(UIScreen.MainScreen.Bounds.Width, UIScreen.MainScreen.Bounds.Height);
            public override double ScalingFactor => 3;
        }

        sealed class SystemResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        sealed class PlatformServices : IPlatformServices
        {
            public bool IsInvokeRequired => MainThread.Current?.IsCurrentThread != true;

            public string RuntimePlatform => Device.iOS;

            /// <summary>
            /// The theme is always Light here, unlike the iOS platform services, which report Dark
            /// when the device is set to dark mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => MainThread.Current.Post(_ => action(), null);

            public Ticker CreateTicker() => new TimerTicker();

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input)
            {
                using (var md5 = MD5.Create())
                    return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(input))).Replace("-", "");
            }

            public string GetMD5Hash(string input) => GetHash(input);

            public Color GetNamedColor(string name) => Color.Default;

            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 12;
                    case NamedSize.Small: return 14;
                    case NamedSize.Large: return 22;
                    case NamedSize.Title: return 28;
                    default: return 17;
                }
            }

            /// <summary>
            /// Every view measures 0 by 0 in this stub because nothing is drawn, whereas the iOS
            /// platform measures the native control.
            /// </summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(uri, cancellationToken);
                    return await response.Content.ReadAsStreamAsync();
                }
            }

            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No isolated storage on the stand-in device.");

            public void OpenUriAction(Uri uri) => StandInRenderer.WriteLine("OPEN: " + uri);

            public void QuitApplication() => MainThread.Current?.Quit();

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => MainThread.Current.Post(__ =>
                {
                    if (!callback())
                        timer.Dispose();
                }, null), null, interval, interval);
            }
        }

        sealed class TimerTicker : Ticker
        {
            Timer _timer;

            protected override void EnableTimer() =>
                _timer = new Timer(_ => MainThread.Current.Post(__ => SendSignals(), null), null, 16, 16);

            protected override void DisableTimer()
            {
                _timer?.Dispose();
                _timer = null;
            }
        }
    }

    public class FormsApplicationDelegate : UIApplicationDelegate
    {
        Application _application;
        bool _isSuspended;

        protected void LoadApplication(Application application)
        {
            _application = application ?? throw new ArgumentNullException(nameof(application));
            Application.SetCurrentApplication(application);
            StandInRenderer.Attach(application);
        }

        public override bool FinishedLaunching(UIApplication application, NSDictionary launchOptions)
        {
            if (_application == null)
                throw new InvalidOperationException("You MUST call LoadApplication () before calling base.FinishedLaunching ()");
            _application.SendStart();
            return true;
        }

        public override void OnActivated(UIApplication application)
        {
            if (_application != null && _isSuspended)
            {
                _isSuspended = false;
                _application.SendResume();
            }
        }

        public override void OnResignActivation(UIApplication application)
        {
            _isSuspended = true;
            _application?.SendSleep();
        }
    }
}
