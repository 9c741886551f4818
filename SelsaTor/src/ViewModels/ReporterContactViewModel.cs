/*
 * Backs a claim-reporting page where the user picks who is reporting and gives a contact. Unless
 * the reporter is the insured, the user also gives the claimant's carrier, policy number and an
 * optional claim number. Every editable property setter calls SaveAndNext.ChangeCanExecute, so the
 * command's enabled state follows GetFormError, which returns the first missing-field message or
 * null. Picking a reporter type clears the contact view model and, for the insured, fills it
 * asynchronously from the policy's drivers, while Load restores a saved reporter through the
 * backing fields and skips that clear-and-fetch. Running SaveAndNext checks the form, then the
 * contact, and hands a new ClaimReporter to the Submitted callback.
 */
using System;
using SelsaTor.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Linq;
using SelsaTor.Models;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Services.ApplicationServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
	/// <summary>
	/// Collects the reporter's type, contact, carrier and policy data for a claim. SaveAndNext is
	/// enabled only while GetIsFormValid holds.
	/// The contact is checked when it runs.
	/// </summary>
	public class ReporterContactViewModel : PageViewModelBase
    {
        #region Private Fields

        /// <summary>
        /// Written straight from ValidateForm after the contact check: true unless the contact's
        /// first error is the phone field.
        /// </summary>
        private bool _isPhoneNumberValid;
        private bool _hasClaimNumber;
        /// <summary>
        /// -1 means nothing picked yet; GetFormError reports the mandatory-type message for any
        /// negative value, and OnPageAppearing passes it to the view as is.
        /// </summary>
        private int _reporterType = -1;
        private string _customReporterType;
        private string _insuranceCarrier;
        private string _policyNumber;
        private string _claimNumber;
        /// <summary>
        /// Snapshot built by SetInsuredContact from the fetched driver; it keeps FirstName and
        /// LastName, which are not copied into the contact view model.
        /// </summary>
        private ContactInfo _insuredContact;
        private ClaimReporter _claimReporter;
        private ContactInfoViewModel _contactDetailsViewModel;
        private Command _saveAndNext;
        /// <summary>
        /// Filled by LoadReporterTypes with each item's Value equal to its index, which
        /// ReporterType and the ClaimReporterType comparisons rely on.
        /// </summary>
        private ObservableCollection<PickerItem> _reporters = new ObservableCollection<PickerItem>();
        private Action<ReporterContactField> _onFocus;
        private Action<ClaimReporter> _submitted;
        /// <summary>
        /// Called with the current reporter index so the view can select the matching picker entry.
        /// </summary>
        private Action<int> _onReporterTypesLoaded;


        #endregion /Private Fields

        #region Public Properties

        public bool IsPhoneNumberValid
        {
            get { return _isPhoneNumberValid; }
            // Raises no property change; it only asks SaveAndNext to re-query GetIsFormValid.
            set { _isPhoneNumberValid = value; SaveAndNext.ChangeCanExecute(); }
        }

        /// <summary>
        /// Whether the claimant already has a claim number with their carrier; then it is required.
        /// </summary>
        public bool HasClaimNumber
        {
            get { return _hasClaimNumber; }
            // Turning this on makes a blank ClaimNumber fail GetFormError, so the command is
            // re-queried here.
            set { _hasClaimNumber = value; OnPropertyChanged(); SaveAndNext.ChangeCanExecute(); }
        }

        /// <summary>
        /// The picker index, which is the ClaimReporterType. -1 (nothing picked, as the picker
        /// reports while its list is rebuilt) is not taken.
        /// </summary>
        public int ReporterType
        {
            get { return _reporterType; }
            set
            {
                // Picking the same type again returns here, so the contact typed so far is not
                // cleared.
                if (_reporterType == value)
                    return;
                if (value < 0)
                    return;

                _reporterType = value;
                
                // IsInsuredReporter and IsOtherReporter derive from the index, so they are raised
                // with it to switch the visible fields.
                OnPropertyChanged();
                OnPropertyChanged(nameof(IsInsuredReporter));
                OnPropertyChanged(nameof(IsOtherReporter));
                SaveAndNext.ChangeCanExecute();

                // A new type starts a new contact; the insured's comes from the policy.
                ClearContact();
                // Value equals the index (see LoadReporterTypes), so this test matches
                // IsInsuredReporter; the fetch starts after ClearContact so the fetched contact is
                // not wiped.
                var pickerItem = _reporters[_reporterType];
                if (pickerItem.Value == (int)ClaimReporterType.Insured)
                    LoadInsuredContact();
            }
        }

        /// <summary>
        /// The insured reports for themself, so no claimant carrier, policy or claim number is
        /// asked for; Other asks for a description of the reporter.
        /// </summary>
        public bool IsInsuredReporter => _reporterType == (int)ClaimReporterType.Insured;

        public bool IsOtherReporter => _reporterType == (int)ClaimReporterType.Other;

        public string CustomReporterType
        {
            get { return _customReporterType; }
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
            get { return _contactDetailsViewModel; }
            set
            {
                // No equality check: each assignment replaces the instance, as Load does with
                // FromContactInfo.
                _contactDetailsViewModel = value;
                OnPropertyChanged();
                SaveAndNext.ChangeCanExecute();
            }
        }

        public string InsuranceCarrier
        {
            get { return _insuranceCarrier; }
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
            get { return _policyNumber; }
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
            get { return _claimNumber; }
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
            get { return _reporters; }
            set
            {
                // Replacing the collection notifies the view but does not rebuild items or
                // re-check the current index against it.
                _reporters = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Created lazily on first access, which happens in the first setter that calls
        /// ChangeCanExecute. The execute delegate discards ValidateForm's bool; outcomes reach the
        /// page through the messages shown and the Submitted callback.
        /// </summary>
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
            // Set on the field, not the property, so no notification or ChangeCanExecute runs
            // during construction; name and phone are mandatory for every reporter type.
            _contactDetailsViewModel = new ContactInfoViewModel { IsNameMandatory = true, IsPhoneMandatory = true };
            LoadReporterTypes();
        }

        #endregion /Constructor

        #region Private Methods

        /// <summary>
        /// Builds the picker from the six reporter types, in ClaimReporterType order, so a picker
        /// index is the type's value. Other is the last entry.
        /// </summary>
        private void LoadReporterTypes()
        {
            // Cleared first so a repeated call does not append the six names twice.
            _reporters.Clear();

            var reporterTypeNames = new[] { AppResources.ReporterType1, AppResources.ReporterType2, AppResources.ReporterType3, AppResources.ReporterType4, AppResources.ReporterType5, AppResources.ReporterType6 };
            for (var i = 0; i < reporterTypeNames.Length; i++)
            {
                _reporters.Add(
                            new PickerItem
                            {
                                Text = reporterTypeNames[i],
                                Value = i
                            });
            }

            // No callback can be assigned while the constructor runs this, so at that point the
            // call does nothing; OnPageAppearing delivers the index once the view has set
            // OnReporterTypesLoaded.
            _onReporterTypesLoaded?.Invoke(_reporterType);
        }

        public override void OnPageAppearing()
        {
            // Re-sends the current index each time the page shows, such as the type restored by
            // Load, so the picker re-selects it; -1 when nothing was picked.
            _onReporterTypesLoaded?.Invoke(_reporterType);
        }

        /// <summary>
        /// The insured's contact is the policy's first driver, fetched from the service.
        /// </summary>
        private void LoadInsuredContact()
        {
            // Without a connection the fetch is skipped and the contact stays as ClearContact left
            // it.
            if (ConnectivityManager.IsConnected)
            {
                var settings = SettingsService.Instance;
                App.AsmxManager.GetSelsaTorInsuredDrivers(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, response =>
                {
                    // The type is re-checked in the callback because the user may pick another
                    // type while the request is outstanding; without this a late response would
                    // overwrite that reporter's contact. With no drivers FirstOrDefault gives null
                    // and every field is set to null.
                    if (!response.HasReturnError && _reporterType == (int)ClaimReporterType.Insured)
                        SetInsuredContact(response.ResponseData?.Drivers?.FirstOrDefault());
                });
            }
        }

        private void ClearContact()
        {
            _contactDetailsViewModel?.Clear();
        }

        public void SetInsuredContact(DriverInfoResponse driverInfoReponse)
        {
            // Every read is null-conditional, so a null driver yields an all-null contact. Phone
            // takes the cell number unless it is null, then the home number: a null cell with a
            // home number set gives the home number.
            _insuredContact = new ContactInfo
            {
                Name = driverInfoReponse?.Name,
                FirstName = driverInfoReponse?.FirstName,
                LastName = driverInfoReponse?.LastName,
                Email = driverInfoReponse?.Email,
                Phone = driverInfoReponse?.CellPhone ?? driverInfoReponse?.HomePhone,
                StreetAddress = driverInfoReponse?.AddressLine1,
                City = driverInfoReponse?.City,
                Zip = driverInfoReponse?.Zip
            };

            // Only these six fields reach the form; FirstName and LastName stay in
            // _insuredContact.
            _contactDetailsViewModel.Name = _insuredContact.Name;
            _contactDetailsViewModel.Phone = _insuredContact.Phone;
            _contactDetailsViewModel.Email = _insuredContact.Email;
            _contactDetailsViewModel.StreetAddress = _insuredContact.StreetAddress;
            _contactDetailsViewModel.City = _insuredContact.City;
            _contactDetailsViewModel.Zip = _insuredContact.Zip;
        }

        /// <summary>
        /// Fills the form from a saved reporter (resuming a claim); the type is set without the
        /// contact being cleared or fetched again. onComplete is called when done.
        /// </summary>
        public void Load(ClaimReporter claimReporter, Action onComplete)
        {
            // Backing fields are set directly so the ReporterType setter's clear-and-fetch does
            // not run and the saved contact survives.
            _claimReporter = claimReporter;
            _reporterType = claimReporter.ReporterType;
            _customReporterType = claimReporter.CustomReporterType;
            _insuranceCarrier = claimReporter.InsuranceCarrier;
            _policyNumber = claimReporter.PolicyNumber;
            _claimNumber = claimReporter.ClaimNumber;
            // Derived from the saved number: null or empty gives false, so a reporter saved
            // without a claim number resumes with the switch off.
            _hasClaimNumber = !string.IsNullOrEmpty(claimReporter.ClaimNumber);
            // Through the property, which notifies and re-queries SaveAndNext; FromContactInfo
            // yields a fresh view model, so the mandatory flags are set again after it.
            ContactDetailsViewModel = ContactInfoViewModel.FromContactInfo(claimReporter.ContactDetails);
            _contactDetailsViewModel.IsNameMandatory = true;
            _contactDetailsViewModel.IsPhoneMandatory = true;

            // Raised by name because the fields were written without their setters.
            foreach (var name in new[] { nameof(ReporterType), nameof(IsInsuredReporter), nameof(IsOtherReporter), nameof(CustomReporterType), nameof(InsuranceCarrier), nameof(PolicyNumber), nameof(ClaimNumber), nameof(HasClaimNumber) })
                OnPropertyChanged(name);
            SaveAndNext.ChangeCanExecute();
            onComplete?.Invoke();
        }

        /// <summary>
        /// Each failed check moves focus to the first invalid field and returns false without
        /// submitting.
        /// The user is told what is missing.
        /// </summary>
        private async Task<bool> ValidateForm()
        {
            // Form-level fields are checked before the contact, so a missing type or carrier is
            // reported before any contact error.
            var isFormValid = GetIsFormValid();

            if (!isFormValid)
            {
                await NavigationService.ShowMessage(AppResources.ReportClaimStep1Heading, GetFormError());
                return false;
            }

            // SetErrorIfAny records the contact's first invalid field in ErrorField; None means
            // the contact passed.
            await _contactDetailsViewModel.SetErrorIfAny();
            // Assigned to the field, so IsPhoneNumberValid's ChangeCanExecute does not run here.
            _isPhoneNumberValid = _contactDetailsViewModel.ErrorField != ContactField.Phone;
            if (_contactDetailsViewModel.ErrorField != ContactField.None)
            {
                _contactDetailsViewModel.Focus(_contactDetailsViewModel.ErrorField);
                await NavigationService.ShowMessage(AppResources.ReportClaimStep1Heading, _contactDetailsViewModel.ValidationMessage);
                return false;
            }

            // A custom description typed by the user stands for Other.
            _claimReporter = new ClaimReporter
            {
                ReporterType = _reporterType,
                CustomReporterType = _reporterType == (int)ClaimReporterType.Other ? _customReporterType : null,
                InsuranceCarrier = IsInsuredReporter ? null : _insuranceCarrier,
                PolicyNumber = IsInsuredReporter ? null : _policyNumber,
                ClaimNumber = IsInsuredReporter || !_hasClaimNumber ? null : _claimNumber,
                ContactDetails = _contactDetailsViewModel.ToContactInfo()
            };
            
            // Reached only after both checks pass. Fields that do not apply are nulled in the
            // ClaimReporter above, so values typed before switching type are not submitted: a
            // carrier typed for a claimant followed by a switch to Insured gives InsuranceCarrier
            // null, and a claim number with HasClaimNumber off also gives null.
            _submitted?.Invoke(_claimReporter);
            return true;
        }

        /// <summary>
        /// The reporter type must be picked (Other with a description); a claimant-side reporter
        /// also gives the carrier and policy number, and the claim number when they have one.
        /// </summary>
        private bool GetIsFormValid()
        {
            return GetFormError() == null;
        }

        private string GetFormError()
        {
            // Checks run in order and the first failure is returned, so the message names the
            // earliest missing field: Other with a blank description reports the description even
            // if the carrier is also blank.
            if (_reporterType < 0)
                return AppResources.ReporterContactValidationMandatoryReporterType;
            if (_reporterType == (int)ClaimReporterType.Other && string.IsNullOrWhiteSpace(_customReporterType))
                return AppResources.ReporterContactValidationMandatoryCustomReporterType;
            // The insured skips the carrier, policy and claim checks; Other does not, so it also
            // needs a carrier and a policy number.
            if (IsInsuredReporter)
                return null;
            if (string.IsNullOrWhiteSpace(_insuranceCarrier))
                return AppResources.ReporterContactValidationMandatoryCarrier;
            if (string.IsNullOrWhiteSpace(_policyNumber))
                return AppResources.ReporterContactValidationMandatoryPolicyNumber;
            // Whitespace-only text counts as missing here, as in the checks above.
            if (_hasClaimNumber && string.IsNullOrWhiteSpace(_claimNumber))
                return AppResources.ReporterContactValidationMandatoryClaimNumber;
            return null;
        }

        #endregion /Private Methods
    }
}
