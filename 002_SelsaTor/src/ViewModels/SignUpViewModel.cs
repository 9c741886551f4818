using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.ViewModels.Base;
using SelsaTor.Helpers;
using SelsaTor.Services;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using Xamarin.Essentials;
using SelsaTor.Enums;

namespace SelsaTor.ViewModels
{
    public partial class SignUpViewModel : PageViewModelBase
    {
        private int _questionId1;
        private int _questionId2;
        private string _answer1;
        private string _answer2;
        private string _email;
        private string _password;
        private string _zip;
        private string _policyNumber;
        private string _userName;
        private string _confirmPassword;
        private string _confirmEmail;
        private Questions _selectedQuestion1;
        private Questions _selectedQuestion2;

        private Command _loginCommand;
        private Command _signUpCommand;
        private Command _securityQuestionCommand;
        private IList<Questions> _securityQuestionArray;
        private Action<string> _setFocus;

        public string PolicyNumber
        {
            set => SetProperty(ref _policyNumber, value);
        }
        public string Email
        {
            set => SetProperty(ref _email, value);
        }
        public string Zip
        {
            set => SetProperty(ref _zip, value);
        }
        public string Password
        {
            set => SetProperty(ref _password, value);
        }
        public string UserName
        {
            set => SetProperty(ref _userName, value);
        }
        public string ConfirmPassword
        {
            set => SetProperty(ref _confirmPassword, value);
        }
        public string ConfirmEmail
        {
            set => SetProperty(ref _confirmEmail, value);
        }

        public IList<Questions> SecurityQuestionArray
        {
            set => SetProperty(ref _securityQuestionArray, value);
        }
        public int QuestionId1
        {
            set => SetProperty(ref _questionId1, value);
        }
        public int QuestionId2
        {
            set => SetProperty(ref _questionId2, value);
        }
        public string Answer1
        {
            set => SetProperty(ref _answer1, value);
        }
        public string Answer2
        {
            set => SetProperty(ref _answer2, value);
        }

        public Questions SelectedQuestion1
        {
            set => SetProperty(ref _selectedQuestion1, value);
        }
        public Questions SelectedQuestion2
        {
            set => SetProperty(ref _selectedQuestion2, value);
        }

        public Action<string> SetFocus
        {
            set => _setFocus = value;
        }

        public SignUpViewModel()
        {
            
        }

        /// <summary>
        /// The referral code on App is cleared before going back to the login page.
        /// </summary>
        public Command LoginCommand => _loginCommand ??
                             (_loginCommand = new Command(async () =>
                             {
                                 App.GodaddyReferralCode = null;
                                 await Navigation.PopPageAsync();
                             }));

        public Command SignUpCommand => _signUpCommand ??
                             (_signUpCommand = new Command(async () =>
                             {
                                 IndicatorVisible = true;

                                 // The steps run strictly in sequence, and each one starts only if
                                 // the one before it returned true. FetchPolicyNumber comes first
                                 // because it also validates the form, so nothing is sent to the
                                 // backend while any field is invalid.
                                 var hasFetchedPolicyNumber= await FetchPolicyNumber();
                                 
                                 if (!hasFetchedPolicyNumber)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 var hasFetchedPolicyID = await FetchPolicyID();

                                 if (!hasFetchedPolicyID)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

                                 var hasFetchedDeviceAuthenticationKey =
                                     await FetchDeviceAuthenticationKey();

                                 if (!hasFetchedDeviceAuthenticationKey)
                                 {
                                     IndicatorVisible = false;
                                     return;
                                 }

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

                                 IndicatorVisible = false;

                                 // Every fetch step must succeed for this point to be reached. The
                                 // fields passed here hold the trimmed input from
                                 // FetchPolicyNumber and the policy number and policy ID returned
                                 // by the backend.
                                 await Navigation.PushPageAsync(new PlanSelectionViewModel(_confirmEmail, _userName, _policyNumber, _email, _zip, _password, _answer1, _answer2, _questionId1, _questionId2, _policyID));
                                 
                             }));

