/*
 * Drives the forgot-password flow through ForgotPasswordViewModel, whose single Continue command
 * moves from email, to activation code, to new password as HasVerifiedEmail and then
 * HasVerifiedCode become true. The activation code is read from the server log with a regex, since
 * the web service records the mailed message there. Each Mark before a step keeps alerts from
 * earlier steps out of the next wait.
 */
using System.Text.RegularExpressions;
using SelsaTor.ViewModels;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Reset a forgotten password from the login page with the code the stand-in web service
    /// "mails" into its log.
    /// </summary>
    public class ForgotPasswordTests
    {
        [Fact]
        public void AResetWithTheMailedCodeLetsTheUserSignInWithTheNewPasswordAndAWrongCodeOrAnUnknownEmailIsRefused()
        {
            using (var app = new AppHost().Start())
            {
                app.Tap(app.ViewModel<LoginViewModel>().ForgotPasswordCommand, "ForgotPassword");
                var reset = app.ViewModel<ForgotPasswordViewModel>();
                app.Mark();
                // An email with no account must raise the "title | message" alert and leave the
                // flow on the email step.
                app.OnMainThread(() => { reset.Email = "nobody@example.org"; reset.Continue.Execute(null); });
                Assert.Equal("ALERT: SelsaTor Insurance | No account is registered for this email.", app.WaitForAlert());
                app.OnMainThread(() => { reset.Email = "holder@example.com"; reset.Continue.Execute(null); });
                app.WaitUntil(() => reset.HasVerifiedEmail, "code sent");
                var code = Regex.Match(app.ServerLog, @"EMAIL to holder@example.com: your SelsaTor activation code is (\d+)").Groups[1].Value;

                app.Mark();
                // A code certain to differ from the real one: 111111 when the mailed code is
                // 000000, otherwise 000000.
                app.OnMainThread(() => { reset.ActivationCode = code == "000000" ? "111111" : "000000"; reset.Continue.Execute(null); });
                // Only the alert's arrival is awaited; its text is not checked, only that the code
                // stays unverified.
                app.WaitForAlert();
                Assert.False(app.OnMainThread(() => reset.HasVerifiedCode));

                app.OnMainThread(() => { reset.ActivationCode = code; reset.Continue.Execute(null); });
                app.WaitUntil(() => reset.HasVerifiedCode, "code verified");

                app.Mark();
                // Matching new password and confirmation end the flow on Login, where the new
                // password must then sign in to Home.
                app.OnMainThread(() => { reset.NewPassword = "Fresh#2026"; reset.ConfirmPassword = "Fresh#2026"; reset.Continue.Execute(null); });
                app.WaitForScreen("Login");

                var login = app.ViewModel<LoginViewModel>();
                app.OnMainThread(() => { login.Email = "holder@example.com"; login.Zip = "70112"; login.Password = "Fresh#2026"; });
                app.Tap(login.LoginCommand, "Home");
            }
        }
    }
}
