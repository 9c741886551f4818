using System;
using System.Threading;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Sign up from the login page: the form, the two security questions picked in the question
    /// popup, and the account the stand-in web service creates for the seeded policy.
    /// </summary>
    public class SignUpTests
    {
        const string UnknownPolicyMessage = "The policy number and ZIP code do not match a SelsaTor policy.";


        /// <summary>Opens Sign up from the login page and fills the form.</summary>
        static SignUpViewModel OpenSignUp(AppHost app, string policyNumber, string email)
        {
            var login = app.ViewModel<LoginViewModel>();
            app.Tap(login.SignUpCommand, "SignUp");

            var signUp = app.ViewModel<SignUpViewModel>();
            app.OnMainThread(() =>
            {
                signUp.PolicyNumber = policyNumber;
                signUp.Email = email;
                signUp.ConfirmEmail = email;
                signUp.Zip = "70112";
                signUp.UserName = "newdriver";
                signUp.Password = "Road#2025";
                signUp.ConfirmPassword = "Road#2025";
            });
            return signUp;
        }

        /// <summary>Taps OK too early, then picks the first two questions in the popup as a user does, answers them and confirms.</summary>
        static void PickQuestions(AppHost app, SignUpViewModel signUp)
        {
            app.Tap(signUp.SecurityQuestionCommand, "SetupSecretQuestionPopupPage");

            // Tapped before two different questions are answered, OK does nothing: the popup stays,
            // with no question chosen and with both answers but one question.
            var page = app.TopPage;
            app.OnMainThread(() => page.FindByName<Button>("okayButton").SendClicked());
            app.OnMainThread(() =>
            {
                page.FindByName<Picker>("Question1").SelectedIndex = 0;
                page.FindByName<Entry>("Answer1").Text = "Rex";
                page.FindByName<Entry>("Answer2").Text = "New Orleans";
                page.FindByName<Button>("okayButton").SendClicked();
            });
            Assert.Same(page, app.OnMainThread(() => app.TopPage));
            Assert.DoesNotContain(app.Lines, l => l.StartsWith("UNHANDLED: "));

            var okay = app.OnMainThread(() =>
            {
                var popup = app.TopPage;
                popup.FindByName<Picker>("Question1").SelectedIndex = 0;
                popup.FindByName<Entry>("Answer1").Text = "Rex";
                popup.FindByName<Picker>("Question2").SelectedIndex = 1;
                popup.FindByName<Entry>("Answer2").Text = "New Orleans";
                return popup.FindByName<Button>("okayButton");
            });
            Assert.True(app.OnMainThread(() => okay.IsEnabled));

            app.Mark();
            app.OnMainThread(() => okay.SendClicked());
            app.WaitForScreen("SignUp");
        }

        [Fact]
        public void ANewAccountForTheSeededPolicyIsCreatedAndSignedIn()
        {
            using (var app = new AppHost().Start())
            {
                var signUp = OpenSignUp(app, "AUT-1000001", "newdriver@example.com");
                PickQuestions(app, signUp);

                var question1 = app.OnMainThread(() => signUp.SelectedQuestion1);
                var question2 = app.OnMainThread(() => signUp.SelectedQuestion2);
                Assert.Equal(app.Server.State.SecurityQuestions[0].Question, question1.Question);
                Assert.Equal(app.Server.State.SecurityQuestions[1].Question, question2.Question);

                app.Tap(signUp.SignUpCommand, "Home");

                Assert.IsType<MainPage>(app.OnMainThread(() => Application.Current.MainPage));
                Assert.True(SettingsService.Instance.Authenticated);
                Assert.True(App.State.IsAuthenticated);
                Assert.Equal(app.Server.State.Policies[0].PolicyGUID, SettingsService.Instance.PolicyGUID);
                Assert.Equal("AUT-1000001", SettingsService.Instance.PolicyNumber);

                var account = app.Server.State.FindAccountByEmail("newdriver@example.com");
                Assert.NotNull(account);
                Assert.Equal("AUT-1000001", account.PolicyNumber);
                Assert.Equal("newdriver", account.UserName);
                Assert.Equal(question1.ID, account.Question1);
                Assert.Equal("Rex", account.Answer1);
                Assert.Equal(question2.ID, account.Question2);
                Assert.Equal("New Orleans", account.Answer2);
            }
        }

        [Fact]
        public void MismatchesAreFlaggedAndAnUnknownPolicyNumberIsRefusedWithTheServersMessage()
        {
            using (var app = new AppHost().Start())
            {
                var signUp = OpenSignUp(app, "AUT-9999999", "newdriver@example.com");
                app.OnMainThread(() => signUp.ConfirmEmail = "other@example.com");

                // Nothing is sent while a field is wrong: the mismatch and the missing questions
                // are flagged on the page.
                app.OnMainThread(() => signUp.SignUpCommand.Execute(null));
                app.WaitUntil(() => signUp.EmailHasError && signUp.ConfirmEmailHasError && signUp.Question1HasError && !signUp.IsBusy, "flags");
                Assert.False(app.OnMainThread(() => signUp.PolicyNumberHasError));

                app.OnMainThread(() => signUp.ConfirmEmail = "newdriver@example.com");
                PickQuestions(app, signUp);

                app.Mark();
                app.OnMainThread(() => signUp.SignUpCommand.Execute(null));
                Assert.Equal("ALERT: " + AppResources.AppName + " | " + UnknownPolicyMessage, app.WaitForAlert());

                // The flags of the corrected fields are cleared, and nothing was created.
                Assert.False(app.OnMainThread(() => signUp.EmailHasError || signUp.ConfirmEmailHasError || signUp.Question1HasError));
                Assert.Null(app.Server.State.FindAccountByEmail("newdriver@example.com"));
                Assert.False(SettingsService.Instance.Authenticated);
            }
        }
    }
}