        /// <summary>
        /// This handles a question and answer chosen in the popup. A question that already fills a
        /// slot only updates that slot's answer. Otherwise the question goes into the first empty
        /// slot, slot 1 before slot 2. When both slots are taken by other questions, the choice is
        /// ignored.
        /// </summary>
        void Question_SelectedIndexChanged(SetSecretQuestionViewModel sender, SelectedSecurityQuestionArgs arg)
        {
            var q = (Questions)arg.SelectedSecurityQuestion;

            // Matching is by SecurityQuestionID, not by object reference, because the popup's list
            // and the stored selections can be different instances.
            if (_selectedQuestion1 != null && _selectedQuestion1.SecurityQuestionID == q.SecurityQuestionID)
            {
                QuestionId1 = q.SecurityQuestionID;
                // Answers are written to the fields directly, so no property change is raised for
                // them.
                _answer1 = arg.Answer;
            }
            else if (_selectedQuestion2 != null && _selectedQuestion2.SecurityQuestionID == q.SecurityQuestionID)
            {
                QuestionId2 = q.SecurityQuestionID;
                _answer2 = arg.Answer;
            }
            else if (_selectedQuestion1 == null)
            {
                QuestionId1 = q.SecurityQuestionID;
                SelectedQuestion1 = (Questions)arg.SelectedSecurityQuestion;
                this._answer1 = arg.Answer;
            }
            else if (_selectedQuestion2 == null)
            {
                QuestionId2 = q.SecurityQuestionID;
                SelectedQuestion2 = (Questions)arg.SelectedSecurityQuestion;
                this._answer2 = arg.Answer;
            }
        }

        /// <summary>
        /// This loads the questions and opens the picker popup, preselecting the current choices by
        /// their stored IDs.
        /// </summary>
        public Command SecurityQuestionCommand => _securityQuestionCommand ??
                                        (_securityQuestionCommand = new Command(() =>
                                        {
                                            IndicatorVisible = true;

                                            BaseAPIService.Instance.FetchSecurityQuestions().ContinueWith(async (SecurityQuestionResponse) =>
                                            {
                                                // When the response, the result or Data is null, the
                                                // popup is not shown and only the indicator is
                                                // hidden.
                                                if (SecurityQuestionResponse != null)
                                                    if (SecurityQuestionResponse.Result != null)
                                                        if (SecurityQuestionResponse.Result.Data != null)
                                                        {
                                                            var popup = new SetSecretQuestionViewModel();
                                                            // The handler is attached before the popup is shown,
                                                            // so a choice made in the popup reaches this view
                                                            // model.
                                                            popup.SelectedSecurityQuestion += Question_SelectedIndexChanged;

                                                            foreach (Questions q in SecurityQuestionResponse.Result.Data.SecurityQuestionsData.QuestionArray)
                                                            {
                                                                popup.SecurityQuestionArray.Add(q);

                                                                // The IDs start at 0, so nothing is preselected
                                                                // until a question has been chosen, unless a
                                                                // question actually has ID 0.
                                                                if (_questionId1 == q.SecurityQuestionID)
                                                                {
                                                                    SelectedQuestion1 = q;
                                                                }

                                                                if (_questionId2 == q.SecurityQuestionID)
                                                                {
                                                                    SelectedQuestion2 = q;
                                                                }
                                                            }

                                                            await this.ShowPopupAsync(popup);
                                                        }

                                                // The indicator is hidden after the popup call
                                                // returns, or at once when there is no data to show.
                                                IndicatorVisible = false;
                                            });
                                        }));

