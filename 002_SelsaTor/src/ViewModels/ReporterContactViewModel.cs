using System;
using SelsaTor.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Linq;
using SelsaTor.Models;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Services;
using SelsaTor.Services.Responses;
using Plugin.Connectivity;
using System.Threading.Tasks;
using Xamarin.Forms.GoogleMaps;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
	/// <summary>
	/// Collects the reporter's type, contact, carrier and policy data for a claim. SaveAndNext is
	/// enabled only while GetIsFormValid holds.
	/// </summary>
	public class ReporterContactViewModel : PageViewModelBase
    {
        #region Private Fields

        private bool _isReporterTypeRefreshed;
        private bool _isPhoneNumberValid;
        private bool _hasClaimNumber;
        private int _reporterType;
        private string _customReporterType;
        private string _insuranceCarrier;
        private string _policyNumber;
        private string _claimNumber;
        private ContactInfo _insuredContact;
        private ContactInfoViewModel _contactDetailsViewModel;
        private Command _saveAndNext;
        private ObservableCollection<PickerItem> _reporters = new ObservableCollection<PickerItem>();
        private List<string> _reporterTypeKeys;
        private Action<ReporterContactField> _onFocus;
        private Action<ClaimReporter> _submitted;
        private Action<int> _onReporterTypesLoaded;


        #endregion /Private Fields

        #region Public Properties

        public bool IsPhoneNumberValid
        {
            // Each input setter re-evaluates SaveAndNext so the button's enabled state follows the
            // form.
            set { _isPhoneNumberValid = value; SaveAndNext.ChangeCanExecute(); }
        }

        public bool HasClaimNumber
        {
            set { _hasClaimNumber = value; SaveAndNext.ChangeCanExecute(); }
        }

        public int ReporterType
        {
            set
            {
                // Returning on an equal value keeps a repeated picker event from clearing the
                // contact.
                if (_reporterType == value)
                    return;

                _reporterType = value;
                
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();

                // The first value set only records the type, so loading the page does not wipe
                // contact data already filled in.
                if (!_isReporterTypeRefreshed)
                {
                    _isReporterTypeRefreshed = true;
                    return;
                }
                    
                ClearContact();
                // int.MaxValue marks a custom reporter type with no picker entry, so it must never
                // be used as an index into _reporters.
                if (_reporterType != int.MaxValue)
                {
                    var pickerItem = _reporters[_reporterType];
                    if (pickerItem.Value == ClaimReporterTypeCodes.Insured)
                        LoadInsuredContact();
                }                
            }
        }

        public string CustomReporterType
        {
            set
            {
                if (_customReporterType == value)
                    return;

                _customReporterType = value;
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();
            }
        }

        public ContactInfoViewModel ContactDetailsViewModel
        {
            set
            {
                _contactDetailsViewModel = value;
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();
            }
        }

        public string InsuranceCarrier
        {
            set
            {
                if (_insuranceCarrier == value)
                    return;

                _insuranceCarrier = value;
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();
            }
        }

        public string PolicyNumber
        {
            set
            {
                if (_policyNumber == value)
                    return;

                _policyNumber = value;
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();
            }
        }

        public string ClaimNumber
        {
            set
            {
                if (_claimNumber == value)
                    return;

                _claimNumber = value;
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();
            }
        }

        public Action<ReporterContactField> OnFocus
        {
            set { _onFocus = value; }
        }

        public Action<ClaimReporter> Submitted
        {
            set { _submitted = value; }
        }

        public Action<int> OnReporterTypesLoaded
        {
            set { _onReporterTypesLoaded = value; }
        }

        public ObservableCollection<PickerItem> Reporters
        {
            set
            {
                _reporters = value;
                OnPropertyChanged();
            }
        }

        public Command SaveAndNext =>
            _saveAndNext ??
            (_saveAndNext = new Command(
                                async () => { await ValidateForm(); },
                                () =>
                                   {
                                       return GetIsFormValid();
                                   }));

        #endregion /Public Properties

        #region Constructor

        public ReporterContactViewModel()
        {
        }

        #endregion /Constructor

        #region Private Methods

        /// <summary>
        /// Builds the picker as Insured, then Driver for agent claims only, then Other.
        /// GetIsFormValid and ValidateFormData rely on Other being the last entry.
        /// </summary>
        private void LoadReporterTypes()
        {
            _reporters.Clear();

            _reporters.Add(
                        new PickerItem
                        {
                            Text = Constants.ClaimReporterTypes.Insured,
                            Value = ClaimReporterTypeCodes.Insured
                        });

            if (Claim.IsAgentClaim)
            {
                _reporters.Add(
                    new PickerItem
                    {
                        Text = Constants.ClaimReporterTypes.Driver,
                        Value = ClaimReporterTypeCodes.Driver
                    });
            }

            _reporters.Add(
                        new PickerItem
                        {
                            Text = Constants.ClaimReporterTypes.Other,
                            Value = ClaimReporterTypeCodes.Other
                        });

            _reporterTypeKeys = Constants.ClaimReporterTypes.GetTypes();

            var activeIndex = 0;
            // Finds the first key whose picker item matches the response's type. A key with no
            // matching item also stops the search. If nothing stops it, index 0 is kept.
            for (var i = 0; i < _reporterTypeKeys.Count; i++)
            {
                var pickerItem = _reporters.FirstOrDefault(r => r.Text == _reporterTypeKeys[i]);
                if (pickerItem != default)
                {
                    if (Response.ReporterType != pickerItem.Value)
                        continue;
                }

                activeIndex = i;
                break;
            }

            // Starts a repeating picker near its middle. For example, with 3 keys, repeat is 333,
            // so position is 333*3/2 + activeIndex, which is 499 + activeIndex. Integer division
            // rounds down.
            var multiplier = 1000;
            var repeat = multiplier > _reporterTypeKeys.Count ? multiplier / _reporterTypeKeys.Count : multiplier;
            int position = (repeat * _reporterTypeKeys.Count / 2) + activeIndex;

            _onReporterTypesLoaded?.Invoke(position);
        }

        public override void OnPageAppearing()
        {
            NavigationService.NeedsFingerprint = true;
            LoadReporterTypes();
        }

        private void LoadInsuredContact()
        {
            // The handlers are attached and detached in the same call, so they only exist while
            // IsConnected is checked.
            CrossConnectivity.Current.ConnectivityChanged += HandleConnectivityChanged;
            CrossConnectivity.Current.ConnectivityTypeChanged += HandleConnectivityTypeChanged;

            if (CrossConnectivity.Current.IsConnected)
            {
                SetInsuredContact(Response.DriverDetails);
            }

            CrossConnectivity.Current.ConnectivityChanged -= HandleConnectivityChanged;
            CrossConnectivity.Current.ConnectivityTypeChanged -= HandleConnectivityTypeChanged;
        }

        private void ClearContact()
        {
            _contactDetailsViewModel?.ClearValues();
        }

        /// <summary>
        /// A null response still yields a ContactInfo with every field null, which clears the
        /// contact view. _contactDetailsViewModel must already be set.
        /// </summary>
        public void SetInsuredContact(DriverInfoResponse driverInfoReponse)
        {
            _insuredContact = new ContactInfo
            {
                FirstName = driverInfoReponse?.InsuredFirstName,
                LastName = driverInfoReponse?.InsuredLastName,
                EmailAddress = driverInfoReponse?.EmailAddress,
                BusinessPhone = driverInfoReponse?.WorkPhone,
                HomePhone = driverInfoReponse?.HomePhone,
                CellPhone = driverInfoReponse ?.CellPhone
            };

            _contactDetailsViewModel.LoadDetails(_insuredContact);
        }

        /// <summary>
        /// For an update whose carrier is still empty, the driver info is fetched on a background
        /// task and onComplete fires only after that. Every other path calls onComplete right away.
        /// </summary>
        public void Load(ClaimReporter claimReporter, Action onComplete)
        {
            Claim = claimReporter;
            NavigationService.NeedsFingerprint = true;
            LoadNotificationMessage(() =>
            {
                if (claimReporter.IsUpdate)
                {
                    Response = claimReporter.Response.Reporter;

                    if (string.IsNullOrWhiteSpace(_insuranceCarrier))
                    {
                        // This task runs off the UI thread, so ValidateResponse and the completion
                        // callback run on a pool thread.
                        new Task(async () =>
                        {
                            DriverInfoResponse driverDetails = await GetDriverInfoContact();

                            if (driverDetails != null)
                            {
                                var response = new ReporterContactResponse
                                {
                                    DriverDetails = driverDetails
                                };

                                ValidateResponse(response);
                            }

                            InvokeOnComplete(onComplete);
                            
                        }).Start();
                    }
                    else
                    {
                        InvokeOnComplete(onComplete);
                    }
                    return;
                }

                ValidateForm();
                InvokeOnComplete(onComplete);
            });
        }

        /// <summary>
        /// Each failed check moves focus to the first invalid field and returns false without
        /// submitting.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            var isFormValid = GetIsFormValid();

            if (!isFormValid)
                return false;

            if (!_isPhoneNumberValid)
            {
                _onFocus?.Invoke(ReporterContactField.PhoneNumber);
                return false;
            }

            if (!_hasClaimNumber)
            {
                _onFocus?.Invoke(ReporterContactField.ClaimNumber);
                return false;
            }

            var isTypeValid = true;
            // A custom type is first checked by the service. Even if it passes, the picker is
            // rebuilt and false is returned, so the user has to confirm again.
            if (_reporterType == int.MaxValue)
            {
                isTypeValid = await ValidateFormData(await Services.GetReporterTypesAsync());
                if (!isTypeValid)
                {
                    _onFocus?.Invoke(ReporterContactField.ReporterType);
                    return false;
                }
                LoadReporterTypes();
                return false;
            }

            // Here _reporterType must be a real picker index. A custom description typed by the
            // user overrides the picker text.
            Response.ReporterType = _reporters[_reporterType].Value;
            Response.ReporterTypeDescription = string.IsNullOrEmpty(_customReporterType) ?
                                                            _reporters[_reporterType].Text :
                                                            _customReporterType;
            
            ValidateResponse(Response);
            _submitted?.Invoke(Claim);
            return true;
        }

        /// <summary>
        /// Besides returning the result, this updates IsEmailValid and may move focus to the email
        /// field. Any exception, such as a missing contact model, counts as invalid.
        /// </summary>
        private bool GetIsFormValid()
        {
            try
            {
                if (!base.AreRequiredFieldsAvailable())
                    return false;

                // An empty email is allowed. A non-empty one must match the trimmed email pattern.
                _contactDetailsViewModel.IsEmailValid = string.IsNullOrWhiteSpace(_contactDetailsViewModel.EmailAddress) ||
                                                        Regex.Match(_contactDetailsViewModel.EmailAddress.Trim(), Constants.RegEx.EmailAddress).Success;
                if (!_contactDetailsViewModel.IsEmailValid)
                {
                    _onFocus?.Invoke(ReporterContactField.Email);
                    return false;
                }

                // A custom type (int.MaxValue) is valid only while Other is the last picker entry
                // and a custom description has been entered.
                return !string.IsNullOrEmpty(_insuranceCarrier) &&
                       !string.IsNullOrEmpty(_policyNumber) &&
                       _isPhoneNumberValid &&
                       (_reporterType != int.MaxValue ||
                        (_reporterType == int.MaxValue && _reporters[_reporters.Count - 1].Value == ClaimReporterTypeCodes.Other)) &&
                       (_reporterType != int.MaxValue ||
                        !string.IsNullOrEmpty(_customReporterType));
            }
            catch (Exception)
            {
            }

            return false;
        }

        private async Task<bool> ValidateFormData(ValidateReporterTypesResponse response)
        {
            NavigationService.ShowActivity(string.Empty);

            ApiServiceResponse = response;

            // Any result other than ValidationError or Exception counts as a valid type.
            switch (ApiServiceResponse.Result)
            {
                case ServiceResult.ValidationError:
                    // On a validation error, the last entry (Other) is replaced by the type codes
                    // the service returned, and the custom text is dropped.
                    _customReporterType = string.Empty;
                    _reporters.RemoveAt(_reporters.Count - 1);
                    foreach (var pickerItem in response.ReporterTypeCodes)
                    {
                        _reporters.Add(new PickerItem
                        {
                            Text = pickerItem.Text,
                            Value = pickerItem.Value
                        });
                    }
                    NavigationService.HideActivity();
                    NavigationService.ShowClaimAlert(ApiServiceResponse.ClaimNumber);
                    return false;

                case ServiceResult.Exception:
                    NavigationService.HideActivity();
                    NavigationService.ShowClaimAlert(ApiServiceResponse.ClaimNumber);
                    return false;
            }

            NavigationService.HideActivity();
            return true;
        }

        
        #endregion /Private Methods
    }
}
