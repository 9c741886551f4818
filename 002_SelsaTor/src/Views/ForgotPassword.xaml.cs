using SelsaTor.Common;
using SelsaTor.CustomControls;
using SelsaTor.Managers;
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

        private async void ContinueButton_Clicked(object sender, EventArgs e)
        {
            // Validate the entry
            var returnValue = newPasswordEntry.ValidateEntry();
            if (!returnValue)
            {
                DisplayError("Enter a valid username.");
                return;
            }

            // Hide the error label, if it's visible
            errorLabel.IsVisible = false;


            // Show the success page
            mainStack.IsVisible = false;
            successView.IsVisible = true;
        }

        #endregion event handlers
    }
}