        /// <summary>
        /// This method validates every field and then asks the backend for the policy number. All
        /// checks run instead of stopping at the first one, so every invalid field gets its error
        /// flag in a single pass. It returns false on any validation failure, on a failed or
        /// declined response, or when no response arrives before the wait limit.
        /// </summary>
        async Task<bool> FetchPolicyNumber()
        {
            IndicatorVisible = true;

            bool hasFetchedPolicyNumber = false;
            bool hasReceivedResponse = false;

            // Input is trimmed before it is checked, and the trimmed values are the ones sent to
            // the backend and later passed to plan selection. This includes the password, so
            // leading or trailing spaces in it are dropped.
            _policyNumber = _policyNumber?.Trim();
            _email = _email?.Trim();
            _confirmEmail = _confirmEmail?.Trim();
            _zip = _zip?.Trim();
            _userName = _userName?.Trim();
            _password = _password?.Trim();
            _confirmPassword = _confirmPassword?.Trim();

            if (string.IsNullOrEmpty(_policyNumber))
            {
                PolicyNumberHasError = true;
            }
            else
            {
                hasFetchedPolicyNumber = true;
            }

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

            // When the passwords differ, both password fields are flagged, not only the
            // confirmation field.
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

            // Picking the same question twice alerts the user, clears both questions, their IDs
            // and their answers, and returns at once. The answer checks below are skipped in that
            // case.
            if (_selectedQuestion1 != null
                && _selectedQuestion2 != null
                && _selectedQuestion1.SecurityQuestionID == _selectedQuestion2.SecurityQuestionID)
            {
                hasFetchedPolicyNumber = false;
                Question1HasError = true;
                Question2HasError = true;

                await this.DisplayAlertAsync(Language.Instance.GetString("key_error_title")," Please select different questions", Language.Instance.GetString("key_OK"));

                Answer1 = Answer2 = null;
                QuestionId1 = QuestionId2 = 0;
                SelectedQuestion1 = SelectedQuestion2 = null;

                return hasFetchedPolicyNumber;
            }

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

            // The request is sent only when every check above has passed.
            if (!hasFetchedPolicyNumber)
                return false;

            await BaseAPIService.Instance.FetchPolicyNumber(_userName, _email, _zip, _confirmEmail,
                _confirmPassword, _password, _answer1, _answer2, _questionId1, _questionId2)
                .ContinueWith((PolicyNumberServiceResponse) =>
            {
                // The flag is set as the continuation starts. The polling loop below reads it to
                // stop waiting.
                hasReceivedResponse = true;

                if (PolicyNumberServiceResponse.IsCanceled || !PolicyNumberServiceResponse.IsCompleted)
                {
                    hasFetchedPolicyNumber = false;
                }
                else
                {
                    // A success status with null Data leaves the flag false, so the sign-up chain
                    // stops without showing an alert.
                    if (PolicyNumberServiceResponse.Result.IsSuccessStatusCode)
                    {
                        if (PolicyNumberServiceResponse.Result.Data != null)
                        {
                            // Only a Success value equal to "true", ignoring case, counts as
                            // success. Any other value shows the server's Message to the user.
                            if(PolicyNumberServiceResponse.Result.Data.Success.Equals("true",StringComparison.CurrentCultureIgnoreCase))
                            {
                                _policyNumber = PolicyNumberServiceResponse.Result.Data.PolicyNumber;
                                hasFetchedPolicyNumber = true;
                            }
                            else
                            {
                                hasFetchedPolicyNumber = false;
                                // The continuation may run off the UI thread, so the alert is
                                // posted to the main thread.
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await this.DisplayAlertAsync(Language.Instance.GetString("key_PolicyError_Title"), PolicyNumberServiceResponse.Result.Data.Message,
                                        Language.Instance.GetString("key_OK"));
                                });
                            }
                        }
                    }
                    else
                    {
                        hasFetchedPolicyNumber = false;
                    }
                }
                
            });

            // The wait is capped at MaxTimeTaskDelayInSeconds, checked every
            // TaskDelayInMiliSeconds. For example, a 30 s cap with a 500 ms step polls at most 60
            // times before the method gives up and reports failure.
            var maxTime = Configuration.MaxTimeTaskDelayInSeconds * 1000;
            int currentTime = 0;
            var taskDelay = Configuration.TaskDelayInMiliSeconds;

            // currentTime counts the requested delays, not the real time that has passed, so the
            // actual wait can run somewhat longer than maxTime.
            while (!hasReceivedResponse && currentTime < maxTime)
            {
                await Task.Delay(taskDelay);
                currentTime += taskDelay;
            }

            if (!hasReceivedResponse)
            {
                hasFetchedPolicyNumber = false;
            }

