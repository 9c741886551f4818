// Stand-in for Xamarin.iOS' UIKit (the iPhone cannot run here). UIApplication.Main creates the
// class registered under the delegate's name, calls FinishedLaunching and OnActivated, and runs
// the main thread until the app quits.
using System;
using System.Linq;
using System.Reflection;
using Foundation;
using ObjCRuntime;
using Xamarin.Forms.Platform.iOS;

namespace UIKit
{
    public enum UIBackgroundFetchResult { NewData, NoData, Failed }

    public struct CGRect
    {
        public CGRect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }
    }

    public class UIScreen : NSObject
    {
        /// <summary>A 375 x 812 point screen at 3 pixels a point, the screen of a notched iPhone.</summary>
        public static UIScreen MainScreen { get; } = new UIScreen();
        public CGRect Bounds { get; } = new CGRect(0, 0, 375, 812);
        public double Scale { get; } = 3;
    }

    public class UIDevice : NSObject
    {
        public static UIDevice CurrentDevice { get; } = new UIDevice();

        /// <summary>The device's vendor id: made once and kept in the device's Library folder.</summary>
        public NSUuid IdentifierForVendor
        {
            get
            {
                var path = System.IO.Path.Combine((NSString)NSSearchPath.GetDirectories(NSSearchPathDirectory.LibraryDirectory, NSSearchPathDomain.User)[0], "identifierForVendor");
                if (!System.IO.File.Exists(path))
                    System.IO.File.WriteAllText(path, Guid.NewGuid().ToString().ToUpperInvariant());
                return new NSUuid(System.IO.File.ReadAllText(path));
            }
        }
    }

    public class UIPrintInteractionController : NSObject
    {
        public static UIPrintInteractionController SharedPrintController { get; } = new UIPrintInteractionController();
        public NSObject PrintingItem { get; set; }

        /// <summary>The stand-in printer prints what it is given: one line, PRINT: with the item's size.</summary>
        public bool Present(bool animated, Action<UIPrintInteractionController, bool, NSError> completion)
        {
            StandInRenderer.WriteLine($"PRINT: {(PrintingItem as NSData)?.ToArray().Length ?? 0} bytes");
            completion?.Invoke(this, true, null);
            return true;
        }
    }

    public class UIResponder : NSObject
    {
    }

    public class UIApplicationDelegate : UIResponder
    {
        public virtual bool FinishedLaunching(UIApplication application, NSDictionary launchOptions) => true;
        public virtual void OnActivated(UIApplication application) { }
        public virtual void OnResignActivation(UIApplication application) { }
        public virtual void DidEnterBackground(UIApplication application) { }
        public virtual void WillEnterForeground(UIApplication application) { }
        public virtual void RegisteredForRemoteNotifications(UIApplication application, NSData deviceToken) { }
        public virtual void DidReceiveRemoteNotification(UIApplication application, NSDictionary userInfo, Action<UIBackgroundFetchResult> completionHandler) { }
    }

    public class UIApplication : UIResponder
    {
        public static UIApplication SharedApplication { get; private set; }
        public UIApplicationDelegate Delegate { get; private set; }

        /// <summary>
        /// Runs the app: creates the delegate registered as <paramref name="delegateClassName"/>,
        /// launches and activates it on the main thread, and returns when the app quits.
        /// </summary>
        public static void Main(string[] args, string principalClassName, string delegateClassName)
        {
            var delegateType = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(LoadableTypes)
                .First(t => t.GetCustomAttribute<RegisterAttribute>()?.Name == delegateClassName);
            var loop = MainThread.Start();
            var application = new UIApplication { Delegate = (UIApplicationDelegate)Activator.CreateInstance(delegateType) };
            SharedApplication = application;
            loop.Post(_ =>
            {
                application.Delegate.FinishedLaunching(application, new NSDictionary());
                application.Delegate.OnActivated(application);
            }, null);
            loop.Run();
        }

        /// <summary>The user leaves the app: it resigns activation and goes to the background.</summary>
        public void EnterBackground()
        {
            MainThread.Current.Post(_ =>
            {
                Delegate.OnResignActivation(this);
                Delegate.DidEnterBackground(this);
            }, null);
        }

        /// <summary>The user comes back to the app: it enters the foreground and is activated.</summary>
        public void EnterForeground()
        {
            MainThread.Current.Post(_ =>
            {
                Delegate.WillEnterForeground(this);
                Delegate.OnActivated(this);
            }, null);
        }

        /// <summary>Opens the address on the device: the stand-in prints "OPEN: address".</summary>
        public bool OpenUrl(NSUrl url)
        {
            StandInRenderer.WriteLine("OPEN: " + url);
            return true;
        }

        /// <summary>The stand-in device hands the app a device token at once.</summary>
        public void RegisterForRemoteNotifications()
        {
            var token = new NSData(Guid.Parse(UIDevice.CurrentDevice.IdentifierForVendor.AsString()).ToByteArray());
            MainThread.Current.Post(_ => Delegate.RegisteredForRemoteNotifications(this, token), null);
        }

        /// <summary>The "suspend" selector sends the app to the background; the stand-in then quits it.</summary>
        public void PerformSelector(Selector selector, NSObject withObject, double delay)
        {
            if (selector.Name == "suspend")
                MainThread.Current?.Quit();
        }

        static Type[] LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null).ToArray(); }
        }
    }
}
