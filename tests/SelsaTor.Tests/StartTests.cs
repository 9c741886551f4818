/*
 * Checks which screen the app opens on: with nothing remembered it starts on the login view model,
 * and with the authenticated setting already set it opens the main tabs.
 */
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using Xunit;

namespace SelsaTor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheLoginPage()
        {
            using (var app = new AppHost().Start("Login"))
            {
                Assert.IsType<LoginViewModel>(app.ViewModel<object>());
            }
        }

        [Fact]
        public void RememberedSignedInUserStartsOnTheMainTabs()
        {
            using (var app = new AppHost())
            {
                // Set after the host is built but before it starts, so startup already sees a
                // remembered sign-in.
                SettingsService.Instance.Authenticated = true;
                app.Start("Home");
                Assert.IsType<MainPage>(app.OnMainThread(() => Xamarin.Forms.Application.Current.MainPage));
            }
        }
    }
}
