using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading.Tasks;

using SelsaTor.Common;
using Xamarin.Forms;
using SelsaTor.Services;
using Xamarin.Forms.Xaml;
using SelsaTor.Services.Responses;
using Xamarin.Forms.GoogleMaps;
using SelsaTor.Views;
using SelsaTor.Models;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Password recovery: the user answers two security questions. No SelsaTor operation
    /// validates them, so nothing is sent.
    /// </summary>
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


        /// <summary>
        /// Both hints are set to the same question text.
        /// </summary>
        public QuestionsForgotPassword SelectedQuestion
        {
            set
            {
                _selectedQuestion = value;

                OnPropertyChanged();

                // A null value throws here, after the change notification has already been raised.
                _questionHint1 = _selectedQuestion.Question;
                _questionHint2 = _selectedQuestion.Question;


                QuestionHint1 = _questionHint1;
                QuestionHint2 = _questionHint2;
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

        /// <summary>
        /// Both answers must be non-empty. Whitespace counts as an answer.
        /// </summary>
        private async Task ValidateContinue()
        {
            if (string.IsNullOrEmpty(_answer1))
            {
                await NavigationService.ShowMessage(AppResources.AppName, AppResources.EnterBothAnswer);
                return;
            }

            if (string.IsNullOrEmpty(_answer2))
            {
                await NavigationService.ShowMessage(AppResources.AppName, AppResources.EnterBothAnswer);
                return;
            }
        }

        private async void ValidateForgotPasswordAsync(ServiceResponseBase ApiServiceResponse)
        {
            switch (ApiServiceResponse.HasReturnError)
            {
                // Every branch hides the busy indicator.
                case false:
                    await NavigationService.GoBackAsync();
                    IsBusy = false;
                    break;
                default:

                    // This exact service message is shown as the update-required message instead
                    // of the raw text.
                    if (string.Equals(ApiServiceResponse.ReturnMessage, "Service temporarily not available"))
                        await NavigationService.ShowMessage(string.Empty, AppResources.AppVersionOutdated);
                    else
                        await NavigationService.ShowMessage(string.Empty, ApiServiceResponse.ReturnMessage);
                    IsBusy = false;
                    break;
            }
        }

        private async Task ValidateAnswerForgotPassword(ServiceResponseBase response, object parameter)
        {
            await NavigationService.GoBackAsync();
        }

        #endregion /Commands

    }
}
