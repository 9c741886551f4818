/*
 * Collects sign-up input, checks it, creates the account through App.AsmxManager and signs the new
 * user in. SecurityQuestionCommand loads the question list and opens a popup, which sends the
 * chosen pairs back through Question_SelectedIndexChanged into the question IDs, selections and
 * answers. SignUpCommand then runs FetchPolicyNumber, FetchDeviceAuthenticationKey,
 * FetchLoginAuthenticationKey, FetchAPIAuthenticationKey and FetchPolicyID in that order, and
 * stops at the first false. Each step hands a callback to App.AsmxManager, then polls captured
 * local flags until the callback reports a reply or a configured time limit passes. Results pass
 * between steps through SettingsService.Instance, where later steps read what earlier ones stored.
 * When every step succeeds, the user is marked authenticated and the main page is reset to
 * MainPage.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;
using SelsaTor.Common;
using SelsaTor.Services;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using Xamarin.Essentials;

namespace SelsaTor.ViewModels
{
    public partial class SignUpViewModel : PageViewModelBase
    {
        /// <summary>
        /// These are the IDs of the two chosen security questions, and 0 means none is chosen. That
        /// is the default and also what the duplicate-question branch of FetchPolicyNumber resets
        /// them to. SignUp sends these IDs, and SecurityQuestionCommand matches them against a
        /// freshly loaded list.
        /// </summary>
        private int _questionId1;
        private int _questionId2;
        /// <summary>
        /// Question_Selected writes these answers straight into the fields, so the Answer1 and
        /// Answer2 setters and SetProperty are not used for those writes.
        /// </summary>
        private string _answer1;
        private string _answer2;
        /// <summary>
        /// FetchPolicyNumber trims these text fields in place through the backing fields, so the
        /// trimmed value replaces what was typed without passing through SetProperty.
        /// </summary>
        private string _email;
        private string _password;
        private string _zip;
        private string _policyNumber;
        private string _userName;
        private string _confirmPassword;
        private string _confirmEmail;
        /// <summary>
        /// These are the chosen question objects, and null means the slot is empty.
        /// Question_Selected fills the first empty slot. FetchPolicyNumber flags a null slot and
        /// rejects two slots with the same ID.
        /// </summary>
        private Questions _selectedQuestion1;
        private Questions _selectedQuestion2;

        /// <summary>
        /// Each command is created on first read and cached here, so the page gets the same
        /// instance every time.
        /// </summary>
        private Command _loginCommand;
        private Command _signUpCommand;
        private Command _securityQuestionCommand;
        private IList<Questions> _securityQuestionArray;
        private Action<string> _setFocus;
        /// <summary>
        /// There is one flag per validated field. FetchPolicyNumber clears all of them at the start
        /// of each run, then sets those whose checks fail.
        /// </summary>
        private bool _policyNumberHasError;
        private bool _emailHasError;
        private bool _confirmEmailHasError;
        private bool _zipHasError;
        private bool _userNameHasError;
        private bool _passwordHasError;
        private bool _confirmPasswordHasError;
        private bool _question1HasError;
        private bool _question2HasError;
        private bool _answer1HasError;
        private bool _answer2HasError;

        public string PolicyNumber
        {
            get => _policyNumber;
            set => SetProperty(ref _policyNumber, value);
        }
        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }
        public string Zip
        {
            get => _zip;
            set => SetProperty(ref _zip, value);
        }
        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value);
        }
        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }
        public string ConfirmPassword
        {
            get => _confirmPassword;
            set => SetProperty(ref _confirmPassword, value);
        }
        public string ConfirmEmail
        {
            get => _confirmEmail;
            set => SetProperty(ref _confirmEmail, value);
        }

        public IList<Questions> SecurityQuestionArray
        {
            get => _securityQuestionArray;
            set => SetProperty(ref _securityQuestionArray, value);
        }
        public int QuestionId1
        {
            get => _questionId1;
            set => SetProperty(ref _questionId1, value);
        }
        public int QuestionId2
        {
            get => _questionId2;
            set => SetProperty(ref _questionId2, value);
        }
        public string Answer1
        {
            get => _answer1;
            set => SetProperty(ref _answer1, value);
        }
        public string Answer2
        {
            get => _answer2;
            set => SetProperty(ref _answer2, value);
        }

        public Questions SelectedQuestion1
        {
            get => _selectedQuestion1;
            set => SetProperty(ref _selectedQuestion1, value);
        }
        public Questions SelectedQuestion2
        {
            get => _selectedQuestion2;
            set => SetProperty(ref _selectedQuestion2, value);
        }

        public Action<string> SetFocus
        {
            set => _setFocus = value;
        }

        public bool PolicyNumberHasError
        {
            get => _policyNumberHasError;
            set => SetProperty(ref _policyNumberHasError, value);
        }
        public bool EmailHasError
        {
            get => _emailHasError;
            set => SetProperty(ref _emailHasError, value);
        }
        public bool ConfirmEmailHasError
        {
            get => _confirmEmailHasError;
            set => SetProperty(ref _confirmEmailHasError, value);
        }
        public bool ZipHasError
        {
            get => _zipHasError;
            set => SetProperty(ref _zipHasError, value);
        }
        public bool UserNameHasError
        {
            get => _userNameHasError;
            set => SetProperty(ref _userNameHasError, value);
        }
        public bool PasswordHasError
        {
            get => _passwordHasError;
            set => SetProperty(ref _passwordHasError, value);
        }
        public bool ConfirmPasswordHasError
        {
            get => _confirmPasswordHasError;
            set => SetProperty(ref _confirmPasswordHasError, value);
        }
        public bool Question1HasError
        {
            get => _question1HasError;
            set => SetProperty(ref _question1HasError, value);
        }
        public bool Question2HasError
        {
            get => _question2HasError;
            set => SetProperty(ref _question2HasError, value);
        }
        public bool Answer1HasError
        {
            get => _answer1HasError;
            set => SetProperty(ref _answer1HasError, value);
        }
        public bool Answer2HasError
        {
            get => _answer2HasError;
            set => SetProperty(ref _answer2HasError, value);
        }

        public SignUpViewModel()
        {
            
        }

        /// <summary>
        /// Goes back to the login page.
        /// </summary>
        public Command LoginCommand => _loginCommand ??
                             (_loginCommand = new Command(async () =>
                             {
                                 await NavigationService.GoBackAsync();
                             }));

        /// <summary>
        /// The steps run strictly in order, each awaited before the next, because later steps need
        /// what earlier ones produced. The login key needs the account SignUp just created, and
        /// FetchPolicyID reads keys stored by earlier steps. A false result hides the busy
        /// indicator and ends the chain. The steps show any server message themselves, so nothing
        /// more is shown here.
        /// </summary>
        public Command SignUpCommand => _signUpCommand ??
                             (_signUpCommand = new Command(async () =>
                             {
                                 IndicatorVisible = true;

                                 // On invalid input this returns false without any request, and
                                 // the error flags stay set so the form can mark the fields.
                                 var hasFetchedPolicyNumber= await FetchPolicyNumber();
                                 
                                 if (!hasFetchedPolicyNumber)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 // A device key already stored is reused, so repeated sign-up
                                 // attempts on one device make no new device request.
                                 var hasFetchedDeviceAuthenticationKey =
                                     await FetchDeviceAuthenticationKey();

                                 if (!hasFetchedDeviceAuthenticationKey)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 // This logs in with the trimmed ZIP, email and password that were
                                 // just used to create the account.
                                 var hasFetchedLoginAuthenticationKey =
                                     await FetchLoginAuthenticationKey();

                                 if (!hasFetchedLoginAuthenticationKey)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 var hasFetchedAPIAuthenticationKey =
                                     await FetchAPIAuthenticationKey();

                                 if (!hasFetchedAPIAuthenticationKey)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 // The policy ID needs the API and device keys, so it comes last.
                                 var hasFetchedPolicyID = await FetchPolicyID();

                                 if (!hasFetchedPolicyID)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 IndicatorVisible = false;

                                 // Every fetch step must succeed for this point to be reached. The
                                 // keys are stored in the settings by now, so the new account is
                                 // signed in and lands on the main tabs, as after log in.
                                 SettingsService.Instance.Authenticated = true;
                                 App.State.IsAuthenticated = true;
                                 await NavigationService.ResetApplicationMainPage<MainPage>(null);
                                 
                             }));

        /// <summary>
        /// This handles the two questions and answers chosen in the popup, first pair first.
        /// </summary>
        void Question_SelectedIndexChanged(SetSecretQuestionViewModel sender, SelectedSecurityQuestionArgs arg)
        {
            // Both pairs go through Question_Selected in turn, and the first call can fill a slot
            // that the second call then treats as taken. With both slots empty and two different
            // IDs, the first pair fills slot 1 and the second fills slot 2. If both pairs carry
            // the same ID, the second call only replaces answer 1, slot 2 stays empty, and
            // FetchPolicyNumber later flags question 2.
            Question_Selected(arg.SelectedQuestion1, arg.SelectedAnswer1);
            Question_Selected(arg.SelectedQuestion2, arg.SelectedAnswer2);
        }

        /// <summary>
        /// This places one question and answer into a slot. A question already held by a slot only
        /// gets its answer replaced, and a new question takes the first empty slot. When both slots
        /// hold other questions, the pair is dropped. Example: the slots hold IDs 3 and 7 and the
        /// popup returns 3 and 9. Answer 1 is updated for 3, and 9 is ignored because neither slot
        /// is free.
        /// </summary>
        void Question_Selected(Questions q, string answer)
        {
            // Matching is by ID, not by object reference, because the popup's list
            // and the stored selections can be different instances.
            if (_selectedQuestion1 != null && _selectedQuestion1.ID == q.ID)
            {
                // The stored question instance is kept, and only the ID and answer are refreshed.
                QuestionId1 = q.ID;
                _answer1 = answer;
            }
            else if (_selectedQuestion2 != null && _selectedQuestion2.ID == q.ID)
            {
                QuestionId2 = q.ID;
                _answer2 = answer;
            }
            else if (_selectedQuestion1 == null)
            {
                QuestionId1 = q.ID;
                SelectedQuestion1 = q;
                this._answer1 = answer;
            }
            else if (_selectedQuestion2 == null)
            {
                QuestionId2 = q.ID;
                SelectedQuestion2 = q;
                this._answer2 = answer;
            }
        }

        public Command SecurityQuestionCommand => _securityQuestionCommand ??
                                        (_securityQuestionCommand = new Command(() =>
                                        {
                                            // The indicator is hidden at the end of the
                                            // main-thread callback below, whether or not the popup
                                            // opened.
                                            IndicatorVisible = true;

                                            // The reply is handled on the main thread because it
                                            // creates and pushes a popup page and changes bound
                                            // properties.
                                            App.AsmxManager.GetSecurityQuestions((SecurityQuestionResponse) => Device.BeginInvokeOnMainThread(async () =>
                                            {
                                                // When the response is missing or refused, or has no
                                                // data, the popup is not shown and only the
                                                // indicator is hidden.
                                                if (SecurityQuestionResponse != null)
                                                    if (!SecurityQuestionResponse.HasReturnError)
                                                        if (SecurityQuestionResponse.ResponseData != null)
                                                        {
                                                            // Each run makes a new popup view model and
                                                            // subscribes to it, so the popup opened by that run
                                                            // reports back through
                                                            // Question_SelectedIndexChanged.
                                                            var popup = new SetSecretQuestionViewModel();
                                                            popup.SelectedSecurityQuestion += Question_SelectedIndexChanged;

                                                            foreach (Questions q in SecurityQuestionResponse.ResponseData.Table)
                                                            {
                                                                popup.SecurityQuestionArray.Add(q);

                                                                // The stored IDs are matched against the fresh list,
                                                                // so SelectedQuestion1 and SelectedQuestion2 point
                                                                // at instances from this list. These instances are
                                                                // then passed to the popup page.
                                                                if (_questionId1 == q.ID)
                                                                {
                                                                    SelectedQuestion1 = q;
                                                                }

                                                                if (_questionId2 == q.ID)
                                                                {
                                                                    SelectedQuestion2 = q;
                                                                }
                                                            }

                                                            // The popup page receives the list, the current
                                                            // selections and the answers, and uses the popup
                                                            // view model as its binding context.
                                                            await PopupNavigation.Instance.PushAsync(new SetupSecretQuestionPopupPage(popup.SecurityQuestionArray,
                                                                _selectedQuestion1, _selectedQuestion2, _answer1, _answer2) { BindingContext = popup });
                                                        }

                                                IndicatorVisible = false;
                                            }));
                                        }));

        /// <summary>
        /// This method validates every field and then asks the backend to create the account. All
        /// checks run instead of stopping at the first one, so every invalid field gets its error
        /// flag in a single pass, and the flags of fields now valid are cleared. It returns false on
        /// any validation failure, on a declined response (whose message is shown), or when no
        /// response arrives before the wait limit.
        /// </summary>
        async Task<bool> FetchPolicyNumber()
        {
            IndicatorVisible = true;

            // The result starts false and becomes true only when the policy number is present.
            // Every later failing check sets it back to false, so after the checks it is true only
            // when all of them pass. Example: a policy number is given but the ZIP is empty, so
            // the result becomes true, then false at the ZIP check.
            bool hasFetchedPolicyNumber = false;
            // The SignUp callback sets this flag and the polling loop below reads it. Both are
            // captured locals shared with the closure.
            bool hasReceivedResponse = false;

            // Input is trimmed before it is checked, and the trimmed values are the ones sent to
            // the backend and later used to log in. This includes the password, so
            // leading or trailing spaces in it are dropped.
            _policyNumber = _policyNumber?.Trim();
            _email = _email?.Trim();
            _confirmEmail = _confirmEmail?.Trim();
            _zip = _zip?.Trim();
            _userName = _userName?.Trim();
            _password = _password?.Trim();
            _confirmPassword = _confirmPassword?.Trim();

            // Clearing every flag first means a field that was fixed since the last attempt loses
            // its error mark.
            PolicyNumberHasError = EmailHasError = ConfirmEmailHasError = ZipHasError = UserNameHasError = PasswordHasError =
                ConfirmPasswordHasError = Question1HasError = Question2HasError = Answer1HasError = Answer2HasError = false;

            if (string.IsNullOrEmpty(_policyNumber))
            {
                PolicyNumberHasError = true;
            }
            else
            {
                hasFetchedPolicyNumber = true;
            }

            // Each address is checked for format on its own before the equality test, so a badly
            // formed confirm address is flagged even when the two match.
            if (!ValidateEmail(_email))
            {
                hasFetchedPolicyNumber = false;
                EmailHasError = true;
            }

            if (!ValidateEmail(_confirmEmail))
            {
                hasFetchedPolicyNumber = false;
                ConfirmEmailHasError = true;
            }

            // The comparison is ordinal and case-sensitive, so Name@host and name@host differ and
            // both fields are marked.
            if (!string.Equals(_email, _confirmEmail))
            {
                EmailHasError = ConfirmEmailHasError = true;
                hasFetchedPolicyNumber = false;
            }

            if (string.IsNullOrEmpty(_zip))
            {
                hasFetchedPolicyNumber = false;
                ZipHasError = true;
            }

            if (string.IsNullOrEmpty(_userName))
            {
                hasFetchedPolicyNumber = false;
                UserNameHasError = true;
            }

            if (string.IsNullOrEmpty(_password))
            {
                hasFetchedPolicyNumber = false;
                PasswordHasError = true;
            }

            if (string.IsNullOrEmpty(_confirmPassword))
            {
                hasFetchedPolicyNumber = false;
                ConfirmPasswordHasError = true;
            }

            // Two null passwords compare equal here, but the empty checks above have already
            // flagged them.
            if (!string.Equals(_password, _confirmPassword))
            {
                ConfirmPasswordHasError = true;
                PasswordHasError = true;
                hasFetchedPolicyNumber = false;
            }

            if (_selectedQuestion1 == null)
            {
                hasFetchedPolicyNumber = false;
                Question1HasError = true;
            }

            if (_selectedQuestion2 == null)
            {
                hasFetchedPolicyNumber = false;
                Question2HasError = true;
            }

            // Two slots holding the same ID fail at once. The user is told to pick different
            // questions, and both answers, both IDs and both selections are cleared, so the pair
            // must be chosen again. This branch returns before the answer checks, so
            // Answer1HasError and Answer2HasError stay cleared.
            if (_selectedQuestion1 != null
                && _selectedQuestion2 != null
                && _selectedQuestion1.ID == _selectedQuestion2.ID)
            {
                hasFetchedPolicyNumber = false;
                Question1HasError = true;
                Question2HasError = true;

                await NavigationService.ShowMessage(AppResources.AppName, AppResources.ChooseDifferentSecurity);

                Answer1 = Answer2 = null;
                QuestionId1 = QuestionId2 = 0;
                SelectedQuestion1 = SelectedQuestion2 = null;

                return hasFetchedPolicyNumber;
            }

            // Answers are checked as stored and are not trimmed like the text fields above, so an
            // answer made only of spaces passes.
            if (string.IsNullOrEmpty(_answer1))
            {
                hasFetchedPolicyNumber = false;
                Answer1HasError = true;
            }

            if (string.IsNullOrEmpty(_answer2))
            {
                hasFetchedPolicyNumber = false;
                Answer2HasError = true;
            }

            // No request is made unless every check passed.
            if (!hasFetchedPolicyNumber)
                return false;

            // The request sends the trimmed values and both question IDs with their answers. The
            // call is not awaited; the callback reports the reply, and the loop below waits for
            // it.
            App.AsmxManager.SignUp(_policyNumber, _zip, _email, _password, _userName,
                _questionId1, _answer1, _questionId2, _answer2,
                (PolicyNumberServiceResponse) =>
            {
                // A null reply fails without showing any message, while a declined reply shows the
                // server's message.
                if (PolicyNumberServiceResponse == null)
                {
                    hasFetchedPolicyNumber = false;
                }
                else
                {
                    // Only a reply without an error counts as success. Any other reply
                    // shows the server's message to the user.
                    if (!PolicyNumberServiceResponse.HasReturnError)
                    {
                        hasFetchedPolicyNumber = true;
                        // The policy number the holder typed is the account's: the device keeps it.
                        SettingsService.Instance.PolicyNumber = _policyNumber;
                    }
                    else
                    {
                        hasFetchedPolicyNumber = false;
                        // The callback may run off the UI thread, so the alert is
                        // posted to the main thread.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await NavigationService.ShowMessage(AppResources.AppName, PolicyNumberServiceResponse.ReturnMessage);
                        });
                    }
                }

                // The flag is set as the callback ends, after the result. The polling loop below
                // reads it to stop waiting.
                hasReceivedResponse = true;
            });

            // The limit is in seconds and is turned into milliseconds. The loop sleeps in steps of
            // TaskDelayInMiliSeconds and adds each step to currentTime. For example, a 30-second
            // limit with 500 ms steps allows at most 60 sleeps before the wait gives up.
            var maxTime = Configuration.MaxTimeTaskDelayInSeconds * 1000;
            int currentTime = 0;
            var taskDelay = Configuration.TaskDelayInMiliSeconds;

            // The flag is checked before each sleep, so a reply that has already arrived ends the
            // loop at once. Otherwise the wait notices a reply at most one step after it lands.
            while (!hasReceivedResponse && currentTime < maxTime)
            {
                await Task.Delay(taskDelay);
                currentTime += taskDelay;
            }

            // When the limit passes without a reply, the result is false. A reply that comes later
            // still runs the callback, but this method has already returned.
            if (!hasReceivedResponse)
            {
                hasFetchedPolicyNumber = false;
            }

            // On success the indicator stays on, because SignUpCommand goes straight on to the
            // next step.
            if (!hasFetchedPolicyNumber)
            {
                IndicatorVisible = false;
            }
    
            return hasFetchedPolicyNumber;
        }

        /// <summary>
        /// Whether the text is an email address.
        /// </summary>
        bool ValidateEmail(string email)
        {
            // A null address is tested as an empty string instead of being passed to the regex. A
            // new Regex is built from the pattern on each call.
            return new Regex(Constants.EMAIL_REGEX_PATTERN).IsMatch(email ?? string.Empty);
        }

        /// <summary>
        /// A device key already kept in the settings is reused, and in that case no request is
        /// made. The backend is asked for a new key only when the stored one is missing or empty.
        /// </summary>
        async Task<bool> FetchDeviceAuthenticationKey()
        {
            IndicatorVisible = true;

            bool hasFetchedDeviceAuthenticationKey = false;
            bool hasReceivedResponse = false;

            string token = SettingsService.Instance.DeviceAuthenticateKey;

            if (!string.IsNullOrEmpty(token))
            {
                hasFetchedDeviceAuthenticationKey = true;
            }
            else
            {
                // A device identifier is made once as a new GUID and kept in the settings, so
                // later requests from this install send the same identifier.
                if (string.IsNullOrEmpty(SettingsService.Instance.DeviceIdentificationKey))
                    SettingsService.Instance.DeviceIdentificationKey = Guid.NewGuid().ToString();

                App.AsmxManager.DeviceAuthentication(SettingsService.Instance.DeviceIdentificationKey,
                    (DeviceTokenServiceResponse) =>
                    {
                        if (DeviceTokenServiceResponse == null)
                        {
                            hasFetchedDeviceAuthenticationKey = false;
                        }
                        else
                        {
                            if (!DeviceTokenServiceResponse.HasReturnError)
                            {
                                // If the server accepts the request but returns no key, the result
                                // stays false and no message is shown.
                                if (DeviceTokenServiceResponse.ReturnObject != null)
                                {
                                    //Store the key in the settings
                                    SettingsService.Instance.DeviceAuthenticateKey =
                                        DeviceTokenServiceResponse.ReturnObject;

                                    hasFetchedDeviceAuthenticationKey = true;
                                }
                            }
                            else
                            {
                                hasFetchedDeviceAuthenticationKey = false;
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await NavigationService.ShowMessage(AppResources.AppName, DeviceTokenServiceResponse.ReturnMessage);
                                });
                            }
                        }

                        // The flag is set as the callback ends, whatever the outcome, so the loop
                        // below stops waiting.
                        hasReceivedResponse = true;
                    });

                // This is the same timed wait as in FetchPolicyNumber, and it runs only when a
                // request was made.
                var maxTime = Configuration.MaxTimeTaskDelayInSeconds * 1000;
                int currentTime = 0;
                var taskDelay = Configuration.TaskDelayInMiliSeconds;

                while (!hasReceivedResponse && currentTime < maxTime)
                {
                    await Task.Delay(taskDelay);
                    currentTime += taskDelay;
                }

                if (!hasReceivedResponse)
                {
                    hasFetchedDeviceAuthenticationKey = false;
                }

            }

            // As in FetchPolicyNumber, the indicator is hidden only on failure.
            if (!hasFetchedDeviceAuthenticationKey)
            {
                IndicatorVisible = false;
            }

            return hasFetchedDeviceAuthenticationKey;
        }

        /// <summary>
        /// This requests the login key with the trimmed ZIP, email and password. On success it keeps
        /// the login key in the settings, where later calls read it.
        /// </summary>
        async Task<bool> FetchLoginAuthenticationKey()
        {
            IndicatorVisible = true;

            bool hasFetchedLoginAuthenticationKey = false;
            bool hasReceivedResponse = false;

                // If the reply has no error but its key is null, the step fails and no message is
                // shown.
                App.AsmxManager.Login(_zip, _email, _password,
                    (SignUpServiceResponse) =>
                    {
                        if (SignUpServiceResponse == null)
                        {
                            hasFetchedLoginAuthenticationKey = false;
                        }
                        else
                        {
                            if (!SignUpServiceResponse.HasReturnError)
                            {
                                if (SignUpServiceResponse.ReturnObject != null)
                                {
                                    // The key is stored before the flag is set, so it is already
                                    // in the settings when this method returns true.
                                    SettingsService.Instance.LoginAuthenticateKey = SignUpServiceResponse.ReturnObject;

                                    hasFetchedLoginAuthenticationKey = true;
                                }
                            }
                            else
                            {
                                hasFetchedLoginAuthenticationKey = false;

                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await NavigationService.ShowMessage(AppResources.AppName, SignUpServiceResponse.ReturnMessage);
                                });
                            }
                        }

                        hasReceivedResponse = true;
                    });

                var maxTime = Configuration.MaxTimeTaskDelayInSeconds * 1000;
                int currentTime = 0;
                var taskDelay = Configuration.TaskDelayInMiliSeconds;

                while (!hasReceivedResponse && currentTime < maxTime)
                {
                    await Task.Delay(taskDelay);
                    currentTime += taskDelay;
                }

                if (!hasReceivedResponse)
                {
                    hasFetchedLoginAuthenticationKey = false;
                }

            if (!hasFetchedLoginAuthenticationKey)
            {
                IndicatorVisible = false;
            }

            return hasFetchedLoginAuthenticationKey;
        }

        /// <summary>
        /// This succeeds only when the response has a non-empty API key, which is then kept in the
        /// settings. A missing key returns false.
        /// </summary>
        private async Task<bool> FetchAPIAuthenticationKey()
        {
            IndicatorVisible = true;

            IndicatorVisible = true;

            bool hasFetchedAPIAuthenticationKey = false;
            bool hasReceivedResponse = false;
    
            // This authenticates with the fixed credentials from Constants, not with anything the
            // user typed.
            App.AsmxManager.ApiAuthetication(Constants.ApiAuthUserName, Constants.ApiAuthPassword,
                    (ApiServiceResponse) =>
                    {
                        if (ApiServiceResponse == null)
                        {
                            hasFetchedAPIAuthenticationKey = false;
                        }
                        else
                        {
                            if (!ApiServiceResponse.HasReturnError)
                            {
                                //Store the key in the settings
                                if (!string.IsNullOrEmpty(ApiServiceResponse.ReturnObject))
                                {
                                    // An empty string counts as missing here, while the other
                                    // steps only reject null.
                                    SettingsService.Instance.ApiAuthenticateKey = ApiServiceResponse.ReturnObject;
                                    hasFetchedAPIAuthenticationKey = true;
                                }
                            }
                            else
                            {
                                hasFetchedAPIAuthenticationKey = false;
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await NavigationService.ShowMessage(AppResources.AppName, ApiServiceResponse.ReturnMessage);
                                });
                            }
                        }

                        hasReceivedResponse = true;
                    });

                var maxTime = Configuration.MaxTimeTaskDelayInSeconds * 1000;
                int currentTime = 0;
                var taskDelay = Configuration.TaskDelayInMiliSeconds;

                while (!hasReceivedResponse && currentTime < maxTime)
                {
                    await Task.Delay(taskDelay);
                    currentTime += taskDelay;
                }

                if (!hasReceivedResponse)
                {
                    hasFetchedAPIAuthenticationKey = false;
                }

            // This method does not hide the indicator on failure; SignUpCommand hides it when it
            // sees false.
            return hasFetchedAPIAuthenticationKey;
        }

        /// <summary>
        /// This requests the policy ID with the API and device keys and keeps it in the settings as
        /// the policy GUID.
        /// </summary>
        private async Task<bool> FetchPolicyID()
        {
            IndicatorVisible = true;

            bool hasFetchedPolicyID = false;
            bool hasReceivedResponse = false;

            // The policy identifier is requested with only the two stored keys; the typed policy
            // number is not sent.
            App.AsmxManager.GetPolicyGUID(SettingsService.Instance.ApiAuthenticateKey, SettingsService.Instance.DeviceAuthenticateKey,
                (PolicyGUIDServiceResponse) =>
                {
                    if (PolicyGUIDServiceResponse == null)
                    {
                        hasFetchedPolicyID = false;
                    }
                    else
                    {
                        if (!PolicyGUIDServiceResponse.HasReturnError)
                        {
                            if (PolicyGUIDServiceResponse.ReturnObject != null)
                            {
                                // This is the last value stored; once it succeeds, SignUpCommand
                                // marks the user authenticated.
                                SettingsService.Instance.PolicyGUID = PolicyGUIDServiceResponse.ReturnObject;
                                hasFetchedPolicyID = true;
                            }
                        }
                        else
                        {
                            hasFetchedPolicyID = false;
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await NavigationService.ShowMessage(AppResources.AppName, PolicyGUIDServiceResponse.ReturnMessage);
                            });
                        }
                    }

                    hasReceivedResponse = true;
                });

            var maxTime = Configuration.MaxTimeTaskDelayInSeconds * 1000;
            int currentTime = 0;
            var taskDelay = Configuration.TaskDelayInMiliSeconds;

            while (!hasReceivedResponse && currentTime < maxTime)
            {
                await Task.Delay(taskDelay);
                currentTime += taskDelay;
            }

            if (!hasReceivedResponse)
            {
                hasFetchedPolicyID = false;
            }

            // As in FetchAPIAuthenticationKey, on failure the indicator is left for SignUpCommand
            // to hide.
            return hasFetchedPolicyID;

        }
    }
}