            if (!hasFetchedPolicyNumber)
            {
                IndicatorVisible = false;
            }
    
            return hasFetchedPolicyNumber;
        }

        /// <summary>
        /// A device token already kept in secure storage is reused, and in that case no request is
        /// made. The backend is asked for a new token only when the stored one is missing or empty.
        /// </summary>
        async Task<bool> FetchDeviceAuthenticationKey()
        {
            IndicatorVisible = true;

            bool hasFetchedDeviceAuthenticationKey = false;
            bool hasReceivedResponse = false;

            string token = await SecureStorage.GetAsync(Constants.KeyToken);

            if (!string.IsNullOrEmpty(token))
            {
                hasFetchedDeviceAuthenticationKey = true;
            }
            else
            {

                await BaseAPIService.Instance.FetchDeviceAutheticationKey()
                    .ContinueWith((DeviceTokenServiceResponse) =>
                    {
                        hasReceivedResponse = true;

                        if (DeviceTokenServiceResponse.IsCanceled || !DeviceTokenServiceResponse.IsCompleted)
                        {
                            hasFetchedDeviceAuthenticationKey = false;
                        }
                        else
                        {
                            if (DeviceTokenServiceResponse.Result.IsSuccessStatusCode)
                            {
                                if (DeviceTokenServiceResponse.Result.Data != null)
                                {
                                    //Store the data in encrypted format in shared preference
                                        SecureStorage.SetAsync(Constants.KeyToken,
                                            DeviceTokenServiceResponse.Result.Data.DeviceToken);

                                        hasFetchedDeviceAuthenticationKey = true;
                                }
                            }
                            else
                            {
                                hasFetchedDeviceAuthenticationKey = false;
                            }
                        }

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
                    hasFetchedDeviceAuthenticationKey = false;
                }

            }

            if (!hasFetchedDeviceAuthenticationKey)
            {
                IndicatorVisible = false;
            }

            return hasFetchedDeviceAuthenticationKey;
        }

        /// <summary>
        /// This requests the login key with the trimmed user name and password. On success it fills
        /// the session values on App that later calls depend on.
        /// </summary>
        async Task<bool> FetchLoginAuthenticationKey()
        {
            IndicatorVisible = true;

            bool hasFetchedLoginAuthenticationKey = false;
            bool hasReceivedResponse = false;

                await BaseAPIService.Instance.FetchLoginAutheticationKey(_userName, _password)
                    .ContinueWith(async (SignUpServiceResponse) =>
                    {
                        hasReceivedResponse = true;

                        if (SignUpServiceResponse.IsCanceled || !SignUpServiceResponse.IsCompleted)
                        {
                            hasFetchedLoginAuthenticationKey = false;
                        }
                        else
                        {
                            if (SignUpServiceResponse.Result.IsSuccessStatusCode)
                            {
                                if (SignUpServiceResponse.Result.Data != null)
                                {
                                    // These three values are read from UserAccessInfo only when
                                    // Data is not null.
                                    App.IpCommCode = SignUpServiceResponse.Result.Data.UserAccessInfo.IPCommCode;
                                    App.SessionCode = SignUpServiceResponse.Result.Data.UserAccessInfo.Sessioncode;
                                    App.AccessToken = SignUpServiceResponse.Result.Data.UserAccessInfo.CaseAccessToken;

                                    hasFetchedLoginAuthenticationKey = true;
                                }
                            }
                            else
                            {
                                hasFetchedLoginAuthenticationKey = false;

                                await this.DisplayAlertAsync(Language.Instance.GetString("key_error_title"),
                                    "Error Fetching  Login Authentication Key",Language.Instance.GetString("key_OK"));
                            }
                        }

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
        /// This succeeds only when the response has a non-empty ApiToken and that token was written
        /// to secure storage. A missing token or a failed store returns false.
        /// </summary>
        private async Task<bool> FetchAPIAuthenticationKey()
        {
            IndicatorVisible = true;

            IndicatorVisible = true;

            bool hasFetchedAPIAuthenticationKey = false;
            bool hasReceivedResponse = false;
    
            await BaseAPIService.Instance.FetchAPIAuthenticationKey()
                    .ContinueWith(async (ApiServiceResponse) =>
                    {
                        hasReceivedResponse = true;

                        if (ApiServiceResponse.IsCanceled || !ApiServiceResponse.IsCompleted)
                        {
                            hasFetchedAPIAuthenticationKey = false;
                        }
                        else
                        {
                            if (ApiServiceResponse.Result.IsSuccessStatusCode)
                            {
                                if (ApiServiceResponse.Result.Data != null)
                                {
                                    //Store the data in encrypted format in shared preference
                                    if (!string.IsNullOrEmpty(ApiServiceResponse.Result.Data.ApiToken))
                                    {
                                        bool hasStoredTokenInSecureStorage = false;

                                        // A failure while writing to secure storage is caught
                                        // here, so it becomes an alert and a false result instead
                                        // of an exception.
                                        try
                                        {
                                            await SecureStorage.SetAsync(Constants.KeyAPIAuthenticationKey,
                                                ApiServiceResponse.Result.Data.ApiToken);
                                            hasStoredTokenInSecureStorage = true;
                                        }
                                        catch(Exception ex)
                                        {
                                            await this.DisplayAlertAsync(Language.Instance.GetString("key_error_title"),
                                                "Error Fetching  API Authentication Key", Language.Instance.GetString("key_OK"));
                                            hasStoredTokenInSecureStorage = false;
                                        }

                                        if (hasStoredTokenInSecureStorage)
                                        {
                                            // The referral code on App is replaced only by a
                                            // non-empty value, so an empty one keeps the previous
                                            // code.
                                            if (!string.IsNullOrEmpty(
                                                ApiServiceResponse.Result.Data.DecodedToken.NewGodaddyReferralCode))
                                                App.GodaddyReferralCode = ApiServiceResponse.Result
                                                    .Data.DecodedToken.NewGodaddyReferralCode;
                                            hasFetchedAPIAuthenticationKey = true;
                                        }

                                    }
                                  
                                }
                            }
                            else
                            {
                                hasFetchedAPIAuthenticationKey = false;
                                await this.DisplayAlertAsync(Language.Instance.GetString("key_error_title"),
                                    "Error Fetching API Authentication Key", Language.Instance.GetString("key_OK"));
                            }
                        }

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

            // This method, unlike the others, never hides the indicator on failure. The caller
            // hides it in its failure branch.
            return hasFetchedAPIAuthenticationKey;
        }

        /// <summary>
        /// This requests the policy ID with the trimmed credentials and stores it in _policyID for
        /// the plan selection page.
        /// </summary>
        private async Task<bool> FetchPolicyID()
        {
            IndicatorVisible = true;

            bool hasFetchedPolicyID = false;
            bool hasReceivedResponse = false;

            await BaseAPIService.Instance.FetchPolicyGUID(_userName, _password)
                .ContinueWith(async (PolicyGUIDServiceResponse) =>
                {
                    hasReceivedResponse = true;

                    if (PolicyGUIDServiceResponse.IsCanceled || !PolicyGUIDServiceResponse.IsCompleted)
                    {
                        hasFetchedPolicyID = false;
                    }
                    else
                    {
                        if (PolicyGUIDServiceResponse.Result.IsSuccessStatusCode)
                        {
                            if (PolicyGUIDServiceResponse.Result.Data != null)
                            {
                                // This reads GetTransactionIdResult.Authentication.PolicyGUID
                                // whenever Data is not null. The intermediate objects are not
                                // null-checked.
                                _policyID = PolicyGUIDServiceResponse.Result.Data.GetTransactionIdResult.Authentication.PolicyGUID;
                                hasFetchedPolicyID = true;
                            }
                        }
                        else
                        {
                            hasFetchedPolicyID = false;
                            await this.DisplayAlertAsync(Language.Instance.GetString("key_error_title"),
                                "Error Fetching Policy GUID", Language.Instance.GetString("key_OK"));
                        }
                    }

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

            return hasFetchedPolicyID;

        }
    }
}
