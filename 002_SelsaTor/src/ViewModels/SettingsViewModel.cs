using Plugin.Fingerprint;
using SelsaTor.AppResources;
using SelsaTor.Enums;
using SelsaTor.Helpers;
using SelsaTor.Models;
using SelsaTor.Models.Requests;
using SelsaTor.Services;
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
    partial class SettingsViewModel : PageViewModelBase
    {
        private bool _isTouchIdEnabled;
        private bool _isFaceIdEnabled;
        private string _touchIdSwitchImagePath;
        private string _faceIdSwitchImagePath;
        public string FaceIdSwitchImagePath { set => SetValue(ref _faceIdSwitchImagePath, value); }
        public string TouchIdSwitchImagePath { set => SetValue(ref _touchIdSwitchImagePath, value); }

        private List<string> _languages;
        public List<string> Languages { set => SetValue(ref _languages, value); }


        private string _selectedLanguage;
        public string SelectedLanguage
        {
            set
            {
                SetValue(ref _selectedLanguage, value);
                // Every assignment runs SetLanguage, which rebuilds the settings tab and restarts
                // the app, even if the value is the same as before.
                SetLanguage();
            }
        }

        public bool IsTouchIdEnabled
        {
            set => SetValue(ref _isTouchIdEnabled, value);
        }
       
        public bool IsFaceIdEnabled
        {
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


        public SettingsViewModel()
        {

            _aboutUs = new Xamarin.Forms.Command(async () =>
                await Navigation.PushAsync(new AboutUsPage())
            );

            _contactUs = new Xamarin.Forms.Command(async () =>
                await Navigation.PushAsync(new ContactUsPage())
            );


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
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Navigation.SetRoot(new MobileLoginPage());
                });
                IsBusy = false;
            }

            );

			_delete = new Xamarin.Forms.Command(async () =>
			{
				IsBusy = true;
				// The account is deleted first, then the session is logged out, and only then is
				// the app sent back to the login page.
				await Delete_Account();
				await LogOut();
				MainThread.BeginInvokeOnMainThread(() =>
				{
					Navigation.SetRoot(new MobileLoginPage());
				});
				IsBusy = false;
			}

			);

			Title = AppResource.SettingsPageHeader;

            // The order here is the order shown in the language picker.
            Languages = new List<string>
            {
                AppResource.English,
                AppResource.Arabic,
                AppResource.Russian
            };

            // The switches are set from the stored AuthorizedUser flags once, when the view model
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
        ///  this method save user choosed language and then restart the app to apply changes
        /// </summary>
        private void SetLanguage()
        {

            // These cases match the display names in Languages; a name that matches none of them
            // leaves Settings.Language unchanged, but the tab is still rebuilt and the app
            // restarted.
            switch (_selectedLanguage)
            {
                case "English":
                    Settings.Language = LanguageEnum.English;
                    break;

                case "Arabic":
                    Settings.Language = LanguageEnum.Arabic;
                    break;

                case "Русский":
                    Settings.Language = LanguageEnum.Russian;
                    break;

                default:
                    break;
            }

            var mainTabbedPage = ((App)Application.Current).MainPage as MainTabbedPage;

            // The settings tab is expected at index 4 of the main tabbed page; a different tab
            // order makes this cast yield null.
            var settingsTab = mainTabbedPage.Children[4] as NavigationPage;
            settingsTab.PopToRootAsync(true);

            // The tab is removed and a fresh SettingsTabPage is inserted at the same index so that
            // its labels are built again in the newly chosen language.
            mainTabbedPage.Children.RemoveAt(4);
            mainTabbedPage.Children.Insert(4, new SettingsTabPage());

            Helper.Restart();

        }

        /// <summary>
        /// Nothing happens when no user is signed in, apart from setting IsBusy on and then off.
        /// </summary>
        private async void Change_Face_Id_Switch()
        {
            IsBusy = true;
            if (UserData.Instance.AuthorizedUser != null)
            {
                if (await CrossFingerprint.Current.IsAvailableAsync())
                {
                    // The four branches compare the switch field with the stored user flag. When
                    // both are off, the server is asked to enable the feature. When both are on,
                    // the user must confirm before disabling. If they differ, the stored flag
                    // decides: on is cleared without a server call or prompt, and off is enabled
                    // through the server.
                    if(_isFaceIdEnabled == false && UserData.Instance.AuthorizedUser.HasFaceId == false)
                    {
                        FaceIdSwitchImagePath = "grey_switch_off";
                        
                        if(await SetFaceId())
                        {
                            // Inside this branch HasFaceId is known to be false, so toggling it
                            // sets it to true.
                            UserData.Instance.AuthorizedUser.HasFaceId = !UserData.Instance.AuthorizedUser.HasFaceId;
                            IsFaceIdEnabled = true;
                            FaceIdSwitchImagePath = "grey_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResource.SomethingWentWrongPleaseTryAgainPopupMessage, AppResource.OK);
                            }
                            catch (Exception ex) { }
                        }
                    }
                    else if(_isFaceIdEnabled == true && UserData.Instance.AuthorizedUser.HasFaceId == true)
                    {
                        FaceIdSwitchImagePath = "green_switch_on";

                        var answer = await App.Current.MainPage.DisplayAlert("",
                                                       AppResource.AreYouSureYouWantToDisableFaceIdPopupMessage,
                                                       AppResource.Yes, AppResource.No);
                        if (answer)
                        {
                            UserData.Instance.AuthorizedUser.HasFaceId = false;
                            IsFaceIdEnabled = false;
                            FaceIdSwitchImagePath = "grey_switch_off";
                        }
                        else
                        {
                            IsFaceIdEnabled = true;
                            FaceIdSwitchImagePath = "green_switch_on";
                        }
                    }
                    else if(UserData.Instance.AuthorizedUser.HasFaceId == true)
                    {
                        UserData.Instance.AuthorizedUser.HasFaceId = false;
                        IsFaceIdEnabled = false;
                        FaceIdSwitchImagePath = "grey_switch_off";
                    }
                    else if (UserData.Instance.AuthorizedUser.HasFaceId == false)
                    {
                        if (await SetFaceId())
                        {
                            UserData.Instance.AuthorizedUser.HasFaceId = true;
                            IsFaceIdEnabled = true;
                            FaceIdSwitchImagePath = "grey_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResource.SomethingWentWrongPleaseTryAgainPopupMessage, AppResource.OK);
                            }
                            catch (Exception ex) { }
                        }
                    }
                }
                else
                {
                    // This branch runs when no biometric sensor is available. It clears the Touch
                    // ID switch and the face flag, and only then shows the not-supported message.
                    IsTouchIdEnabled = false;
                    var AuthorizedUser = UserData.Instance.AuthorizedUser;
                    if (AuthorizedUser != null)
                    {
                        AuthorizedUser.HasFaceId = false;
                        // The same object is assigned back to AuthorizedUser, so any logic in that
                        // setter runs for the change.
                        UserData.Instance.AuthorizedUser = AuthorizedUser;
                        IsFaceIdEnabled = false;
                    }
                        await App.Current.MainPage.DisplayAlert("", AppResource.FingerPrintNotSupportedError, AppResource.OK);
                }
            }

            IsBusy = false;

        }//End Of Method

        private async void Change_Touch_Id_Switch()
        {
            IsBusy = true;
            if (UserData.Instance.AuthorizedUser != null)
            {
                if (await CrossFingerprint.Current.IsAvailableAsync())
                {
                    if (_isTouchIdEnabled == false && UserData.Instance.AuthorizedUser.HasFingerPrint == false)
                    {
                        TouchIdSwitchImagePath = "grey_switch_off";
                        if (await SetFingerPrint())
                        {
                            // Inside this branch HasFingerPrint is known to be false, so toggling
                            // it sets it to true.
                            UserData.Instance.AuthorizedUser.HasFingerPrint = !UserData.Instance.AuthorizedUser.HasFingerPrint;
                            IsTouchIdEnabled = true;
                            TouchIdSwitchImagePath = "grey_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResource.SomethingWentWrongPleaseTryAgainPopupMessage, AppResource.OK);
                            }
                            catch (Exception ex) { }
                        }
                    }
                    else if (_isTouchIdEnabled == true && UserData.Instance.AuthorizedUser.HasFingerPrint == true)
                    {
                        TouchIdSwitchImagePath = "green_switch_on";

                        var answer = await App.Current.MainPage.DisplayAlert("",
                                                       AppResource.AreYouSureYouWantToDisableTouchIdPopupMessage,
                                                       AppResource.Yes, AppResource.No);
                        if (answer)
                        {
                            UserData.Instance.AuthorizedUser.HasFingerPrint = false;
                            IsTouchIdEnabled = false;
                            TouchIdSwitchImagePath = "grey_switch_off";
                        }
                        else
                        {
                            IsTouchIdEnabled = true;
                            TouchIdSwitchImagePath = "green_switch_on";
                        }
                    }
                    else if (UserData.Instance.AuthorizedUser.HasFingerPrint == true)
                    {
                        UserData.Instance.AuthorizedUser.HasFingerPrint = false;
                        IsTouchIdEnabled = false;
                        TouchIdSwitchImagePath = "grey_switch_off";
                    }
                    else if (UserData.Instance.AuthorizedUser.HasFingerPrint == false)
                    {
                        if (await SetFingerPrint())
                        {
                            UserData.Instance.AuthorizedUser.HasFingerPrint = true;
                            IsTouchIdEnabled = true;
                            TouchIdSwitchImagePath = "grey_switch_on";
                        }
                        else
                        {
                            try
                            {
                                await App.Current.MainPage.DisplayAlert("", AppResource.SomethingWentWrongPleaseTryAgainPopupMessage, AppResource.OK);
                            }
                            catch (Exception ex) { }
                        }
                    }
                }
                else
                {
                    // When no sensor is available, only the fingerprint state is cleared here. The
                    // face flag is left as it was.
                    IsTouchIdEnabled = false;
                    var AuthorizedUser = UserData.Instance.AuthorizedUser;
                    if (AuthorizedUser != null)
                    {
                        AuthorizedUser.HasFingerPrint = false;
                        UserData.Instance.AuthorizedUser = AuthorizedUser;
                    }
					await App.Current.MainPage.DisplayAlert("", AppResource.FingerPrintNotSupportedError, AppResource.OK);
				}
            }

            IsBusy = false;

        }//End Of Method

        /// <summary>
        /// returns true when a respose came back from server with a code 200
        /// </summary>
        private async Task<bool> SetFingerPrint()
        {

            bool hasSuccess = false;
            bool hasReceivedResponse = false;
          

            // This runs when ApiServices delivers the response. It sets hasSuccess and clears
            // IsBusy from inside the callback.
            async void MyFingerPrintCallBack(ServiceResponseBase ApiServiceResponse)
            {
                hasReceivedResponse = true;
                string ResponseString = ApiServiceResponse.ResponseString;
                IsBusy = false;

                if (ApiServiceResponse.Success)
                {
                    hasSuccess = true;
                    try
                    {
                        await App.Current.MainPage.DisplayAlert("", AppResource.YouAreUpdatedSuccessfullyPopupMessage, AppResource.OK);
                    }
                    catch (Exception ex) { }
                }
                else
                {
                    hasSuccess = false;
                    DisplayMessage?.Invoke(DisplayMessageType.Error, "Error",
                            AppResource.SomethingWentWrongOperationFailedPopupMessage);
                }
            }

            // The PATCH call sends no body. The user is identified by the id appended to the path,
            // so AuthorizedUser must not be null at this point.
            ApiServices.PATCH(
                times: 1,
                token: UserData.Instance.Token,
                url: CommonAPIMethods.HasFingerPrint + "/" + UserData.Instance.AuthorizedUser.Id,
                headers: null,
                requestData: null,
                onResponse: MyFingerPrintCallBack
            );

            return hasSuccess;
        }

        /// <summary>
        /// returns true when a respose came back from server with a code 200
        /// </summary>
        private async Task<bool> SetFaceId()
        {

            bool hasSuccess = false;
            bool hasReceivedResponse = false;
            

            // This runs when ApiServices delivers the response. It sets hasSuccess and clears
            // IsBusy from inside the callback.
            async void MyFaceIdCallBack(ServiceResponseBase ApiServiceResponse)
            {
                hasReceivedResponse = true;
                string ResponseString = ApiServiceResponse.ResponseString;
                IsBusy = false;

                if (ApiServiceResponse.Success)
                {
                    hasSuccess = true;
                    try
                    {
                        await App.Current.MainPage.DisplayAlert("", AppResource.YouAreUpdatedSuccessfullyPopupMessage, AppResource.OK);
                    }
                    catch (Exception ex) { }
                }
                else
                {
                    hasSuccess = false;
                    DisplayMessage?.Invoke(DisplayMessageType.Error, "Error",
                            AppResource.SomethingWentWrongOperationFailedPopupMessage);
                }
            }

            // The PATCH call sends no body. The user is identified by the id appended to the path,
            // so AuthorizedUser must not be null at this point.
            ApiServices.PATCH(
                times: 1,
                token: UserData.Instance.Token,
                url: CommonAPIMethods.HasFaceId + "/" + UserData.Instance.AuthorizedUser.Id,
                headers: null,
                requestData: null,
                onResponse: MyFaceIdCallBack
            );

            return hasSuccess;
        }

        /// <summary>
        /// A null AuthorizedUser leaves both switches at their default of false, with no image path
        /// set.
        /// </summary>
        async void LoadBiometricSwitches()
        {
            IsBusy = true;
            var AuthorizedUser = UserData.Instance.AuthorizedUser;
            if (AuthorizedUser != null)
            {
                if (AuthorizedUser.HasFingerPrint == true)
                {
                    // An enabled switch uses the green image, while the enable paths in the change
                    // handlers set the grey on image.
                    TouchIdSwitchImagePath = "green_switch_on";
                    IsTouchIdEnabled = true;
                }
                else
                {
                    TouchIdSwitchImagePath = "grey_switch_off";
                    IsTouchIdEnabled = false;
                }

                if (AuthorizedUser.HasFaceId == true)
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
                var AppVersion = VersionTracking.CurrentVersion;
                await App.Current.MainPage.DisplayAlert("Version", AppVersion, "Ok");
            }
            catch (Exception ex) { }
        }

        async void LogOutUser()
        {
            IsBusy = true;

            bool hasSuccess = false;
            bool hasReceivedResponse = false;
            

            // On success, the local session is replaced with an empty Customer and an empty token,
            // so later reads of AuthorizedUser see a non-null user.
            async void MyLogOutMethodResponse(ServiceResponseBase ApiServiceResponse)
            {
                string responseString = ApiServiceResponse.ResponseString;

                hasReceivedResponse = true;
                if (ApiServiceResponse.Success)
                {
                    hasSuccess = true;

                    try
                    {
                        var AuthorizedUser = new Customer();
                        UserData.Instance.AuthorizedUser = AuthorizedUser; ;
                        UserData.Instance.Token = "";
                        UserData.Instance.isLoggedIn = false;

						// The notifications tab is expected at index 3; calling its
						// OnPageAppearing reloads it for the signed-out session.
						var mainTabbedPage = ((App)Application.Current).MainPage as MainTabbedPage;

						//delete all the notifications
						(mainTabbedPage.Children[3] as NotificationTabPage).OnPageAppearing();


					}
                    catch (Exception ex) { }
                }
                else
                {
                    hasSuccess = false;
                    DisplayMessage?.Invoke(DisplayMessageType.Error, "Error",
                            AppResource.SomethingWentWrongOperationFailedPopupMessage);
                }
            }

            // The URL reads AuthorizedUser.Id before the response arrives, while the session is
            // still populated.
            ApiServices.PATCH(
                times: 1,
                token: UserData.Instance.Token,
                url: CommonAPIMethods.logout + "/" + UserData.Instance.AuthorizedUser.Id,
                headers: null,
                requestData: null,
                onResponse: MyLogOutMethodResponse
            );

            IsBusy = false;
        }

		void DeleteUserAccount()
		{
			IsBusy = true;

            // On success, the session is cleared before the alert is shown. The app then switches
            // to the first tab.
            async void hasCallback(SelsaTor.Services.Responses.ServiceResponseBase ApiServiceResponse)
            {
 
                string responseString = ApiServiceResponse.ResponseString;

                if (ApiServiceResponse.Success)
                {
                    try
                    {
						var AuthorizedUser = new Customer();
						UserData.Instance.AuthorizedUser = AuthorizedUser; ;
						UserData.Instance.Token = "";
						UserData.Instance.isLoggedIn = false;
						await App.Current.MainPage.DisplayAlert("", AppResource.DeleteSucceded, "Ok");
                        var mainTabbedPage = ((App)Application.Current).MainPage as MainTabbedPage;
                        mainTabbedPage.CurrentPage = mainTabbedPage.Children[0];

					}
                    catch (Exception ex) { }
                }
                else
                {
                    DisplayMessage?.Invoke(DisplayMessageType.Error, "Error",
                            AppResource.SomethingWentWrongOperationFailedPopupMessage);
                }
            }

            // Positional arguments: 0 is the times value, and both nulls are headers and request
            // data, matching the named PATCH calls above.
            ApiServices.DELETE(
                0,
                UserData.Instance.Token,
                url: CommonAPIMethods.profile,
                null,
                null,
                onResponse: hasCallback
            );
			IsBusy = false;
		}

		/// <summary>
		/// PushAsync is not awaited, so IsBusy is set and cleared within the same call.
		/// </summary>
		void OpenChangePassword()
		{
			IsBusy = true;
			Navigation.PushAsync(new ChangePasswordPage());
			IsBusy = false;
		}

		/// <summary>
		/// PushAsync is not awaited, so IsBusy is set and cleared within the same call.
		/// </summary>
		void OpenCurrentSubscriptions()
		{
			IsBusy = true;
			Navigation.PushAsync(new CurrentSubscriptionsPage());
			IsBusy = false;
		}

            //End Of Method
    }
}
