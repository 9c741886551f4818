using SelsaTor.Common;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using Newtonsoft.Json;
using Plugin.Media;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace SelsaTor.ViewModels
{
    public partial class SettingsViewModel : PageViewModelBase
    {
        private bool _isTouchIdEnabled;
        private bool _isFaceIdEnabled;
        private string _touchIdSwitchImagePath;
        private string _faceIdSwitchImagePath;
        public string FaceIdSwitchImagePath { get => _faceIdSwitchImagePath; set => SetProperty(ref _faceIdSwitchImagePath, value); }
        public string TouchIdSwitchImagePath { get => _touchIdSwitchImagePath; set => SetProperty(ref _touchIdSwitchImagePath, value); }

        private List<string> _languages;
        public List<string> Languages { get => _languages; set => SetProperty(ref _languages, value); }


        private string _selectedLanguage;
        public string SelectedLanguage
        {
            get => _selectedLanguage;
            set
            {
                // Only a language other than the current one is applied: it rebuilds the main tabs.
                if (SetProperty(ref _selectedLanguage, value))
                    SetLanguage();
            }
        }

        public bool IsTouchIdEnabled
        {
            get => _isTouchIdEnabled;
            set => SetValue(ref _isTouchIdEnabled, value);
        }
       
        public bool IsFaceIdEnabled
        {
            get => _isFaceIdEnabled;
            set => SetValue(ref _isFaceIdEnabled, value);
        }

        private Xamarin.Forms.Command _aboutUs;
        public Xamarin.Forms.Command aboutUs { get => _aboutUs; }

        private Xamarin.Forms.Command _contactUs;
        public Xamarin.Forms.Command contactUs { get => _contactUs; }

        private Xamarin.Forms.Command _logOut;
        public Xamarin.Forms.Command logOut { get => _logOut; }

        private Xamarin.Forms.Command _faceIdChange;
        public Xamarin.Forms.Command FaceIdChange { get => _faceIdChange; }

		private Xamarin.Forms.Command _delete;
		public Xamarin.Forms.Command Delete { get => _delete; }

		private Xamarin.Forms.Command _touchIdChange;
        public Xamarin.Forms.Command TouchIdChange { get => _touchIdChange; }

		private Xamarin.Forms.Command _changePassword;
		public Xamarin.Forms.Command ChangePassword { get => _changePassword; }

		private Xamarin.Forms.Command _showVersion;
		public Xamarin.Forms.Command ShowVersion { get => _showVersion; }


        public SettingsViewModel()
        {

            _aboutUs = new Xamarin.Forms.Command(async () =>
                await NavigationService.NavigateToAsync<AboutUs>(null)
            );

            _contactUs = new Xamarin.Forms.Command(async () =>
                await NavigationService.NavigateToAsync<ContactUs>(null)
            );

            _changePassword = new Xamarin.Forms.Command(OpenChangePassword);

            _showVersion = new Xamarin.Forms.Command(ShowAppVersion);


            // The command runs the async void handler and returns at once. The handler manages
            // IsBusy by itself.
            _faceIdChange = new Xamarin.Forms.Command(async () =>
                Change_Face_Id_Switch()
            );
            _touchIdChange = new Xamarin.Forms.Command(async () =>
                Change_Touch_Id_Switch()
            );

            _logOut = new Xamarin.Forms.Command(async () =>
            {
                // IsBusy stays true until logout finishes. The root page is swapped to the login
                // page on the main thread because the work after the await may resume elsewhere.
                IsBusy = true;
                await LogOut();
                Device.BeginInvokeOnMainThread(() =>
                {
                    NavigationService.ResetApplicationMainPage<Login>(null);
                });
                IsBusy = false;
            }

            );

			_delete = new Xamarin.Forms.Command(async () =>
			{
				// The user confirms first.
				if (!await App.Current.MainPage.DisplayAlert("", AppResources.ConfirmDeleteAccount, AppResources.YesOption, AppResources.NoOption))
					return;
				IsBusy = true;
				// The account is deleted first, then the session is logged out, and only then is
				// the app sent back to the login page.
				await Delete_Account();
				await LogOut();
				Device.BeginInvokeOnMainThread(() =>
				{
					NavigationService.ResetApplicationMainPage<Login>(null);
				});
				IsBusy = false;
			}

			);

			Title = AppResources.SettingsHeading;

            // The order here is the order shown in the language picker.
            Languages = new List<string>
            {
                Constants.APPLANGUAGE_ENGLISH_NAME,
                Constants.APPLANGUAGE_SPANISH_NAME
            };
            _selectedLanguage = LocalizedResources.Instance.CurrentCulture.Name == Constants.APPLANGUAGE_SPANISH_CULTURE ? Constants.APPLANGUAGE_SPANISH_NAME : Constants.APPLANGUAGE_ENGLISH_NAME;

            // The switches are set from the kept Touch ID and Face ID choices once, when the view model
            // is built. They are not refreshed when the page appears again.
            LoadBiometricSwitches();
        }

        /// <summary>
        /// Appearing again clears any busy state left over from navigation that was pushed earlier.
        /// </summary>
        public override void OnPageAppearing()
        {
            IsBusy = false;
        }

        /// <summary>
        ///  this method save user choosed language and then rebuild the main tabs to apply changes
        /// </summary>
        private void SetLanguage()
        {

            // These cases match the display names in Languages; a name that matches none of them
            // leaves the culture unchanged, but the main tabs are still rebuilt. The chosen culture
            // is kept in the settings, set on AppResources and announced to the pages.
            switch (_selectedLanguage)
            {
                case Constants.APPLANGUAGE_ENGLISH_NAME:
                    LocalizedResources.Instance.SetCulture(Constants.APPLANGUAGE_ENGLISH_CULTURE);
                    break;

                case Constants.APPLANGUAGE_SPANISH_NAME:
                    LocalizedResources.Instance.SetCulture(Constants.APPLANGUAGE_SPANISH_CULTURE);
                    break;

                default:
                    break;
            }

            // The main tabs (Home, Notifications, Settings) are built again so that their labels
            // are in the newly chosen language, and open on the settings tab at index 2.
            var mainTabbedPage = new MainPage();
            mainTabbedPage.CurrentPage = mainTabbedPage.Children[2];
            ((App)Application.Current).MainPage = mainTabbedPage;

        }

        /// <summary>
        /// Nothing happens when no user is signed in, apart from setting IsBusy on and then off.
        /// </summary>
        private async void Change_Face_Id_Switch()
        {
            IsBusy = true;
            if (SettingsService.Instance.Authenticated)
            {
                if (DependencyService.Get<IDeviceHelper>() != null)
                {
                    // The four branches compare the switch field with the stored user flag. When
                    // both are off, the device confirms the owner before enabling. When both are on,
                    // the user must confirm before disabling. If they differ, the stored flag
                    // decides: on is cleared without a prompt, and off is enabled
                    // once the device confirms.
                    if(_isFaceIdEnabled == false && SettingsService.Instance.FaceIdEnabled == false)
                    {
                        FaceIdSwitchImagePath = "grey_switch_off";
                        
                        if(await SetFaceId())
                        {
                            // Inside this branch FaceIdEnabled is known to be false, so toggling it
                            // sets it to true.
                            SettingsService.Instance.FaceIdEnabled = !SettingsService.Instance.FaceIdEnabled;
                            IsFaceIdEnabled = true;
                            FaceIdSwitchImagePath = "green_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResources.UnexpectedError, AppResources.OKText);
                            }
                            catch (Exception ex) { }
                        }
                    }
                    else if(_isFaceIdEnabled == true && SettingsService.Instance.FaceIdEnabled == true)
                    {
                        FaceIdSwitchImagePath = "green_switch_on";

                        var answer = await App.Current.MainPage.DisplayAlert("",
                                                       AppResources.AreYouSureYouWantToDisableFaceIdPopupMessage,
                                                       AppResources.YesOption, AppResources.NoOption);
                        if (answer)
                        {
                            SettingsService.Instance.FaceIdEnabled = false;
                            IsFaceIdEnabled = false;
                            FaceIdSwitchImagePath = "grey_switch_off";
                        }
                        else
                        {
                            IsFaceIdEnabled = true;
                            FaceIdSwitchImagePath = "green_switch_on";
                        }
                    }
                    else if(SettingsService.Instance.FaceIdEnabled == true)
                    {
                        SettingsService.Instance.FaceIdEnabled = false;
                        IsFaceIdEnabled = false;
                        FaceIdSwitchImagePath = "grey_switch_off";
                    }
                    else if (SettingsService.Instance.FaceIdEnabled == false)
                    {
                        if (await SetFaceId())
                        {
                            SettingsService.Instance.FaceIdEnabled = true;
                            IsFaceIdEnabled = true;
                            FaceIdSwitchImagePath = "green_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResources.UnexpectedError, AppResources.OKText);
                            }
                            catch (Exception ex) { }
                        }
                    }
                }
                else
                {
                    // This branch runs when the device offers no biometric check. It clears the Face
                    // ID switch and the face flag, and only then shows the not-supported message.
                    IsFaceIdEnabled = false;
                    SettingsService.Instance.FaceIdEnabled = false;
                        await App.Current.MainPage.DisplayAlert("", AppResources.NotImplemented, AppResources.OKText);
                }
            }

            IsBusy = false;

        }//End Of Method

        private async void Change_Touch_Id_Switch()
        {
            IsBusy = true;
            if (SettingsService.Instance.Authenticated)
            {
                if (DependencyService.Get<IDeviceHelper>() != null)
                {
                    if (_isTouchIdEnabled == false && SettingsService.Instance.TouchIdEnabled == false)
                    {
                        TouchIdSwitchImagePath = "grey_switch_off";
                        if (await SetFingerPrint())
                        {
                            // Inside this branch TouchIdEnabled is known to be false, so toggling
                            // it sets it to true.
                            SettingsService.Instance.TouchIdEnabled = !SettingsService.Instance.TouchIdEnabled;
                            IsTouchIdEnabled = true;
                            TouchIdSwitchImagePath = "green_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResources.UnexpectedError, AppResources.OKText);
                            }
                            catch (Exception ex) { }
                        }
                    }
                    else if (_isTouchIdEnabled == true && SettingsService.Instance.TouchIdEnabled == true)
                    {
                        TouchIdSwitchImagePath = "green_switch_on";

                        var answer = await App.Current.MainPage.DisplayAlert("",
                                                       AppResources.AreYouSureYouWantToDisableTouchIdPopupMessage,
                                                       AppResources.YesOption, AppResources.NoOption);
                        if (answer)
                        {
                            SettingsService.Instance.TouchIdEnabled = false;
                            IsTouchIdEnabled = false;
                            TouchIdSwitchImagePath = "grey_switch_off";
                        }
                        else
                        {
                            IsTouchIdEnabled = true;
                            TouchIdSwitchImagePath = "green_switch_on";
                        }
                    }
                    else if (SettingsService.Instance.TouchIdEnabled == true)
                    {
                        SettingsService.Instance.TouchIdEnabled = false;
                        IsTouchIdEnabled = false;
                        TouchIdSwitchImagePath = "grey_switch_off";
                    }
                    else if (SettingsService.Instance.TouchIdEnabled == false)
                    {
                        if (await SetFingerPrint())
                        {
                            SettingsService.Instance.TouchIdEnabled = true;
                            IsTouchIdEnabled = true;
                            TouchIdSwitchImagePath = "green_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResources.UnexpectedError, AppResources.OKText);
                            }
                            catch (Exception ex) { }
                        }
                    }
                }
                else
                {
                    // When the device offers no biometric check, only the fingerprint state is cleared here. The
                    // face flag is left as it was.
                    IsTouchIdEnabled = false;
                    SettingsService.Instance.TouchIdEnabled = false;
					await App.Current.MainPage.DisplayAlert("", AppResources.NotImplemented, AppResources.OKText);
				}
            }

            IsBusy = false;

        }//End Of Method

        /// <summary>
        /// returns true when the device has confirmed its owner (Touch ID or Face ID)
        /// </summary>
        private async Task<bool> SetFingerPrint()
        {

            var hasSuccess = new TaskCompletionSource<bool>();
          

            // The device answers through one of the two callbacks, on the main thread; the answer
            // is awaited, so it is known before this method returns.
            void MyFingerPrintCallBack(bool confirmed)
            {
                hasSuccess.SetResult(confirmed);
            }

            DependencyService.Get<IDeviceHelper>().Authenticate(
                onSuccess: () => MyFingerPrintCallBack(true),
                onFailure: () => MyFingerPrintCallBack(false)
            );

            return await hasSuccess.Task;
        }

        /// <summary>
        /// returns true when the device has confirmed its owner (Touch ID or Face ID)
        /// </summary>
        private async Task<bool> SetFaceId()
        {

            var hasSuccess = new TaskCompletionSource<bool>();
            

            // The device answers through one of the two callbacks, on the main thread; the answer
            // is awaited, so it is known before this method returns.
            void MyFaceIdCallBack(bool confirmed)
            {
                hasSuccess.SetResult(confirmed);
            }

            DependencyService.Get<IDeviceHelper>().Authenticate(
                onSuccess: () => MyFaceIdCallBack(true),
                onFailure: () => MyFaceIdCallBack(false)
            );

            return await hasSuccess.Task;
        }

        /// <summary>
        /// When no user is signed in, both switches stay at their default of false, with no image path
        /// set.
        /// </summary>
        async void LoadBiometricSwitches()
        {
            IsBusy = true;
            var settings = SettingsService.Instance;
            if (settings.Authenticated)
            {
                if (settings.TouchIdEnabled == true)
                {
                    // An enabled switch uses the green image, as the enable paths in the change
                    // handlers do.
                    TouchIdSwitchImagePath = "green_switch_on";
                    IsTouchIdEnabled = true;
                }
                else
                {
                    TouchIdSwitchImagePath = "grey_switch_off";
                    IsTouchIdEnabled = false;
                }

                if (settings.FaceIdEnabled == true)
                {
                    FaceIdSwitchImagePath = "green_switch_on";
                    IsFaceIdEnabled = true;
                }
                else
                {
                    FaceIdSwitchImagePath = "grey_switch_off";
                    IsFaceIdEnabled = false;
                }
            }

            IsBusy = false;
        }

        async void ShowAppVersion()
        {
            try
            {
                // VersionTracking.CurrentVersion reports the installed app version string from
                // Xamarin.Essentials.
                // Constants.AppVersion is the build number.
                var AppVersion = VersionTracking.CurrentVersion + " (" + Constants.AppVersion + ")";
                await App.Current.MainPage.DisplayAlert(AppResources.VersionLabel, AppVersion, AppResources.OKText);
            }
            catch (Exception ex) { }
        }

        async Task LogOut()
        {
            IsBusy = true;

            var hasReceivedResponse = new TaskCompletionSource<bool>();
            

            // On success, the local session is cleared: the keys, the signed-in flag and the data
            // kept on the device for this user.
            async void MyLogOutMethodResponse(ServiceResponseBase ApiServiceResponse)
            {
                if (ApiServiceResponse.Success)
                {
                    try
                    {
                        SettingsService.Instance.LoginAuthenticateKey = null;
                        SettingsService.Instance.DeviceAuthenticateKey = null;
                        SettingsService.Instance.PolicyGUID = null;
                        SettingsService.Instance.Authenticated = false;
                        App.State.IsAuthenticated = false;

						//delete all the notifications
						DataStorageService.Instance.ClearAllNotifications();
						DataStorageService.Instance.DeletePreviouslyReportedClaims();


					}
                    catch (Exception ex) { }
                }
                else
                {
                    await NavigationService.ShowMessage(AppResources.AppName,
                            AppResources.ServerErrorGeneric);
                }
                hasReceivedResponse.SetResult(!ApiServiceResponse.HasReturnError);
            }

            // The keys are read before the response arrives, while the session is
            // still populated.
            App.AsmxManager.DeleteLoginCredentialKey(
                SettingsService.Instance.ApiAuthenticateKey,
                SettingsService.Instance.LoginAuthenticateKey,
                MyLogOutMethodResponse
            );

            await hasReceivedResponse.Task;
            IsBusy = false;
        }

		async Task Delete_Account()
		{
			IsBusy = true;
			var hasReceivedResponse = new TaskCompletionSource<bool>();

            // On success, the server's message is shown; the session is left for LogOut, which
            // runs next and clears it.
            async void hasCallback(SelsaTor.Services.Responses.ServiceResponseBase ApiServiceResponse)
            {
 
                if (ApiServiceResponse.Success)
                {
                    try
                    {
						await App.Current.MainPage.DisplayAlert("", ApiServiceResponse.ReturnMessage, AppResources.OKText);

					}
                    catch (Exception ex) { }
                }
                else
                {
                    await NavigationService.ShowMessage(AppResources.AppName,
                            AppResources.ServerErrorGeneric);
                }
                hasReceivedResponse.SetResult(!ApiServiceResponse.HasReturnError);
            }

            // The account is the one of the policy whose keys the settings keep.
            App.AsmxManager.DeleteUserAccount(hasCallback);
            await hasReceivedResponse.Task;
			IsBusy = false;
		}

		/// <summary>
		/// NavigateToAsync is not awaited, so IsBusy is set and cleared within the same call.
		/// </summary>
		void OpenChangePassword()
		{
			IsBusy = true;
			NavigationService.NavigateToAsync<ForgotPassword>(null);
			IsBusy = false;
		}

            //End Of Method
    }
}
