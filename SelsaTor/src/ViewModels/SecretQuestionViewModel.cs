/*
 * Drives a forgot-password page where the user picks a security question and answers it before
 * continuing. The constructor sets NavigationService.SuppressLoginNavigation. ContinueCommand
 * requires both answers to be non-empty, then sends a ForgotPasswordRequest built from the session
 * with the encrypted username, first answer and question texts, and from the result either goes
 * back or shows an alert. Answer1TxtChanged sends the same request to ValidateSecurityQuestion and
 * then goes back. Properties are set-only; the commands read their backing fields.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading.Tasks;

using SelsaTor.Common;
using Xamarin.Forms;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using Xamarin.Forms.Xaml;
using SelsaTor.Services.Responses;
using Xamarin.Forms.GoogleMaps;
using SelsaTor.Views;
using SelsaTor.Models;

namespace SelsaTor.ViewModels
{
    internal class SecretQuestionViewModel : PageViewModelBase
    {

        string _hint;
        string _questionHint1;
        string _questionHint2;
        string _answer1;
        string _answer2;
        string[] PersonnelInfo;
        IList<QuestionsForgotPassword> QuestionList;

        IList<QuestionsForgotPassword> _securityQuestionArray;
        QuestionsForgotPassword _selectedQuestion;
        object[] ArrayOfObjects;

        #region Constructor

        public SecretQuestionViewModel()
        {
            NavigationService.SuppressLoginNavigation = true;
        }

        #endregion

        #region Commands
        private Command _continueCommand;
        public Command ContinueCommand
        {
            get
            {
                return _continueCommand ?? (_continueCommand = new Command(async () => await ValidateContinue()));
            }
        }

        private Command _answer1TxtChanged;
        public Command Answer1TxtChanged
        {
            get
            {
                return _answer1TxtChanged ?? (_answer1TxtChanged = new Command(async () => await CallApi()));
            }
        }
        #endregion

        #region Properties
        public IList<QuestionsForgotPassword> SecurityQuestionArray
        {
            set
            {
                _securityQuestionArray = value;

                OnPropertyChanged();
            }
        }


        public QuestionsForgotPassword SelectedQuestion
        {
            set
            {
                _selectedQuestion = value;

                OnPropertyChanged();

                // Hint is written to its field without notification. The previous question texts
                // are re-enabled before the hints are overwritten, then the new text is disabled:
                // picking B after A enables A and disables B. Swapping these steps would leave A
                // disabled.
                _hint = _selectedQuestion.Hint;

                if (_securityQuestionArray != null)
                    foreach (var item in _securityQuestionArray)
                    {
                        if (item.Text == _questionHint1)
                            item.IsEnabled = true;

                        if (item.Text == _questionHint2)
                            item.IsEnabled = true;
                    }



                // Both hints take the same question text, so the request's two question fields
                // carry the same value.
                _questionHint1 = _selectedQuestion.Text;
                _questionHint2 = _selectedQuestion.Text;


                // Assigned through the properties only to raise change notifications.
                QuestionHint1 = _questionHint1;
                QuestionHint2 = _questionHint2;


                if (_securityQuestionArray != null)
                    foreach (var item in _securityQuestionArray)
                    {
                        if (item.Text == _questionHint1)
                            item.IsEnabled = false;

                        if (item.Text == _questionHint2)
                            item.IsEnabled = false;
                    }
            }
        }

        public string Hint
        {
            set
            {
                _hint = value;

                OnPropertyChanged();
            }
        }


        public string QuestionHint1
        {
            set
            {
                _questionHint1 = value;

                OnPropertyChanged();
            }
        }


        public string QuestionHint2
        {
            set
            {
                _questionHint2 = value;

                OnPropertyChanged();
            }
        }

        public string Answer1
        {
            set
            {
                _answer1 = value;

                OnPropertyChanged();
            }
        }

        public string Answer2
        {
            set
            {
                _answer2 = value;

                OnPropertyChanged();
            }
        }

        private async Task ValidateContinue()
        {
            // Answer 1 is checked first; a null or empty answer shows its message and stops before
            // any request is sent.
            if (string.IsNullOrEmpty(_answer1))
            {
                NavigationService.ShowErrorMessage(AppResources.SecretQuestionActivity_Answer1Required);
                return;
            }

            if (string.IsNullOrEmpty(_answer2))
            {
                NavigationService.ShowErrorMessage(AppResources.SecretQuestionActivity_Answer2Required);
                return;
            }

            await SubmitForm();
        }

        private async Task SubmitForm()
        {
            // The activity indicator shown here is hidden in each branch of
            // ValidateForgotPasswordAsync.
            NavigationService.ShowActivity(string.Empty);

            var request = CreateValidateForgotPasswordRequest();
            var response = await Services.ValidateForgotPassword(request);
            ValidateForgotPasswordAsync(response);
        }

        private async void ValidateForgotPasswordAsync(ServiceResponseBase ApiServiceResponse)
        {
            // Success navigates back; InvalidPassword shows a fixed text; any other result shows
            // the service message, except one exact message text, which is replaced by the
            // update-required message.
            switch (ApiServiceResponse.Result)
            {
                case ServiceResult.Success:
                    NavigationService.GoBack();
                    NavigationService.HideActivity();
                    break;
                case ServiceResult.InvalidPassword:
                    System.Diagnostics.Debug.WriteLine("Error");
                    NavigationService.ShowAlert(string.Empty, "Access Denied. Incorrect Consumer Login or Password.", AppResources.OK);
                    NavigationService.HideActivity();
                    break;
                default:

                    // string.Equals is an exact ordinal match, so any other wording or casing
                    // falls through to the service message.
                    if (string.Equals(ApiServiceResponse.Message, "Service temporarily not available"))
                        NavigationService.ShowAlert(string.Empty, Strings.UpdateRequiredMessage, Strings.OKButtonTitle);
                    else
                        NavigationService.ShowAlert(string.Empty, ApiServiceResponse.Message, Strings.OKButtonTitle);
                    NavigationService.HideActivity();
                    break;
            }
        }

        private ForgotPasswordRequest CreateValidateForgotPasswordRequest()
        {
            // Company and carrier IDs fall back to empty strings when no session company is set;
            // the username, the first answer and both question texts are encrypted before sending.
            return new ForgotPasswordRequest
            {
                Username = EncryptionManager.Encrypt(UserSession.AuthenticatedUser.Username),
                CompanyId = UserSession.SessionCompany?.id ?? string.Empty,
                CarrierId = UserSession.SessionCompany?.carrier_id ?? string.Empty,
                Ag = EncryptionManager.Encrypt(_answer1),
                Data = UserSession.DataLocation,
                SecretQuestionOne = EncryptionManager.Encrypt(_questionHint1),
                SecretQuestionTwo = EncryptionManager.Encrypt(_questionHint2),
            };
        }

        private async Task ValidateAnswerForgotPassword(ServiceResponseBase response, object parameter)
        {
            // The response and parameter are not read; the page goes back whatever the result.
            NavigationService.GoBack();
        }

        #endregion /Commands

        private async Task CallApi()
        {
            // Builds the same request as Continue, so it carries whatever answer and hints are
            // current when the command fires.
            var request = CreateValidateForgotPasswordRequest();
            var response = await Services.ValidateSecurityQuestion(request);
            ValidateAnswerForgotPassword(response, null);
        }

    }
}
