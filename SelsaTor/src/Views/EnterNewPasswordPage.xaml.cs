/*
 * A two-step page: the submit button swaps itself for the continue button and reveals the
 * confirm-password entry and success label, and continue then returns to the root of the
 * navigation stack.
 */
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class EnterNewPasswordPage : AppPageBase
    {
        #region constructors

        public EnterNewPasswordPage()
        {
            InitializeComponent();

            submitCodeButton.IsVisible = true;
            continueButton.IsVisible = false;
        }

        #endregion constructors

        #region event handlers

        private void SubmitCodeButton_Clicked(object o, EventArgs s)
        {
            submitCodeButton.IsVisible = false;
            continueButton.IsVisible = true;
            // Index 5 needs at least five children already in mainStack; inserting at 6 afterwards
            // puts the success label directly below the confirm entry.
            mainStack.Children.Insert(5, confirmPasswordEntry);
            mainStack.Children.Insert(6, successLabel);

            passwordEntry.Focus();
        }

        private void ContinueButton_Clicked(object o, EventArgs s)
        {
            Navigation.PopToRootAsync();
        }

        #endregion event handlers
    }
}
