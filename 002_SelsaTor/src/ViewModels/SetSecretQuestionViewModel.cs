using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelsaTor.Models;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using SelsaTor.Services.Responses;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Lets the user pick two different security questions and enter an answer for each.
    /// </summary>
    public class SetSecretQuestionViewModel : PageViewModelBase
    {

        string _selectedAns1;
        string _selectedAns2;
        Questions _selectedQuestion1;
        Questions _selectedQuestion2;
        private Command _closeWindow;

        IList<Questions> _securityQuestionArray;
        IList<Questions> _securityQuestionArrayOne;
        IList<Questions> _securityQuestionArrayTwo;

        #region Properties
        public IList<Questions> SecurityQuestionArray
        {
            set
            {
                _securityQuestionArray = value;

                OnPropertyChanged();
            }
        }
        public IList<Questions> SecurityQuestionArrayOne
        {
            set
            {
                _securityQuestionArrayOne = value;

                OnPropertyChanged();
            }
        }
        public IList<Questions> SecurityQuestionArrayTwo
        {
            set
            {
                _securityQuestionArrayTwo = value;

                OnPropertyChanged();
            }
        }

        public Questions SelectedQuestion1
        {
            set
            {
                _selectedQuestion1 = value;

                OnPropertyChanged();
            }
        }

        public Questions SelectedQuestion2
        {
            set
            {
                _selectedQuestion2 = value;

                OnPropertyChanged();
            }
        }

        public string SelectedAns1
        {
            set
            {
                _selectedAns1 = value;

                OnPropertyChanged();
            }
        }

        public string SelectedAns2
        {
            set
            {
                _selectedAns2 = value;

                OnPropertyChanged();
            }
        }

        public Command CloseWindow
        {
            get
            {
                return _closeWindow ?? (_closeWindow = new Command(async () => await CloseWindowNow()));
            }
        }

        private async Task CloseWindowNow()
        {
            if(CheckQus())
            {
                await SavePersonnalInfoQus();
            }
        }

        /// <summary>
        /// The questions must differ and neither may have Id "0". Both answers need non-whitespace
        /// text. Unselected questions are null and throw here.
        /// </summary>
        private bool CheckQus()
        {
            if (_selectedQuestion1.Id == _selectedQuestion2.Id)
            {
                NavigationService.ShowAlert(AppResources.SecretQuestionActivity_SecurityAlertDialogTitle, AppResources.SecretQuestionActivity_SecurityAlertDialogMessage1, AppResources.OK);
                return false;
            }
            if (_selectedQuestion1.Id == "0")
            {
                NavigationService.ShowAlert(AppResources.SecretQuestionActivity_SecurityAlertDialogTitle, AppResources.SecretQuestionActivity_ErrorResponseAnswer1, AppResources.OK);
                return false;
            }
            if (_selectedQuestion2.Id == "0")
            {
                NavigationService.ShowAlert(AppResources.SecretQuestionActivity_SecurityAlertDialogTitle, AppResources.SecretQuestionActivity_ErrorResponseAnswer1, AppResources.OK);
                return false;
            }
            if (!CheckIfNull(_selectedAns1) || !CheckIfNull(_selectedAns2))
            {
                NavigationService.ShowAlert(AppResources.SecretQuestionActivity_SecurityAlertDialogTitle, AppResources.SecretQuestionActivity_ErrorResponseAnswer1, AppResources.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when txt has visible content, despite the name. IsNullOrWhiteSpace already
        /// covers the IsNullOrEmpty case.
        /// </summary>
        private bool CheckIfNull(string txt)
        {
            return !(string.IsNullOrEmpty(txt) || string.IsNullOrWhiteSpace(txt));
        }

        private async Task SavePersonnalInfoQus()
        {
            NavigationService.ShowActivity(string.Empty);

                NavigationService.HideActivity();
        }


        #endregion
    }
}
