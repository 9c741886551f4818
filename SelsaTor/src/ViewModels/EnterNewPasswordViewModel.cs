/*
 * Drives a new-password form. ContinueCommand runs PopupPage, which checks connectivity, validates
 * the password fields locally, asks the authentication service whether the policy number is
 * accepted, and only then starts ForgotPasswordAsync to change the password. The page must set the
 * fields through the setter-only properties before the command fires. On a successful change the
 * member's stored login hash is updated, a success popup is shown and the app navigates to
 * MainPage. Each failure shows a popup and records an analytics event.
 */
using SelsaTor.Services.Api;
using SelsaTor.Services.Helpers;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Persistence;
using SelsaTor.Services.Persistence.Daos;
using SelsaTor.Services.Responses;
using SelsaTor.Strings;
using SelsaTor.Strings.Helpers;
using SelsaTor.Views.Info;
using SelsaTor.Views.Map.MapFlow;
using Rg.Plugins.Popup.Services;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
#pragma warning disable
    partial class EnterNewPasswordViewModel : PageViewModelBase
    {
        string _hint, _policyNumber;
        string _password;
        string _confirmPassword;
        string _ssn;
        string[] _personnelInfo;
        Command _continueCommand;
        /// <summary>
        /// Created on first read and reused afterwards, so every binding gets the same Command
        /// instance; `new` hides the base class member of the same name.
        /// </summary>
        public new Command ContinueCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => _continueCommand ?? (_continueCommand = new Command(PopupPage));
        }
        public string Hint
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _hint = value;
        }
        public string PolicyNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _policyNumber = value;
        }
        public string SSN
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _ssn = value;
        }
        public string[] PersonnelInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _personnelInfo = value;
        }
        public string Password
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _password = value;
        }
        public string ConfirmPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _confirmPassword = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnterNewPasswordViewModel() => ConfigureView();

        [MethodImpl(MethodImplOptions.NoInlining)]
        async void PopupPage()
        {
            // When offline, only the no-connection popup is shown, with no validation and no
            // service calls.
            if (!Services.Helpers.Connectivity.HasInternetConnection)
                await PopupNavigation.Instance.PushAsync(new NoInternetConnectionPopupPage());
            else
            {
                var isValid = await IsForgotPasswordFormValidAsync();

                // ForgotPasswordAsync is async void and is not awaited, so PopupPage returns
                // before the change completes; its exceptions are handled inside it.
                if (isValid)
                    ForgotPasswordAsync();
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure records its analytics event and falls through
        /// to return false; only when every local check passes is the service consulted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        async Task<bool> IsForgotPasswordFormValidAsync()
        {
            if (string.IsNullOrEmpty(_password))
            {
                Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [Password empty]");
            }
            else if (_password.Length < 7 || !HasNumber(_password) || ContainsChineseCharacter(_password))
            {
                // A password must have at least 7 characters, contain a number per HasNumber and
                // contain no Chinese character; for example "abc123" fails on length and "abcdefg"
                // fails for lack of a digit.
                Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [Password invalid]");
            }
            else if (string.IsNullOrEmpty(_confirmPassword))
            {
                Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [Re-Password empty]");
            }
            else if (!string.Equals(_password, _confirmPassword))
            {
                // string.Equals here is ordinal and case-sensitive, so "Abc1234" and "abc1234"
                // count as a mismatch.
                Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [Passwords *do not* match]");
            }
            else
            {
                var response = await IsValidMemberInformationAsync();

                if (!response.IsValid)
                {

                    var captureEventText = "";
                    // An Information response gets an info popup with an image; any other type
                    // gets an error popup with text only.
                    var popup = response.Type == Response.ResponseType.Information ? Popups.Lib
                      .PopupBuilder.ForInfo
                      .WithImage(response.PopupImage)
                      .WithText1(response.PopupMessage1) as Popups.Lib.PopupBuilder : Popups.Lib.
                      PopupBuilder.ForError
                      .WithText1(response.PopupMessage1) as Popups.Lib.PopupBuilder;

                    // A second text line is added only when the response carries one.
                    if (!string.IsNullOrEmpty(response.PopupMessage2))
                        popup.WithText2(response.PopupMessage2);

                    var popupPage = popup.Build() as Popups.Lib.BasePopupPage;

                    // Maps the failing form field to an event label; any other value leaves the
                    // label empty, so the event ends in "[]".
                    switch (response.FormError)
                    {
                        case Response.Form.SSN:
                            captureEventText = "SSN";
                            break;
                        case Response.Form.LastName:
                            captureEventText = "LastName";
                            break;
                        case Response.Form.DateOfBirth:
                            captureEventText = "DateOfBirth";
                            break;
                        case Response.Form.PostalCode:
                            captureEventText = "PostalCode";
                            break;
                        default:
                            break;
                    }

                    Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [{captureEventText}]");
                    // The popup is pushed modally on the main page's navigation rather than
                    // through PopupNavigation; the method then returns false.
                    await App.Current.MainPage.Navigation
                      .PushModalAsync(popupPage);
                }
                else return true;
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        async void PopupSuccessPage()
        {
            // The loading indicator is closed before the success popup, and navigation to MainPage
            // happens only after that popup has been pushed.
            CloseLoadingIndicator();
            await PopupNavigation.Instance.PushAsync(new SuccessForgetPassword());
            GoTo<MainPage>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        async void ForgotPasswordAsync()
        {
            try
            {
                Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [VALID!]");
                // Every path below closes this indicator: the success path through
                // PopupSuccessPage, the failure branch, and the catch block.
                ShowLoadingIndicator(5);
                // Awaiting the background task lets exceptions thrown inside it, from the service
                // or the database, reach the catch below.
                await Task.Run(async () =>
                {
                    var authenticateService = AuthenticateService.Instance;
                    var result = await authenticateService.ChangePasswordAsync(_password);

                    if (result.IsSucceed)
                    {
                        var database = Database.Instance;
                        var member = database.GetMember;
                        // If no local login record exists for the member, nothing is saved
                        // locally, but success is still shown.
                        var loginRecord = database.LoginProvider.GetLoginForMemberNo(member.MemberNo);

                        if (loginRecord != null)
                        {
                            // Replaces the stored hash with one made from the new password and
                            // stamps the change with the current local time as a string.
                            loginRecord.Hash = Hash.GenerateHash($"{_password}");
                            loginRecord.ModifiedDate = DateTime.Now.ToString();
                            database.LoginProvider.Save(loginRecord);
                        }

                        PopupSuccessPage();
                    }
                    else
                    {
                        string message = AppResources.SomethingWrongPleaseTryAgainLaterMessage;

                        // For Unauthorized the popup text becomes "Unauthorized Password" and the
                        // event reads "[Unauthorized: Unauthorized Password]"; any other status
                        // shows the generic message.
                        if (result.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                            message = "Unauthorized Password";

                        CloseLoadingIndicator();
                        await PopupNavigation.Instance.PushAsync(Popups.Lib.PopupBuilder.ForError
                          .WithText1(result.StatusCode != System.Net.HttpStatusCode.Unauthorized
                          ? AppResources.SomethingWrongPleaseTryAgainLaterMessage : message)
                          .Build() as Popups.Lib.BasePopupPage);

                        Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureEvent($"{GetType().Name} - attemptToRequestNewPassword [{result.StatusCode}: {message}]");
                    }

                });
            }
            catch (Exception ex)
            {
                // Closes the indicator here too, so a failure thrown by the service or the
                // database does not leave it on screen.
                CloseLoadingIndicator();
                ex.ShowErrorAlertAsync();
                Analytics.Services.Interfaces.IAnalyticsService.Instance.CaptureException(ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        async Task<Response> IsValidMemberInformationAsync()
        {
            var response = new Response();
            
            // Sends the policy number and four empty strings to the forget-password call on a
            // background thread.
            return await Task.Run(async () =>
            {
                var service = AuthenticateService.Instance;
                var forgetPasswordResult = await service.ForgetPasswordAsync(_policyNumber, "", "", "", "");

                response.IsValid = forgetPasswordResult.IsSucceed;

                // Unauthorized maps to the wrong-password text and NotFound to the not-found text.
                // Every other status, including success, gets the generic text and the Error type.
                // The caller reads these fields only when IsValid is false, so a 500 failure shows
                // an error popup with the generic message.
                if (forgetPasswordResult.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    response.PopupMessage1 = AppResources.WrongPassword;
                else if (forgetPasswordResult.StatusCode == System.Net.HttpStatusCode.NotFound)
                    response.PopupMessage1 = AppResources.MemberInformationNotFoundOrMismatchedWithSelsaTorMessage;
                else
                {
                    response.PopupMessage1 = AppResources.SomethingWrongPleaseTryAgainLaterMessage;
                    response.Type = Response.ResponseType.Error;
                }

                return response;
            });
        }
    }
}
