/*
 * Drives the login page through LoginViewModel, setting its fields and running LoginCommand on the
 * main thread. Fill enters the seeded account's email and ZIP with a chosen password and
 * remember-me flag. Results are read from printed lines, from SettingsService, and from the
 * server's state and log; the remember-me test runs three AppHosts in turn on the same device to
 * see what the app keeps between launches.
 */
using System.Linq;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Log in from the login page with e-mail, ZIP code and password, as the seeded account.
    /// </summary>
    public class LoginTests
    {
        /// <summary>
        /// Takes the view model of the page on top, so Login must be showing; all four fields are
        /// set in one main-thread call.
        /// </summary>
        static LoginViewModel Fill(AppHost app, string password, bool rememberUser = false)
        {
            var login = app.ViewModel<LoginViewModel>();
            app.OnMainThread(() =>
            {
                login.Email = "holder@example.com";
                login.Zip = "70112";
                login.Password = password;
                login.ShouldRememberUser = rememberUser;
            });
            return login;
        }

        [Fact]
        public void SigningInLandsOnTheMainTabsWithTheKeysKept()
        {
            using (var app = new AppHost().Start())
            {
                // Tap waits for "SCREEN: Home", so the settings below are read only after sign-in
                // has finished.
                app.Tap(Fill(app, "Drive#2024").LoginCommand, "Home");

                var settings = SettingsService.Instance;
                Assert.True(settings.Authenticated);
                // The kept PolicyGUID must be that of policy AUT-1000001 in the server state, and
                // the kept login key one the server issued.
                Assert.Equal(app.Server.State.Policies.First(p => p.PolicyNumber == "AUT-1000001").PolicyGUID, settings.PolicyGUID);
                Assert.Contains(settings.LoginAuthenticateKey, app.Server.State.LoginKeys.Keys);
            }
        }

        [Fact]
        public void AWrongPasswordShowsTheServersMessageAndStaysOnLogin()
        {
            using (var app = new AppHost().Start())
            {
                var login = Fill(app, "wrong");
                // Marked before the command runs, so WaitForAlert matches only this attempt's
                // alert.
                app.Mark();
                app.OnMainThread(() => login.LoginCommand.Execute(null));

                // The alert reads "title | message"; only the server's message part is checked,
                // and the top page must still be Login with the user not authenticated.
                Assert.EndsWith("| The email, ZIP code or password is not correct.", app.WaitForAlert());
                Assert.Equal("Login", app.OnMainThread(() => app.TopPage.GetType().Name));
                Assert.False(SettingsService.Instance.Authenticated);
            }
        }

        [Fact]
        public void AnEmptyFieldSendsNothing()
        {
            using (var app = new AppHost().Start())
            {
                var login = Fill(app, "");
                app.OnMainThread(() => login.LoginCommand.Execute(null));
                // The empty main-thread round trip lets work the command queued ahead of it run;
                // after that the server log must name neither login request.
                app.OnMainThread(() => { });

                Assert.DoesNotContain("JSON_GetLoginCredentialKey1", app.ServerLog);
                Assert.DoesNotContain("JSON_GetAPIAuthenticationKey1", app.ServerLog);
            }
        }

        [Fact]
        public void RememberMePrefillsEmailAndZipAfterARestartAndOnlyThen()
        {
            using (var app = new AppHost().Start())
            {
                // A failed attempt with remember-me set; the next host shows that email and ZIP
                // are kept even though sign-in failed.
                var login = Fill(app, "wrong", rememberUser: true);
                app.Mark();
                app.OnMainThread(() => login.LoginCommand.Execute(null));
                app.WaitForAlert();
            }

            // sameDevice keeps the Library folder, so the app's stored values survive; email, ZIP
            // and the remember flag must come back prefilled.
            using (var app = new AppHost(sameDevice: true).Start())
            {
                var login = app.ViewModel<LoginViewModel>();
                Assert.Equal("holder@example.com", app.OnMainThread(() => login.Email));
                Assert.Equal("70112", app.OnMainThread(() => login.Zip));
                Assert.True(app.OnMainThread(() => login.ShouldRememberUser));

                // A second failed attempt with remember-me cleared, after which the third launch
                // must show neither email nor ZIP.
                app.OnMainThread(() => { login.Password = "wrong"; login.ShouldRememberUser = false; });
                app.Mark();
                app.OnMainThread(() => login.LoginCommand.Execute(null));
                app.WaitForAlert();
            }

            using (var app = new AppHost(sameDevice: true).Start())
            {
                var login = app.ViewModel<LoginViewModel>();
                Assert.Null(app.OnMainThread(() => login.Email));
                Assert.Null(app.OnMainThread(() => login.Zip));
            }
        }

        [Fact]
        public void TheLanguageLinkSwitchesTheLoginPageToSpanish()
        {
            using (var app = new AppHost().Start())
            {
                var login = app.ViewModel<LoginViewModel>();
                // The button is fetched once, before the switch, so the check below sees the same
                // control's text change.
                var signIn = app.OnMainThread(() => (Xamarin.Forms.Button)app.TopPage.FindByName("signInButton"));
                Assert.Equal(Constants.APPLANGUAGE_SPANISH_NAME, app.OnMainThread(() => login.LanguageSwitchOptionText));
                try
                {
                    // One command is expected to relabel the sign-in button, flip the link to the
                    // English name and store the Spanish culture in AppLanguage.
                    app.OnMainThread(() => login.ChangeLanguageCommand.Execute(null));

                    Assert.Equal("Iniciar sesión", app.OnMainThread(() => signIn.Text));
                    Assert.Equal(Constants.APPLANGUAGE_ENGLISH_NAME, app.OnMainThread(() => login.LanguageSwitchOptionText));
                    Assert.Equal(Constants.APPLANGUAGE_SPANISH_CULTURE, SettingsService.Instance.AppLanguage);
                }
                finally
                {
                    // Restored in finally, since LocalizedResources.Instance is shared by every
                    // later test in the process, even when an assert above fails.
                    app.OnMainThread(() => LocalizedResources.Instance.SetCulture(Constants.APPLANGUAGE_ENGLISH_CULTURE));
                }
            }
        }
    }
}
