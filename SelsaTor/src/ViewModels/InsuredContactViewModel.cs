/*
 * Holds the state of a claim step that records the policy contact, the person who drove and any
 * passengers, and turns it into one InsuredContact when submitted. Load copies a saved claim in
 * and then starts LoadSelsaTorVehicleDetails, which fetches the policy's drivers and, only after
 * that answer, its vehicles, then reselects the saved driver and vehicle. Picking a driver goes
 * through the SelectDriver command, which fills OtherDriverContactInfoViewModel either with a copy
 * of a policy driver or with a typed-in contact, so that one view model always carries the driver.
 * SaveAndNext runs ValidateOnSubmit and, on success, hands the built InsuredContact to the
 * Submitted callback.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using System.Linq;
using SelsaTor.Services.Responses.Models;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Claim-contact screen state: owner, the driver (one of the policy's or another) and
    /// passengers, plus the policy's drivers and vehicles fetched from the service.
    /// </summary>
    public class InsuredContactViewModel : PageViewModelBase
    {
        //witness fields
        private bool _showOtherDriverContact;
        private bool _isOtherDriver;
        private bool _isIncludedDriversRefreshing;
        private bool _isPassengersRefreshing;
        private bool _hasInsuredDrivers;
        private bool _hasPassengers;
        private int _selectedDriverID;
        private int _selsaTorSelectedVehicleIndex;

        //data fields
        private string _policyNumber;
        private string _vehicleInfo;
        private string _vehicleTitle;
        private ContactInfo _otherDriverContact;
        private ContactInfoViewModel _policyContactInfoViewModel;
        private ContactInfoViewModel _otherDriverContactInfoViewModel;
        private ObservableCollection<DriverInfo> _includedDrivers;
        private ObservableCollection<InsuredVehicleInfo> _selsaTorVehicles;
        private ObservableCollection<ContactInfoViewModel> _passengerContactInfoViewModels;

        //commands
        private Command _saveAndNext;
        private Command _addPassenger;
        private Command<int> _selectDriver;

        /// <summary>
        /// Starts every contact form and list empty, so bindings and the commands never see null
        /// before Load runs.
        /// </summary>
        public InsuredContactViewModel()
        {
            IsValidated = false;
            PolicyContactInfoViewModel = new ContactInfoViewModel { IsNameMandatory = true };
            OtherDriverContactInfoViewModel = new ContactInfoViewModel { IsNameMandatory = true };
            IncludedDrivers = new ObservableCollection<DriverInfo>();
            PassengerContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
            SelsaTorVehicles = new ObservableCollection<InsuredVehicleInfo>();

            //save & next button event
            _saveAndNext = new Command(async () =>
            {
                // Nothing is submitted until every contact passes.
                if (!await ValidateOnSubmit())
                    return;
                // Set before the contact is built and never cleared again in this class, so it
                // stays true after the first successful submit.
                IsValidated = true;

                //the insured drove unless "other driver" was picked
                var insuredContact = new InsuredContact
                {
                    IsInsuredDriver = !_isOtherDriver,
                    PolicyNumber = _policyNumber,
                    VehicleInfo = _vehicleInfo,
                    VehicleTitle = _vehicleTitle,
                    PolicyContact = _policyContactInfoViewModel.ToContactInfo()
                };

                //passenger addition
                insuredContact.Passengers = new List<ContactInfo>();
                // Passengers go out in list order, which is also their ID order after any
                // deletion.
                foreach (var passengerContactViewModel in _passengerContactInfoViewModels)
                {
                    insuredContact.Passengers.Add(passengerContactViewModel.ToContactInfo());
                }

                //the driver: the policy driver picked, or the other driver typed in
                insuredContact.OtherDriverContact = _otherDriverContactInfoViewModel.ToContactInfo();

                // With no Submitted callback set, the contact is built and then dropped.
                Submitted?.Invoke(insuredContact);
            });

            //add passenger event
            _addPassenger = new Command(() =>
            {
                // The limit counts the passengers already in the list, so with a limit of 4 the
                // fifth tap shows the message and adds nothing.
                if (_passengerContactInfoViewModels.Count >= Constants.MAX_PASSENGERS)
                {
                    NavigationService.ShowMessage(AppResources.ReportClaimStep3Heading, AppResources.MaximumPassengerLimit);
                    return;
                }
                // The new passenger's ID is the current count, which keeps each ID equal to its
                // list position.
                _passengerContactInfoViewModels.Add(NewPassenger(_passengerContactInfoViewModels.Count));
                HasPassengers = true;
            });

            // The parameter is a DriverInfo ID, where 0 means "other driver".
            _selectDriver = new Command<int>((driverID) =>
            {
                this.Handle_SelectDriver(driverID);
            });

            //on destroy of item
            MessagingCenter.Instance.Subscribe<object, int>(this, "DeletePassenger", (caller, passengerIndex) =>
            {
                this.Handle_DeletePassenger(passengerIndex);
            });
        }

        /// <summary>
        /// Fetches the policy's drivers, then its vehicles, and selects the driver and vehicle of
        /// the claim (the first ones for a new claim). The calls answer on the main thread;
        /// IsBusy is cleared on every path.
        /// </summary>
        void LoadSelsaTorVehicleDetails()
        {
            // Stays true until one of the callbacks below clears it.
            IsBusy = true;
            var settings = SettingsService.Instance;
            // The vehicle request is started only inside this callback, so vehicles are always
            // fetched after the driver list is rebuilt.
            App.AsmxManager.GetSelsaTorInsuredDrivers(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, async serviceResponse =>
            {
                // Assigning IncludedDrivers raises OnIncludedDriversUpdated while the new list is
                // still empty; the drivers added afterwards are reported only through the
                // collection's own change events.
                if (!serviceResponse.HasReturnError)
                {
                    //insured drivers
                    IncludedDrivers = new ObservableCollection<DriverInfo>();
                    // IDs run 1, 2, 3… in response order, so two drivers get IDs 1 and 2 and the
                    // "other" entry added after them takes ID 0 at index 2.
                    foreach (var driverResponse in serviceResponse.ResponseData?.Drivers ?? new List<DriverInfoResponse>())
                    {
                        var driver = new DriverInfo
                        {
                            ID = _includedDrivers.Count + 1,
                            Name = $"{driverResponse.FirstName} {driverResponse.LastName}".Trim(),
                            Phone = driverResponse.CellPhone ?? driverResponse.HomePhone,
                            Email = driverResponse.Email,
                            Address = driverResponse.AddressLine1,
                            City = driverResponse.City,
                            Zip = driverResponse.Zip,
                            DOB = driverResponse.DateOfBirth
                        };
                        _includedDrivers.Add(driver);
                    }

                    int driversCount = _includedDrivers.Count;
                    // Counted before the "other" entry is appended, so it reflects only real
                    // policy drivers.
                    HasInsuredDrivers = driversCount > 0;
                    // "Other driver" closes the list, under ID 0.
                    _includedDrivers.Add(new DriverInfo { ID = 0, Name = AppResources.OtherCheckBoxLabel });

                    // The insured is the policy's first driver, unless the claim already names one.
                    if (string.IsNullOrEmpty(_policyContactInfoViewModel.Name) && driversCount > 0)
                    {
                        // Index 0 is the first policy driver here, because driversCount > 0
                        // guarantees the "other" entry is not first.
                        var insured = _includedDrivers[0].AsContactInfo();
                        _policyContactInfoViewModel.Name = insured.Name;
                        _policyContactInfoViewModel.Phone = insured.Phone;
                        _policyContactInfoViewModel.Email = insured.Email;
                        _policyContactInfoViewModel.StreetAddress = insured.StreetAddress;
                        _policyContactInfoViewModel.City = insured.City;
                        _policyContactInfoViewModel.Zip = insured.Zip;
                    }

                    // Raised after the driver list is built.
                    InsuredFetched?.Invoke(serviceResponse.ResponseData?.Drivers?.FirstOrDefault());

                    //on driver page contact refresh: the saved driver, else the first one
                    var selectedDriverID = _isOtherDriver ? 0 : (_includedDrivers.FirstOrDefault(item => item.ID > 0 && item.Name == _otherDriverContact?.Name) ?? _includedDrivers.FirstOrDefault())?.ID ?? default(int);
                    // Traced: a saved claim with a typed-in driver selects 0; a saved policy
                    // driver is found again by name; otherwise the first entry is picked, which is
                    // ID 1, or ID 0 ("other") when the policy has no drivers.
                    SelectDriver.Execute(selectedDriverID);

                    // vin
                    App.AsmxManager.GetSelsaTorVehicles(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, serviceResponse2 =>
                    {
                        // A failed vehicle request shows no message and leaves the vehicle list
                        // empty; only IsBusy is cleared.
                        if (!serviceResponse2.HasReturnError)
                        {
                            SelsaTorVehicles = new ObservableCollection<InsuredVehicleInfo>(serviceResponse2.ResponseData?.VehicleList ?? new List<InsuredVehicleInfo>());

                            /*** set selsator vehicle list in the picker: the saved vehicle, else the first ***/
                            int selsaTorVehicleIndex = Math.Max(0, _selsaTorVehicles.ToList().FindIndex(x => x.VehicleTitle == _vehicleTitle));
                            // Resetting the backing field makes the assignment below differ from
                            // the stored value, which the setter needs before it re-derives
                            // VehicleTitle and VehicleInfo, even when the index is unchanged.
                            _selsaTorSelectedVehicleIndex = -1;
                            SelsaTorSelectedVehicleIndex = _selsaTorVehicles.Count > 0 ? selsaTorVehicleIndex : -1;
                            // Passes the value the setter stored, -1 when there are no vehicles,
                            // so the view's picker matches the model.
                            SetSelsaTorVehiclePickerIndex?.Invoke(_selsaTorSelectedVehicleIndex);
                            /*** /set selsator vehicle list in the picker ***/
                        }
                        IsBusy = false;
                    });
                }
                else
                {
                    IsBusy = false;
                    await NavigationService.ShowMessage(AppResources.ReportClaimStep3Heading, serviceResponse.ReturnMessage);
                }
            });
        }

        /// <summary>
        /// The three fields are set directly, so no property-changed notice is raised for them
        /// here.
        /// </summary>
        public void Load(InsuredContact insuredContact)
        {
            _policyNumber = insuredContact.PolicyNumber;
            _vehicleTitle = insuredContact.VehicleTitle;
            _vehicleInfo = insuredContact.VehicleInfo;

            //clean 
            IncludedDrivers = new ObservableCollection<DriverInfo>();
            PassengerContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
            SelsaTorVehicles = new ObservableCollection<InsuredVehicleInfo>();

            PolicyContactInfoViewModel = ContactInfoViewModel.FromContactInfo(insuredContact.PolicyContact);
            // A fresh view model from FromContactInfo does not keep the mandatory-name flag, so it
            // is set again.
            _policyContactInfoViewModel.IsNameMandatory = true;
            foreach (ContactInfo passenger in insuredContact.Passengers)
            {
                // Each passenger is numbered by its position as it is added, so IDs are 0, 1, 2…
                // for deletion.
                var passengerContactInfoViewModel = NewPassenger(_passengerContactInfoViewModels.Count);
                passengerContactInfoViewModel.Name = passenger.Name;
                passengerContactInfoViewModel.Phone = passenger.Phone;
                passengerContactInfoViewModel.Email = passenger.Email;
                passengerContactInfoViewModel.StreetAddress = passenger.StreetAddress;
                passengerContactInfoViewModel.City = passenger.City;
                passengerContactInfoViewModel.Zip = passenger.Zip;
                _passengerContactInfoViewModels.Add(passengerContactInfoViewModel);
            }
            HasPassengers = _passengerContactInfoViewModels.Count > 0;

            // The saved driver is picked again once the policy's drivers are in.
            _otherDriverContact = insuredContact.OtherDriverContact;
            // A stored driver contact counts as "other driver" only when the claim also says the
            // insured did not drive.
            _isOtherDriver = insuredContact.OtherDriverContact != null && !insuredContact.IsInsuredDriver;
            if (_isOtherDriver)
            {
                OtherDriverContactInfoViewModel = ContactInfoViewModel.FromContactInfo(insuredContact.OtherDriverContact);
                _otherDriverContactInfoViewModel.IsNameMandatory = true;
            }

            // Must run after _otherDriverContact and _isOtherDriver are set, because the driver
            // reselection in the fetch callback reads them.
            LoadSelsaTorVehicleDetails();
        }

        /// <summary>
        /// Runs for every picker choice and once after each driver fetch; the last step tells the
        /// view whether the typed-in driver form applies.
        /// </summary>
        private void Handle_SelectDriver(int driverID)
        {
            // Leaving a policy driver for "other driver" starts an empty form.
            if (driverID == default(int) && _selectedDriverID != default(int))
                OtherDriverContactInfoViewModel = new ContactInfoViewModel { IsNameMandatory = true };

            IsOtherDriver = driverID == default(int);
            // With an empty list the form is shown even for a non-zero ID, since there is no
            // driver to copy.
            ShowOtherDriverContact = _isOtherDriver || _includedDrivers.Count < 1;

            DriverInfo selectedDriver = _includedDrivers.FirstOrDefault(item => item.ID == driverID);
            // An ID not in the list falls back to 0.
            _selectedDriverID = selectedDriver?.ID ?? 0;
            // SelectedDriverIndex is computed, so it is announced by hand after the ID changes.
            OnPropertyChanged(nameof(SelectedDriverIndex));
            if (!_isOtherDriver)
            {
                LoadSelectedDriver(selectedDriver.ID);
            }
            DriverSelected?.Invoke(_isOtherDriver);
        }

        /// <summary>
        /// The policy driver's details are copied into a new view model, so edits on screen never
        /// change the DriverInfo in the list.
        /// </summary>
        private void LoadSelectedDriver(int driverID)
        {
            _otherDriverContactInfoViewModel = ContactInfoViewModel.FromContactInfo(_includedDrivers.FirstOrDefault(driver => driver.ID == driverID).AsContactInfo());
            _otherDriverContactInfoViewModel.IsNameMandatory = true;
            // The backing field was written directly, so the change is announced here instead of
            // through the setter.
            OnPropertyChanged(nameof(OtherDriverContactInfoViewModel));
        }

        private void Handle_DeletePassenger(int passengerIndex)
        {
            // The index is the passenger's ID, which is its position in the list, or RemoveAt
            // throws; the rest are renumbered.
            _passengerContactInfoViewModels.RemoveAt(passengerIndex);
            for (int index = 0; index < _passengerContactInfoViewModels.Count; index++)
                _passengerContactInfoViewModels[index].ID = index;
            HasPassengers = _passengerContactInfoViewModels.Count > 0;
        }

        /// <summary>
        /// OnDelete points back to Handle_DeletePassenger, so the index the passenger passes must
        /// be its current ID.
        /// </summary>
        private ContactInfoViewModel NewPassenger(int index)
        {
            return new ContactInfoViewModel
            {
                ID = index,
                DisplayHeadingFormat = AppResources.PassengerContactHeadingFormat,
                ShowHeading = true,
                CanDelete = true,
                IsNameMandatory = true,
                OnDelete = Handle_DeletePassenger
            };
        }

        //contact data validation
        public async Task<bool> ValidateOnSubmit()
        {
            bool isValid = true;

            //Vehicle
            if (string.IsNullOrEmpty(_vehicleInfo))
            {
                // A missing vehicle ends the check at once; no contact is validated until a
                // vehicle is picked.
                OnFocus?.Invoke(SelsaTorInsuredContactField.VehicleDescription);
                await NavigationService.ShowMessage(AppResources.ReportClaimStep3Heading, AppResources.MandatorySelsaTorVehicleDetailsValidation);
                return false;
            }

            //Policy-Owner/Insured
            await _policyContactInfoViewModel.SetErrorIfAny();
            if (_policyContactInfoViewModel.ErrorField != ContactField.None)
            {
                _policyContactInfoViewModel.Focus(_policyContactInfoViewModel.ErrorField);
                await NavigationService.ShowMessage(AppResources.ReportClaimStep3Heading, _policyContactInfoViewModel.ValidationMessage);
                isValid = false;
            }

            //Includeded Driver: a policy driver's contact comes from the policy
            if (isValid && _showOtherDriverContact)
            {
                await _otherDriverContactInfoViewModel.SetErrorIfAny();
                if (_otherDriverContactInfoViewModel.ErrorField != ContactField.None)
                {
                    _otherDriverContactInfoViewModel.Focus(_otherDriverContactInfoViewModel.ErrorField);
                    // An empty name means no driver was given, so the select-driver message is
                    // shown instead of the field's own message.
                    await NavigationService.ShowMessage(AppResources.ReportClaimStep3Heading, string.IsNullOrWhiteSpace(_otherDriverContactInfoViewModel.Name) ? AppResources.MandatorySelsaTorSelectInsuredDriverValidation : _otherDriverContactInfoViewModel.ValidationMessage);
                    isValid = false;
                }
            }

            //Passengers
            if (isValid && _passengerContactInfoViewModels.Count > 0)
            {
                // Stops at the first passenger with an error, so later passengers are not checked.
                foreach (var passenger in _passengerContactInfoViewModels)
                {
                    await passenger.SetErrorIfAny();

                    if (passenger.ErrorField != ContactField.None)
                    {
                        //focus on element
                        passenger.Focus(passenger.ErrorField);
                        await NavigationService.ShowMessage(AppResources.ReportClaimStep3Heading, passenger.ValidationMessage);

                        isValid = false;
                        break;
                    }
                }
            }

            return isValid;
        }


        //************ Witness fields ****************//

        /// <summary>
        /// The vehicle picked in the list; its title and VIN become the claim's vehicle.
        /// </summary>
        public int SelsaTorSelectedVehicleIndex
        {
            get => _selsaTorSelectedVehicleIndex;
            set
            {
                // The title and VIN text are derived only when the value actually changes and is a
                // valid position, so -1 leaves VehicleTitle and VehicleInfo as they were.
                if (SetProperty(ref _selsaTorSelectedVehicleIndex, value) && value >= 0 && value < _selsaTorVehicles.Count)
                {
                    VehicleTitle = _selsaTorVehicles[value].VehicleTitle;
                    // The claim's vehicle is shown as the title followed by "(VIN …)" with the
                    // vehicle's VIN in the brackets.
                    VehicleInfo = $"{_selsaTorVehicles[value].VehicleTitle} (VIN {_selsaTorVehicles[value].VIN})";
                }
            }
        }

        /// <summary>
        /// Where the picked driver is in IncludedDrivers, for the driver picker.
        /// </summary>
        public int SelectedDriverIndex => _includedDrivers.IndexOf(_includedDrivers.FirstOrDefault(item => item.ID == _selectedDriverID && (item.ID > 0 || _isOtherDriver)));

        /// <summary>
        /// Bound to the visibility of the typed-in driver form, and read by ValidateOnSubmit to
        /// decide whether that form is validated.
        /// </summary>
        public bool ShowOtherDriverContact
        {
            get => _showOtherDriverContact;
            set { SetProperty(ref _showOtherDriverContact, value); }
        }

        /// <summary>
        /// Also stored as IsInsuredDriver, inverted, in the submitted contact.
        /// </summary>
        public bool IsOtherDriver
        {
            get => _isOtherDriver;
            set { SetProperty(ref _isOtherDriver, value); }
        }

        public bool IsIncludedDriversRefreshing
        {
            get => _isIncludedDriversRefreshing;
            set { SetProperty(ref _isIncludedDriversRefreshing, value); }
        }

        public bool IsPassengersRefreshing
        {
            get => _isPassengersRefreshing;
            set { SetProperty(ref _isPassengersRefreshing, value); }
        }

        /// <summary>
        /// True only when the policy returned at least one real driver, not counting the "other"
        /// entry.
        /// </summary>
        public bool HasInsuredDrivers
        {
            get => _hasInsuredDrivers;
            set { SetProperty(ref _hasInsuredDrivers, value); }
        }

        /// <summary>
        /// Kept in step with the passenger list by every add, delete and load.
        /// </summary>
        public bool HasPassengers
        {
            get => _hasPassengers;
            set { SetProperty(ref _hasPassengers, value); }
        }

        //************ Data fields ****************//

        public string PolicyNumber
        {
            get => _policyNumber;
            set { SetProperty(ref _policyNumber, value); }
        }

        /// <summary>
        /// Replaced as a whole by Load, so views must bind through this property and not keep an
        /// older instance.
        /// </summary>
        public ContactInfoViewModel PolicyContactInfoViewModel
        {
            get => _policyContactInfoViewModel;
            set { SetProperty(ref _policyContactInfoViewModel, value); }
        }

        /// <summary>
        /// Holds either a copy of the picked policy driver or the typed-in driver, and is submitted
        /// as OtherDriverContact in both cases.
        /// </summary>
        public ContactInfoViewModel OtherDriverContactInfoViewModel
        {
            get => _otherDriverContactInfoViewModel;
            set { SetProperty(ref _otherDriverContactInfoViewModel, value); }
        }

        /// <summary>
        /// Empty until a vehicle is picked, which makes ValidateOnSubmit stop at the vehicle step.
        /// </summary>
        public string VehicleInfo
        {
            get => _vehicleInfo;
            set { SetProperty(ref _vehicleInfo, value); }
        }

        public string VehicleTitle
        {
            get => _vehicleTitle;
            set { SetProperty(ref _vehicleTitle, value); }
        }

        /// <summary>
        /// The callback fires on every assignment, even when SetProperty finds no change.
        /// </summary>
        public ObservableCollection<DriverInfo> IncludedDrivers
        {
            get => _includedDrivers;
            set
            {
                SetProperty(ref _includedDrivers, value);
                OnIncludedDriversUpdated?.Invoke();
            }
        }

        public ObservableCollection<InsuredVehicleInfo> SelsaTorVehicles
        {
            get => _selsaTorVehicles;
            set { SetProperty(ref _selsaTorVehicles, value); }
        }

        public ObservableCollection<ContactInfoViewModel> PassengerContactInfoViewModels
        {
            get => _passengerContactInfoViewModels;
            set { SetProperty(ref _passengerContactInfoViewModels, value); }
        }

        public bool IsValidated { get; private set; }
        /// <summary>
        /// The callbacks below can be set from outside but only this class can read and invoke
        /// them.
        /// </summary>
        public Action<bool> DriverSelected { private get; set; }
        public Action OnIncludedDriversUpdated { private get; set; }
        public Action<SelsaTorInsuredContactField> OnFocus { private get; set; }

        //commands
        public Action<InsuredContact> Submitted { private get; set; }
        /// <summary>
        /// Gets the first driver as returned by the service, or null when the policy lists none.
        /// </summary>
        public Action<Services.Responses.Models.DriverInfoResponse> InsuredFetched { get; set; }
        /// <summary>
        /// Receives the picked vehicle position, or -1 when the policy has no vehicles.
        /// </summary>
        public Action<int> SetSelsaTorVehiclePickerIndex { get; set; }

        public Command SaveAndNext => _saveAndNext;
        public Command AddPassenger => _addPassenger;
        public Command<int> SelectDriver => _selectDriver;
    }
}
