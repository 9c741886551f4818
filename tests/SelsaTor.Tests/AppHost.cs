using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using SelsaTor.Server;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SelsaTor.Tests
{
    /// <summary>
    /// Runs the app as the phone does — Application.Main, then the AppDelegate through the stand-in
    /// host — on the stand-in device (its folders under HOME, which test.runsettings sets), against
    /// a fresh stand-in web service on the port the test configuration (App.config) points the app
    /// at.
    /// </summary>
    public sealed class AppHost : IDisposable
    {
        public const int ServerPort = 18765;
        static readonly TimeSpan Timeout = TimeSpan.FromSeconds(60);

        readonly StringWriter _serverLog = new StringWriter();
        Thread _mainThread;
        int _from;

        /// <param name="sameDevice">Keep what the app stored on the device, as after a restart; else the device starts empty.</param>
        /// <param name="seedPath">The web service's seed data, when not its own seed.json.</param>
        static AppHost()
        {
            // Requests still open when a test's web service stops must not hold up the next test's.
            System.Net.ServicePointManager.DefaultConnectionLimit = 64;
        }

        public AppHost(bool sameDevice = false, string seedPath = null)
        {
            var library = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library");
            if (!sameDevice && Directory.Exists(library))
                Directory.Delete(library, true);
            Server = StartServer(seedPath);
            Server.Log = TextWriter.Synchronized(_serverLog);
        }

        /// <summary>Starts the stand-in web service, waiting while another run holds its port.</summary>
        static SoapServer StartServer(string seedPath)
        {
            var deadline = DateTime.UtcNow + TimeSpan.FromMinutes(5);
            while (true)
            {
                try
                {
                    return SoapServer.Start(ServerPort, seedPath);
                }
                catch (Exception ex) when ((ex is System.Net.Sockets.SocketException || ex is System.Net.HttpListenerException) && DateTime.UtcNow < deadline)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public SoapServer Server { get; }

        public string ServerLog => _serverLog.ToString();

        /// <summary>The page on top, as the user sees it.</summary>
        public Page TopPage => StandInRenderer.TopPage;

        /// <summary>Starts the app and waits for its first screen.</summary>
        public AppHost Start(string firstScreen = "Login")
        {
            Mark();
            var main = typeof(SelsaTor.iOS.Application).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            _mainThread = new Thread(() => main.Invoke(null, new object[] { new string[0] })) { IsBackground = true };
            _mainThread.Start();
            try
            {
                WaitForScreen(firstScreen);
            }
            catch
            {
                Dispose();
                throw;
            }
            return this;
        }

        /// <summary>Quits the app and starts it again on the same device and web service.</summary>
        public AppHost Restart(string firstScreen)
        {
            MainThread.Current.Quit();
            _mainThread.Join(Timeout);
            return Start(firstScreen);
        }

        /// <summary>Lines printed since the last mark.</summary>
        public IEnumerable<string> Lines => StandInRenderer.Lines.Skip(_from);

        /// <summary>Later waits only see what is printed from now on.</summary>
        public void Mark() => _from = StandInRenderer.Lines.Count;

        public string WaitForLine(Func<string, bool> match, string what)
        {
            var deadline = DateTime.UtcNow + Timeout;
            while (DateTime.UtcNow < deadline)
            {
                var line = Lines.FirstOrDefault(match);
                if (line != null)
                    return line;
                Thread.Sleep(20);
            }
            throw new TimeoutException($"No {what} within {Timeout.TotalSeconds} s. Printed:\n{string.Join("\n", Lines)}\nServer:\n{ServerLog}");
        }

        public void WaitForScreen(string pageType) => WaitForLine(l => l == "SCREEN: " + pageType, "SCREEN: " + pageType);

        public string WaitForAlert() => WaitForLine(l => l.StartsWith("ALERT: "), "alert");

        /// <summary>Waits until the condition, checked on the main thread, holds.</summary>
        public void WaitUntil(Func<bool> condition, string what)
        {
            var deadline = DateTime.UtcNow + Timeout;
            while (!OnMainThread(condition))
            {
                if (DateTime.UtcNow > deadline)
                    throw new TimeoutException($"No {what} within {Timeout.TotalSeconds} s. Printed:\n{string.Join("\n", Lines)}");
                Thread.Sleep(20);
            }
        }

        /// <summary>Logs the seeded account in from the login page and waits for the main tabs.</summary>
        public AppHost SignIn()
        {
            var login = ViewModel<SelsaTor.ViewModels.LoginViewModel>();
            OnMainThread(() =>
            {
                login.Email = "holder@example.com";
                login.Zip = "70112";
                login.Password = "Drive#2024";
            });
            Tap(login.LoginCommand, "Home");
            return this;
        }

        /// <summary>Runs on the app's main thread and returns what it returns.</summary>
        public T OnMainThread<T>(Func<T> func)
        {
            var task = Device.InvokeOnMainThreadAsync(func);
            if (!task.Wait(Timeout))
                throw new TimeoutException("The main thread did not answer.");
            return task.Result;
        }

        public void OnMainThread(Action action) => OnMainThread(() => { action(); return true; });

        /// <summary>The view model of the page on top.</summary>
        public TViewModel ViewModel<TViewModel>() => OnMainThread(() => (TViewModel)TopPage.BindingContext);

        /// <summary>Runs the command on the main thread and waits until the next screen is shown.</summary>
        public void Tap(System.Windows.Input.ICommand command, string nextScreen)
        {
            Mark();
            OnMainThread(() => command.Execute(null));
            WaitForScreen(nextScreen);
        }

        /// <summary>Starts a service call on the main thread and waits for its callback.</summary>
        public TResponse Call<TResponse>(Action<Action<TResponse>> call)
        {
            var completion = new TaskCompletionSource<TResponse>();
            OnMainThread(() => call(completion.SetResult));
            if (!completion.Task.Wait(Timeout))
                throw new TimeoutException("The service call did not complete.");
            return completion.Task.Result;
        }

        public void Dispose()
        {
            if (_mainThread != null)
            {
                MainThread.Current.Quit();
                _mainThread.Join(Timeout);
            }
            Server.Dispose();
        }
    }
}
