/*
 * Tests what the iOS head does around the shared code: the minimum-version check and the push
 * token. The version tests give AppHost a copy of the server seed with only minimumVersion
 * changed, so the launch check compares it with the build; the tests expect 24 to show UpdateView
 * and 23 not to. The background test raises the minimum on the live server between EnterBackground
 * and EnterForeground.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Foundation;
using Newtonsoft.Json.Linq;
using SelsaTor.Server;
using SelsaTor.Services.ApplicationServices;
using UIKit;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// What the iOS head does around the shared code: the minimum-version check and the push token.
    /// </summary>
    public class HostTests
    {
        /// <summary>The stand-in web service's seed with another minimum version.</summary>
        static string SeedWithMinimumVersion(int minimumVersion)
        {
            // Parses the default seed as JSON so every other value stays as it is; a fresh GUID in
            // the file name gives each call its own temp file.
            var seed = JObject.Parse(File.ReadAllText(SoapServer.DefaultSeedPath));
            seed["minimumVersion"] = minimumVersion;
            var path = Path.Combine(Path.GetTempPath(), "selsator-seed-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, seed.ToString());
            return path;
        }

        [Fact]
        public void AMinimumVersionAboveTheBuildShowsTheUpdatePageWithTheStoreLink()
        {
            using (var app = new AppHost(seedPath: SeedWithMinimumVersion(24)).Start())
            {
                app.WaitForScreen("UpdateView");
                // The update page's content is a StackLayout with exactly one Button, and Single
                // throws otherwise; its command is expected to open the store link, which OpenUrl
                // prints as "OPEN: " plus the address.
                var storeButton = app.OnMainThread(() => ((Xamarin.Forms.StackLayout)((Xamarin.Forms.ContentPage)app.TopPage).Content).Children.OfType<Xamarin.Forms.Button>().Single());
                app.OnMainThread(() => storeButton.Command.Execute(null));
                app.WaitForLine(l => l == "OPEN: " + SelsaTor.Common.Constants.APPSTORE_URL, "the store link");
            }
        }

        [Fact]
        public void AMinimumVersionAtTheBuildLeavesTheLoginPage()
        {
            using (var app = new AppHost(seedPath: SeedWithMinimumVersion(23)).Start())
            {
                // Polls for up to 30 s until the launch's check has stored 23; the empty
                // main-thread call then lets work already queued there run before the printed
                // lines are checked.
                var deadline = DateTime.UtcNow.AddSeconds(30);
                while (SettingsService.Instance.MinAppVersion != 23 && DateTime.UtcNow < deadline)
                    Thread.Sleep(20);
                app.OnMainThread(() => { });

                Assert.Equal(23, SettingsService.Instance.MinAppVersion);
                Assert.DoesNotContain("SCREEN: UpdateView", app.Lines);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AMinimumVersionRaisedInTheBackgroundShowsTheUpdatePageOnReturn(bool signedIn)
        {
            // Reset to 0 so the wait below passes only once this launch's own check has stored 1,
            // not a value left by an earlier test.
            SettingsService.Instance.MinAppVersion = 0;
            using (var app = new AppHost().Start())
            {
                // The launch's own check has answered before the minimum is raised.
                app.WaitUntil(() => SettingsService.Instance.MinAppVersion == 1, "the launch's version check");
                if (signedIn)
                    app.SignIn();
                // Both calls post the delegate callbacks to the main thread; the minimum is raised
                // under SyncRoot between them, so the check on return sees 24.
                UIApplication.SharedApplication.EnterBackground();
                lock (app.Server.State.SyncRoot)
                    app.Server.State.MinimumVersion = 24;
                UIApplication.SharedApplication.EnterForeground();
                app.WaitForScreen("UpdateView");
            }
        }

        [Fact]
        public void ADeviceTokenIsKeptAsLowercaseHex()
        {
            using (var app = new AppHost().Start())
            {
                // Calls the delegate directly with three bytes; each byte is kept as two lowercase
                // hex digits, 0x0A, 0xFF, 0x3C giving "0aff3c".
                app.OnMainThread(() => UIApplication.SharedApplication.Delegate.RegisteredForRemoteNotifications(UIApplication.SharedApplication, new NSData(new byte[] { 0x0A, 0xFF, 0x3C })));
                Assert.Equal("0aff3c", SettingsService.Instance.APNSPushToken);
            }
        }
    }
}
