/*
 * Backs the login page: it holds the email or phone, ZIP and password fields, a remember-me flag
 * and the language switch label, and exposes the commands the page binds to. OnPageAppearing fills
 * the fields from stored settings, or from fixed test values when test mode is on. The login
 * command checks config and connectivity, validates the three fields in order and stores the
 * remember-me choices. It then runs Authenticate, which chains four service calls through Request
 * and saves their keys before replacing the main page. The other commands navigate after a
 * connectivity check or switch the app culture, and they call back into the view through the
 * SetFocus and LanguageChanged actions.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.Services;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    public partial class LoginViewModel : PageViewModelBase
    {
        /// <summary>
        /// Set by the first language switch. After that, the change-language command no longer
        /// toggles the culture and only raises the view callback.
        /// </summary>
        bool _hasChangedDefaultLanguage;

        bool _shouldRememberUser;
        public bool ShouldRememberUser
        {
            get => _shouldRememberUser;
            set
            {
                // An equal value returns early so bindings get no change notice; the other
                // properties below follow the same pattern.
                if (value == _shouldRememberUser)
                    return;

                _shouldRememberUser = value;
                OnPropertyChanged();
            }
        }

        string _email;
        public string Email
        {
            get => _email;
            set
            {
                if (value == _email)
                    return;

                _email = value;
                OnPropertyChanged();
            }
        }

        string _zip;
        public string Zip
        {
            get => _zip;
            set
            {
                if (value == _zip)
                    return;

                _zip = value;
                OnPropertyChanged();
            }
        }

        string _password;
        public string Password
        {
            get => _password;
            set
            {
                if (value == _password)
                    return;

                _password = value;
                OnPropertyChanged();
            }
        }

        string _languageSwitchOptionText;
        public string LanguageSwitchOptionText
        {
            get => _languageSwitchOptionText;
            set
            {
                if (value == _languageSwitchOptionText)
                    return;

                _languageSwitchOptionText = value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigned by the view through SetFocus. It is called with the name of the first empty
        /// field (Email, Zip or Password). It stays null until the view sets it, which is why every
        /// call uses the null-conditional form.
        /// </summary>
        Action<string> focusAction;
        public Action<string> SetFocus
        {
            set
            {
                focusAction = value;
            }
        }

        /// <summary>
        /// Callback the view supplies to react after a language change; it may stay null, and every
        /// call is null-conditional.
        /// </summary>
        Action languageChangedAction;
        public Action LanguageChanged
        {
            set
            {
                languageChangedAction = value;
            }
        }


        /// <summary>
        /// Each command is created on its first read, and the same instance is returned on every
        /// later read.
        /// </summary>
        Command _rememberUserCommand;
        public Command RememberUserCommand =>
            _rememberUserCommand ?? (_rememberUserCommand = new Command(Handle_RememberUser));

        Command _loginCommand;
        public Command LoginCommand =>
            _loginCommand ?? (_loginCommand = new Command(Handle_Login));

        Command _forgotPasswordCommand;
        public Command ForgotPasswordCommand =>
            _forgotPasswordCommand ?? (_forgotPasswordCommand = new Command(Handle_ForgotPassword));

        Command _changeLanguageCommand;
        public Command ChangeLanguageCommand =>
            _changeLanguageCommand ?? (_changeLanguageCommand = new Command(Handle_ChangeLanguageCommand));

        Command _findUsCommand;
        public Command FindUsCommand =>
            _findUsCommand ?? (_findUsCommand = new Command(Handle_FindUs));

        Command _signUpCommand;
        public Command SignUpCommand =>
            _signUpCommand ?? (_signUpCommand = new Command(Handle_SignUp));

        Command _getAQuoteCommand;
        public Command GetAQuoteCommand =>
            _getAQuoteCommand ?? (_getAQuoteCommand = new Command(Handle_GetAQuote));

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();

            // The remembered email is read first; when test mode is on, the branch below replaces
            // it.
            String email = SettingsService.Instance.RememberedUser;
            Email = email;

            ShouldRememberUser = SettingsService.Instance.ShouldRememberUser;

            // In test mode the fields show the fixed test phone number and ZIP instead of the
            // remembered values.
            if (SettingsService.Instance.IsTestOTP)
            {
                Email = SettingsService.PhoneNumberTest;
                Zip = SettingsService.ZipCodeTest;
            }
            else
            {
                Email = email;

                Zip = SettingsService.Instance.RememberedZip;
            }


        }

        void Handle_RememberUser()
        {
            ShouldRememberUser = !_shouldRememberUser;
        }

        async void Handle_Login()
        {
            if (!await ConfigAndConnectivityCheckAsync())
            {
                return;
            }

            // The test flag is recomputed on every login attempt, before field validation. Only
            // this exact combination of the three values sets it, and any other input clears it.
            if (this._email == "555-555-5555" && this._zip == "H0H0H0" && this._password == "<TEST_PASSWORD>")
            {
                SettingsService.Instance.IsTestOTP = true;
            }
            else
                SettingsService.Instance.IsTestOTP = false;

            // Fields are checked in the order email, ZIP, password. The first empty one receives
            // focus and login stops there. Only the email branch waits 300 ms before focusing.
            if (string.IsNullOrEmpty(_email))
            {
                await Task.Delay(300);
                focusAction?.Invoke(nameof(Email));

                return;
            }

            if (string.IsNullOrEmpty(_zip))
            {
                focusAction?.Invoke(nameof(Zip));
                return;
            }

            if (string.IsNullOrEmpty(_password))
            {
                focusAction?.Invoke(nameof(Password));
                return;
            }

            // These preferences are written only once all three fields are non-empty. They are
            // saved before authentication, so they stay stored even if Authenticate fails.
            // Email and ZIP are kept only for a user who asked to be remembered.
            SettingsService.Instance.RememberedUser = _shouldRememberUser ? _email : null;
            SettingsService.Instance.ShouldRememberUser = _shouldRememberUser;
            SettingsService.Instance.RememberedZip = _shouldRememberUser ? _zip : null;
            await Authenticate(_email, _password, _zip);
        }

        void Handle_ForgotPassword()
        {
            // Navigation is started here without being awaited.
            NavigationService.NavigateToAsync<ForgotPassword>(null);
        }

        void Handle_ChangeLanguageCommand()
        {
            if (_hasChangedDefaultLanguage)
            {
                languageChangedAction?.Invoke();
            }
            else
            {
                // Toggles between the two supported cultures. A Spanish current culture becomes
                // English, and any other culture, English included, becomes Spanish.
                var languageKey = LocalizedResources.Instance.CurrentCulture.Name == Constants.APPLANGUAGE_SPANISH_CULTURE ? Constants.APPLANGUAGE_ENGLISH_CULTURE : Constants.APPLANGUAGE_SPANISH_CULTURE;
                LocalizedResources.Instance.SetCulture(languageKey);

                _hasChangedDefaultLanguage = true;

                // The label is refreshed before the view is notified, so the view sees the new
                // text.
                SetLanguageSwitchText();
                languageChangedAction?.Invoke();
            }
        }

        public void SetLanguageSwitchText()
        {
            var cultureToUse = LocalizedResources.Instance.CurrentCulture.ToString();

            string languageSwitchOptionText = Constants.APPLANGUAGE_ENGLISH_NAME;

            // The label names the language the user can switch to. This is a substring match, so
            // any culture name containing the English key shows the Spanish option, and every other
            // culture shows English.
            languageSwitchOptionText = cultureToUse.IndexOf(Constants.APPLANGUAGE_ENGLISH_CULTURE) != -1 ? Constants.APPLANGUAGE_SPANISH_NAME : Constants.APPLANGUAGE_ENGLISH_NAME;

            LanguageSwitchOptionText = languageSwitchOptionText;
        }

        async void Handle_FindUs()
        {
            // Only the network is checked here, while login and quote also run
            // ConfigAndConnectivityCheckAsync.
            bool isNetworkAvailable = await ConnectivityManager.IsConnectedAsync();

            if (!isNetworkAvailable)
            {
                await ShowNoInternetConnectionAlert();
                return;
            }

            await NavigationService.NavigateToAsync<FindALocation>(null);
        }

        async void Handle_GetAQuote()
        {
            if (!await ConfigAndConnectivityCheckAsync())
            {
                return;
            }

            await Task.Delay(50);

            // Authenticated users go straight to the main tabs, which replace the root page.
            // Everyone else opens the quote web view on the navigation stack.
            var isUserAuthenticated = SettingsService.Instance.Authenticated;
            if (isUserAuthenticated)
            {
                await NavigationService.ResetApplicationMainPage<MainPage>(null);
            }
            else
            {
                await NavigationService.NavigateToAsync<GetQuoteWebView>(null);
            }
        }

        async void Handle_SignUp()
        {
            bool isNetworkAvailable = await ConnectivityManager.IsConnectedAsync();

            if (!isNetworkAvailable)
            {
                await ShowNoInternetConnectionAlert();
                return;
            }

            await NavigationService.NavigateToAsync<SignUp>(null);
        }

        /// <summary>
        /// Gets the API key, the login key for the user's email, ZIP and password, this device's key
        /// and the policy's GUID, keeps them in the settings and opens the main tabs. A refused step
        /// shows the server's message and stays on the login page.
        /// </summary>
        async Task Authenticate(string email, string password, string zip)
        {
            // IsBusy stays true across all four calls and is cleared before any message or
            // navigation.
            IsBusy = true;
            var settings = SettingsService.Instance;

            var apiResponse = await Request<ServiceResponseBase>(done => App.AsmxManager.ApiAuthetication(Constants.ApiAuthUserName, Constants.ApiAuthPassword, done));
            // Each step runs only if the previous one succeeded; otherwise the failed response is
            // passed along unchanged, so policyResponse ends up holding the first error. For
            // example, if Login fails, deviceResponse and policyResponse are both that login
            // response, and no device or policy call is made.
            var loginResponse = apiResponse.HasReturnError ? apiResponse : await Request<ServiceResponseBase>(done => App.AsmxManager.Login(zip, email, password, done));

            // The device key is created once and stored before the device call. It therefore
            // persists even when authentication fails and is reused on later attempts.
            if (string.IsNullOrEmpty(settings.DeviceIdentificationKey))
                settings.DeviceIdentificationKey = Guid.NewGuid().ToString();

            var deviceResponse = loginResponse.HasReturnError ? loginResponse : await Request<ServiceResponseBase>(done => App.AsmxManager.DeviceAuthentication(settings.DeviceIdentificationKey, done));
            // The policy call takes the API key and the device key, not the login key.
            var policyResponse = deviceResponse.HasReturnError ? deviceResponse : await Request<ServiceResponseBase>(done => App.AsmxManager.GetPolicyGUID(apiResponse.ReturnObject, deviceResponse.ReturnObject, done));
            IsBusy = false;

            if (policyResponse.HasReturnError)
            {
                // When the server sends no message, the generic invalid-details text is shown
                // instead.
                await NavigationService.ShowMessage(AppResources.AppName, string.IsNullOrEmpty(policyResponse.ReturnMessage) ? AppResources.InvalidUserDetails : policyResponse.ReturnMessage);
                return;
            }

            // Keys and the authenticated flags are saved only after all four steps succeed.
            settings.ApiAuthenticateKey = apiResponse.ReturnObject;
            settings.LoginAuthenticateKey = loginResponse.ReturnObject;
            settings.DeviceAuthenticateKey = deviceResponse.ReturnObject;
            settings.PolicyGUID = policyResponse.ReturnObject;
            settings.Authenticated = true;
            App.State.IsAuthenticated = true;

            await NavigationService.ResetApplicationMainPage<MainPage>(null);
        }

        /// <summary>
        /// Starts a service call and completes with the response its callback receives.
        /// </summary>
        static Task<TResponse> Request<TResponse>(Action<Action<TResponse>> call)
        {
            // The task completes when the service callback calls SetResult. If the service never
            // calls back, the task never completes, and a second SetResult call throws.
            var completion = new TaskCompletionSource<TResponse>();
            call(completion.SetResult);
            return completion.Task;
        }
    }
}
