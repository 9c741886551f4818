using SelsaTor.Common;
using SelsaTor.ViewModels;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ForgotPassword : AppPageBase
    {
        #region constructors

        public ForgotPassword()
        {
            InitializeComponent();

            var forgotPasswordViewModel = (ForgotPasswordViewModel)BindingContext;
            forgotPasswordViewModel.ShowSuccess = ShowSuccess;
        }

        #endregion constructors

        #region misc

        public void UpdateLayout()
        {
            #if __ANDROID__
            MainPage.SetStatusBarColor((Color)Application.Current.Resources["StatusBarColor"]);
            #endif
        }

        #endregion

        #region event handlers

        private void ShowSuccess()
        {
            // Hide the error label, if it's visible
            errorLabel.IsVisible = false;


            // Show the success page
            mainStack.IsVisible = false;
            successView.IsVisible = true;
        }

        #endregion event handlers
    }
}
