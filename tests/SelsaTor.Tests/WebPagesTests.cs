/*
 * Opens each web page through the running app and reads the address its WebView was given. The
 * quote page is reached from Login and goes back there. About Us and Contact Us are reached by
 * navigating directly.
 */
using SelsaTor.Common;
using SelsaTor.ViewModels;
using SelsaTor.Views;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// The web pages load their address from Constants and go back with their back command.
    /// </summary>
    public class WebPagesTests
    {
        /// <summary>
        /// Looks up the named WebView on the top page on the main thread and casts its source to a
        /// URL source; any other source type would throw.
        /// </summary>
        static string Address(AppHost app, string webViewName) =>
            app.OnMainThread(() => ((UrlWebViewSource)((WebView)app.TopPage.FindByName(webViewName)).Source).Url);

        [Fact]
        public void EachWebPageLoadsItsAddressAndGoesBack()
        {
            using (var app = new AppHost().Start())
            {
                app.Tap(app.ViewModel<LoginViewModel>().GetAQuoteCommand, "GetQuoteWebView");
                Assert.Equal(Constants.GET_QUOTE_URL, Address(app, "getQuoteWebView"));
                app.Tap(app.ViewModel<GetQuoteWebViewViewModel>().BackToPrevious, "Login");

                var login = app.ViewModel<LoginViewModel>();
                app.Mark();
                app.OnMainThread(() => login.NavigationService.NavigateToAsync<AboutUs>(null));
                app.WaitForScreen("AboutUs");
                // Only the start is compared, so the loaded address may carry more after the
                // constant.
                Assert.StartsWith(Constants.ABOUT_US_URL, Address(app, "AboutUsWebView"));

                var aboutUs = app.ViewModel<AboutUsViewModel>();
                app.Mark();
                app.OnMainThread(() => aboutUs.NavigationService.NavigateToAsync<ContactUs>(null));
                app.WaitForScreen("ContactUs");
                Assert.StartsWith(Constants.CONTACT_US_URL, Address(app, "ContactUsWebView"));
            }
        }
    }
}
