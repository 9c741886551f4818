/*
 * Tests the Settings tab after signing in with the seeded account's email, ZIP code and password
 * through the login view model. OpenSettings switches the main tab page to its third child and
 * waits for SettingsPage. Prompts are answered ahead of time through StandInRenderer.Answer.
 * Language tests reach the row by walking the logical tree, and reset the shared culture to
 * English in finally blocks. The tests cover logout, account deletion, language switching, Touch
 * ID and Face ID, the other entries, and the version alert. Second hosts with sameDevice: true
 * check that a choice outlives a restart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// The Settings tab, signed in as the seeded holder@example.com: log out, delete the account,
    /// the language, Touch ID and Face ID, and the entries that open other pages.
    /// </summary>
    public class SettingsTests
    {
        static void Fill(AppHost app, LoginViewModel login) => app.OnMainThread(() =>
        {
            login.Email = "holder@example.com";
            login.Zip = "70112";
            login.Password = "Drive#2024";
        });

        static SettingsViewModel OpenSettings(AppHost app)
        {
            app.Mark();
            app.OnMainThread(() =>
            {
                var tabs = (MainPage)Application.Current.MainPage;
                // Children[2] is the Settings tab, and Children[1] is the tab whose title is
                // checked as "Notificaciones" in Spanish.
                tabs.CurrentPage = tabs.Children[2];
            });
            app.WaitForScreen("SettingsPage");
            return app.ViewModel<SettingsViewModel>();
        }

        static SettingsViewModel LogInAndOpenSettings(AppHost app)
        {
            var login = app.ViewModel<LoginViewModel>();
            Fill(app, login);
            // Tap executes the login command and waits for the Home screen.
            app.Tap(login.LoginCommand, "Home");
            return OpenSettings(app);
        }


        /// <summary>
        /// Yields the element, then each logical child's subtree in turn, depth first, so every
        /// element below the page is searched.
        /// </summary>
        static IEnumerable<Element> Tree(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));

        /// <summary>Taps the language row and picks the language from the action sheet.</summary>
        static void ChooseLanguage(AppHost app, string language)
        {
            StandInRenderer.Answer(language);
            app.Mark();
            app.OnMainThread(() =>
            {
                // The language row is the only view with a tap recognizer that has no Command.
                // Single throws if there are none or several.
                var row = Tree(app.TopPage).OfType<View>().Single(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any(g => g.Command == null));
                row.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(row);
            });
            // After the action sheet is answered, the test waits until SettingsPage is reported
            // again.
            app.WaitForScreen("SettingsPage");
        }

        [Fact]
        public void LoggingOutReturnsToLoginAndTheServerRefusesTheOldKeys()
        {
            using (var app = new AppHost().Start())
            {
                var settings = LogInAndOpenSettings(app);
                // The keys are read before logout so the server's refusal of the old ones can be
                // checked afterwards.
                var apiKey = SettingsService.Instance.ApiAuthenticateKey;
                var loginKey = SettingsService.Instance.LoginAuthenticateKey;
                var deviceKey = SettingsService.Instance.DeviceAuthenticateKey;

                app.Tap(settings.logOut, "Login");

                Assert.False(SettingsService.Instance.Authenticated);
                Assert.Null(SettingsService.Instance.LoginAuthenticateKey);
                Assert.Null(SettingsService.Instance.DeviceAuthenticateKey);
                // Logout removes the device key from the server, and the old API and login keys no
                // longer delete a login.
                Assert.DoesNotContain(deviceKey, app.Server.State.DeviceKeys.Keys);
                Assert.True(app.Call<ServiceResponseBase>(done => App.AsmxManager.DeleteLoginCredentialKey(apiKey, loginKey, done)).HasReturnError);
            }
        }

        [Fact]
        public void DeletingTheAccountAsksFirstAndThenSigningInWithItFails()
        {
            using (var app = new AppHost().Start())
            {
                var settings = LogInAndOpenSettings(app);

                // With no answer preset, the confirmation goes ahead, and the account is deleted
                // before the Login screen shows.
                app.Tap(settings.Delete, "Login");

                // The confirmation alert has an empty title, hence two spaces before the
                // separator.
                Assert.Equal("ALERT:  | Are you sure you want to delete this account?", app.Lines.First(l => l.StartsWith("ALERT: ")));
                Assert.Null(app.Server.State.FindAccountByEmail("holder@example.com"));
                Assert.False(SettingsService.Instance.Authenticated);
                Assert.Empty(app.Server.State.LoginKeys);

                var login = app.ViewModel<LoginViewModel>();
                Fill(app, login);
                app.Mark();
                app.OnMainThread(() => login.LoginCommand.Execute(null));
                // Signing in again with the same credentials is refused, because the account no
                // longer exists on the server.
                Assert.EndsWith("| The email, ZIP code or password is not correct.", app.WaitForAlert());
            }
        }

        [Fact]
        public void AnsweringNoKeepsTheAccount()
        {
            using (var app = new AppHost().Start())
            {
                var settings = LogInAndOpenSettings(app);

                // Answering "No" to the confirmation must keep the account and the session.
                StandInRenderer.Answer("No");
                app.Mark();
                app.OnMainThread(() => settings.Delete.Execute(null));
                app.WaitForAlert();
                app.OnMainThread(() => { });

                // The server log never records the delete call.
                Assert.DoesNotContain("JSON_TESTING_DeleteCustomerAccount", app.ServerLog);
                Assert.NotNull(app.Server.State.FindAccountByEmail("holder@example.com"));
                Assert.True(SettingsService.Instance.Authenticated);
            }
        }

        [Fact]
        public void ChoosingEspañolSwitchesTheTextsAndKeepsTheChoice()
        {
            using (var app = new AppHost().Start())
            {
                // LocalizedResources.Instance is shared, so finally restores English even when an
                // assertion fails.
                try
                {
                    LogInAndOpenSettings(app);

                    ChooseLanguage(app, "Español");

                    Assert.Equal("Configuración", app.OnMainThread(() => app.TopPage.Title));
                    Assert.Contains("Cerrar sesión", app.OnMainThread(() => Tree(app.TopPage).OfType<Button>().Select(b => b.Text).ToList()));
                    Assert.Equal("Notificaciones", app.OnMainThread(() => ((MainPage)Application.Current.MainPage).Children[1].Title));
                    // The chosen culture is kept in settings as well as applied to the texts.
                    Assert.Equal(Constants.APPLANGUAGE_SPANISH_CULTURE, SettingsService.Instance.AppLanguage);

                    ChooseLanguage(app, "English");

                    Assert.Equal("Settings", app.OnMainThread(() => app.TopPage.Title));
                    Assert.Equal(Constants.APPLANGUAGE_ENGLISH_CULTURE, SettingsService.Instance.AppLanguage);
                }
                finally
                {
                    app.OnMainThread(() => LocalizedResources.Instance.SetCulture(Constants.APPLANGUAGE_ENGLISH_CULTURE));
                }
            }
        }

        /// <summary>Opens My ID card from the settings tab and reads its title and first Print button, then goes back.</summary>
        static string[] IdCardTexts(AppHost app)
        {
            app.Mark();
            app.OnMainThread(() => { AppNavigationService.Instance.NavigateToAsync<Views.MyIdCard>(null); });
            app.WaitForScreen("MyIdCard");
            var idCard = app.ViewModel<MyIdCardViewModel>();
            // Waits for the document list; [0] throws if the list is empty.
            app.WaitUntil(() => !idCard.IsBusy && idCard.DocumentsCollection != null, "document list");
            var texts = app.OnMainThread(() => new[] { app.TopPage.Title, idCard.DocumentsCollection[0].PrintButtonText });
            app.Mark();
            // Goes back so the caller is on SettingsPage again for the next language choice.
            app.OnMainThread(() => AppNavigationService.Instance.GoBackAsync());
            app.WaitForScreen("SettingsPage");
            return texts;
        }

        [Fact]
        public void AfterChoosingEspañolTheIdCardPageIsSpanishAndAfterEnglishEnglish()
        {
            using (var app = new AppHost().Start())
            {
                try
                {
                    LogInAndOpenSettings(app);

                    ChooseLanguage(app, "Español");
                    Assert.Equal(new[] { "Mi tarjeta de seguro", "Imprimir" }, IdCardTexts(app));

                    ChooseLanguage(app, "English");
                    Assert.Equal(new[] { "My ID Card", "Print" }, IdCardTexts(app));
                }
                finally
                {
                    app.OnMainThread(() => LocalizedResources.Instance.SetCulture(Constants.APPLANGUAGE_ENGLISH_CULTURE));
                }
            }
        }

        [Fact]
        public void TouchIdIsEnabledOnceTheDeviceConfirmsAndTheChoiceIsKept()
        {
            using (var app = new AppHost().Start())
            {
                var settings = LogInAndOpenSettings(app);

                app.Mark();
                app.OnMainThread(() => settings.TouchIdChange.Execute(null));
                // With no answer preset, the device confirms. The test waits for the prompt line
                // and then for the switch.
                app.WaitForLine(l => l.EndsWith("| Touch ID"), "Touch ID prompt");
                app.WaitUntil(() => settings.IsTouchIdEnabled && !settings.IsBusy, "Touch ID switch on");
                Assert.True(SettingsService.Instance.TouchIdEnabled);
            }

            // The same device restarts at Home to check that the Touch ID choice was kept.
            using (var app = new AppHost(sameDevice: true).Start("Home"))
            {
                var settings = OpenSettings(app);
                Assert.True(app.OnMainThread(() => settings.IsTouchIdEnabled));
                Assert.Equal("green_switch_on", app.OnMainThread(() => settings.TouchIdSwitchImagePath));

                app.Mark();
                app.OnMainThread(() => settings.TouchIdChange.Execute(null));
                // Turning Touch ID off asks for confirmation first, and the default answer
                // disables it.
                Assert.Equal("ALERT:  | Are you sure you want to disable Touch ID?", app.WaitForAlert());
                app.WaitUntil(() => !settings.IsTouchIdEnabled && !settings.IsBusy, "Touch ID switch off");
                Assert.False(SettingsService.Instance.TouchIdEnabled);
            }
        }

        [Fact]
        public void FaceIdStaysOffWhenTheDeviceRefuses()
        {
            using (var app = new AppHost().Start())
            {
                var settings = LogInAndOpenSettings(app);

                // A "refuse" answer makes the device decline Face ID, which ends in the generic
                // error alert.
                StandInRenderer.Answer("refuse");
                app.Mark();
                app.OnMainThread(() => settings.FaceIdChange.Execute(null));
                app.WaitForLine(l => l == "ALERT:  | An unexpected error occurred. Please try again.", "refusal alert");

                Assert.False(app.OnMainThread(() => settings.IsFaceIdEnabled));
                Assert.False(SettingsService.Instance.FaceIdEnabled);
            }
        }

        [Fact]
        public void TheEntriesOpenAboutUsContactUsChangePasswordAndShowTheVersion()
        {
            using (var app = new AppHost().Start())
            {
                var settings = LogInAndOpenSettings(app);

                // Change Password opens the ForgotPassword screen. Each entry is followed by a
                // return to SettingsPage before the next one.
                foreach (var entry in new[] { (settings.aboutUs, "AboutUs"), (settings.contactUs, "ContactUs"), (settings.ChangePassword, "ForgotPassword") })
                {
                    app.Tap(entry.Item1, entry.Item2);
                    app.Mark();
                    app.OnMainThread(() => AppNavigationService.Instance.GoBackAsync());
                    app.WaitForScreen("SettingsPage");
                }

                app.Mark();
                app.OnMainThread(() => settings.ShowVersion.Execute(null));
                // The alert joins a fixed version prefix with Constants.AppVersion in parentheses.
                Assert.Equal("ALERT: Version | 1.0 (" + Constants.AppVersion + ")", app.WaitForAlert());
            }
        }
    }
}
