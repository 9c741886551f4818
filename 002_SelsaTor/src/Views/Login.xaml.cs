using SelsaTor.Common;
using SelsaTor.CustomControls;
using SelsaTor.Helpers;
using SelsaTor.Managers;
using SelsaTor.Models;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class Login : AppPageBase
    {
        #region constructors

        public Login()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region misc

        protected override void OnAppearing()
        {
            var image = InjectedInstances.ImageHelper.GetAssetImageWithStandardBrandSuffix(CommonConstants.SELSATOR_LOGO_IMAGE) as FileImageSource;
            logoImage.Source = image;
            logoImage.HeightRequest = 100;
            logoImage.WidthRequest = 390;

            passwordEntry.HideShowPasswordHandler();

            // Put a clear button in the entries
            userNameEntry.ConfigureClearButtonAndHandlers();

            if (DataMgr.Instance.StayLoggedIn == true)
            {
                userNameEntry.Text = DataMgr.Instance.UserName;
                billingNbrEntry.Text = DataMgr.Instance.BillingNumber;
                staySignedInSwitch.IsToggled = DataMgr.Instance.StayLoggedIn;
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
                case "billingNbrEntry":
                    billingNbrEntry.Focus();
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

        private void SignInButton_ClickedAsync(object o, EventArgs s)
        {
            #if __IOS__
            #else
            passwordEntry.IsPassword = true;               // Password characters should not be visible
            #endif
            errorLabel.IsVisible = false;

            // Validate entries
            var returnValue = CommonUtilities.ValidateEntry(userNameEntry);
            if (!returnValue)
            {
                userNameEntry.ErrorStylesUsed();
                DisplayError("Enter a valid email address.");
                return;
            }

            returnValue = CommonUtilities.ValidateEntry(passwordEntry);
            if (!returnValue)
            {
                passwordEntry.ErrorStylesUsed();
                DisplayError("Enter a valid password.");
                return;
            }

            returnValue = CommonUtilities.ValidateEntry(billingNbrEntry);
            if (!returnValue)
            {
                billingNbrEntry.ErrorStylesUsed();
                DisplayError("Enter a valid billing number.");
                return;
            }

            if (!NetworkCheck.IsInternet() == true)
            {
                DisplayError("No Internet.");
                return;
            }
            else
            {
                // No need to hold up UI
                #pragma warning disable 4014

                Task.Run(async () =>
                {
                    await DoLogin();
                }
                );

                #pragma warning restore 4014
            }
        }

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
