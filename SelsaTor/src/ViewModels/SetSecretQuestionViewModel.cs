/*
 * Holds two security-question choices and their answers for a popup, without storing them itself.
 * The CloseWindow command first runs CheckQus. Only when CheckQus passes does SavePersonnalInfoQus
 * raise SelectedSecurityQuestion with all four values and pop the popup. When a check fails, a
 * message is shown and the popup stays open. Whatever the subscriber does with the values happens
 * outside this class.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelsaTor.Models;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Services;
using SelsaTor.Services.Responses;
using Rg.Plugins.Popup.Services;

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

        /// <summary>
        /// Starts as an empty list, while the two per-picker lists stay null until something
        /// assigns them.
        /// </summary>
        IList<Questions> _securityQuestionArray = new List<Questions>();
        IList<Questions> _securityQuestionArrayOne;
        IList<Questions> _securityQuestionArrayTwo;

        /// <summary>
        /// Raised with both chosen questions and their answers when the popup is confirmed.
        /// </summary>
        public event Action<SetSecretQuestionViewModel, SelectedSecurityQuestionArgs> SelectedSecurityQuestion;

        #region Properties
        /// <summary>
        /// The list setters replace the whole list and only raise a change notification. They do
        /// not alter the current selections.
        /// </summary>
        public IList<Questions> SecurityQuestionArray
        {
            get => _securityQuestionArray;
            set
            {
                _securityQuestionArray = value;

                OnPropertyChanged();
            }
        }
        public IList<Questions> SecurityQuestionArrayOne
        {
            get => _securityQuestionArrayOne;
            set
            {
                _securityQuestionArrayOne = value;

                OnPropertyChanged();
            }
        }
        public IList<Questions> SecurityQuestionArrayTwo
        {
            get => _securityQuestionArrayTwo;
            set
            {
                _securityQuestionArrayTwo = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Selection and answer setters do no checking. All validation waits until the user
        /// confirms through CloseWindow.
        /// </summary>
        public Questions SelectedQuestion1
        {
            get => _selectedQuestion1;
            set
            {
                _selectedQuestion1 = value;

                OnPropertyChanged();
            }
        }

        public Questions SelectedQuestion2
        {
            get => _selectedQuestion2;
            set
            {
                _selectedQuestion2 = value;

                OnPropertyChanged();
            }
        }

        public string SelectedAns1
        {
            get => _selectedAns1;
            set
            {
                _selectedAns1 = value;

                OnPropertyChanged();
            }
        }

        public string SelectedAns2
        {
            get => _selectedAns2;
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
                // Created once on first access and reused afterwards.
                return _closeWindow ?? (_closeWindow = new Command(async () => await CloseWindowNow()));
            }
        }

        private async Task CloseWindowNow()
        {
            // Only input that passes every check reaches the event and closes the popup.
            if(CheckQus())
            {
                await SavePersonnalInfoQus();
            }
        }

        /// <summary>
        /// The questions must differ and neither may have ID 0. Both answers need non-whitespace
        /// text. Unselected questions are null and throw here.
        /// </summary>
        private bool CheckQus()
        {
            // The order of the checks decides which message appears. If both questions have ID 0,
            // this equality check fires first and reports ChooseDifferentSecurity, not
            // EnterBothSecurity.
            if (_selectedQuestion1.ID == _selectedQuestion2.ID)
            {
                NavigationService.ShowMessage(AppResources.SecretQuestionText, AppResources.ChooseDifferentSecurity);
                return false;
            }
            // A question with ID 0 is refused even when the other question differs, for example
            // IDs 0 and 3.
            if (_selectedQuestion1.ID == 0)
            {
                NavigationService.ShowMessage(AppResources.SecretQuestionText, AppResources.EnterBothSecurity);
                return false;
            }
            if (_selectedQuestion2.ID == 0)
            {
                NavigationService.ShowMessage(AppResources.SecretQuestionText, AppResources.EnterBothSecurity);
                return false;
            }
            // An answer of "   " fails here, because CheckIfNull returns false for whitespace-only
            // text.
            if (!CheckIfNull(_selectedAns1) || !CheckIfNull(_selectedAns2))
            {
                NavigationService.ShowMessage(AppResources.SecretQuestionText, AppResources.EnterBothAnswer);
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

        /// <summary>
        /// Hands both questions and their answers to the subscriber, then closes the popup.
        /// </summary>
        private async Task SavePersonnalInfoQus()
        {
            IsBusy = true;

            // The event fires before the pop, so subscribers read the values while the popup is
            // still on the stack. With no subscriber the values are dropped, but the popup still
            // closes.
            SelectedSecurityQuestion?.Invoke(this, new SelectedSecurityQuestionArgs
            {
                SelectedQuestion1 = _selectedQuestion1,
                SelectedAnswer1 = _selectedAns1,
                SelectedQuestion2 = _selectedQuestion2,
                SelectedAnswer2 = _selectedAns2
            });
            // Removes the topmost popup from the Rg.Plugins.Popup stack.
            await PopupNavigation.Instance.PopAsync();

                // IsBusy is reset only after the pop has completed.
                IsBusy = false;
        }


        #endregion
    }
}
