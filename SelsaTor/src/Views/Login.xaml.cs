using SelsaTor.Common;
using SelsaTor.ViewModels;
using System;
using Xamarin.Forms;
using SelsaTor.Models;
using System.Threading.Tasks;

namespace SelsaTor.Views
{
    public partial class Login : AppPageBase
    {
        #region constructors

        public Login()
        {
            InitializeComponent();

            var loginViewModel = (LoginViewModel)BindingContext;
            loginViewModel.SetFocus = SetFocus;
            loginViewModel.LanguageChanged = UpdateLayout;
            loginViewModel.SetLanguageSwitchText();
        }

        #endregion constructors

        #region misc

        protected override void OnAppearing()
        {
            logoImage.Source = AppResources.LoginLogo;
            logoImage.HeightRequest = 100;
            logoImage.WidthRequest = 390;

            // Put a clear button in the entries
            userNameEntry.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;

            var loginViewModel = (LoginViewModel)BindingContext;
            if (loginViewModel.ShouldRememberUser == true)
            {
                userNameEntry.Text = loginViewModel.Email;
                billingNbrEntry.Text = loginViewModel.Zip;
                staySignedInSwitch.IsToggled = loginViewModel.ShouldRememberUser;
            }

            base.OnAppearing();
        }

        public void UpdateLayout()
        {
            #if __ANDROID__
            MainPage.SetStatusBarColor((Color)Application.Current.Resources["StatusBarColor"]);
            #endif
        }

        private void SetFocus(string item)
        {
            switch (item)
            {
                case nameof(LoginViewModel.Email):
                    userNameEntry.Focus();
                    break;

                case nameof(LoginViewModel.Zip):
                case "billingNbrEntry":
                    billingNbrEntry.Focus();
                    break;

                case nameof(LoginViewModel.Password):
                    passwordEntry.Focus();
                    break;

                default:
                    break;
            }

            userNameEntry.TextColor = (Color)Application.Current.Resources["EntryUnfocusedTextColor"];
            passwordEntry.TextColor = (Color)Application.Current.Resources["EntryUnfocusedTextColor"];
            billingNbrEntry.TextColor = (Color)Application.Current.Resources["EntryFocusedTextColor"];
            userNameEntry.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
            passwordEntry.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
            billingNbrEntry.ClearButtonVisibility = ClearButtonVisibility.WhileEditing;
        }

        #endregion misc

        #region event handlers

        private void Placeholder_Focused(object o, EventArgs e)
        {
            SetFocus(((Entry)o).ClassId);
        }

        #endregion event handlers

        #region action methods

        private void Handle_MoreInfoTapped()
        {
            bubbleMoreInfoDescriptionLabel.IsVisible = true;
        }

        #endregion action methods
    }
}
