using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.Requests;
using SelsaTor.Services;
using SelsaTor.Services.Settings;
using System.Linq;
using SelsaTor.Services.Responses.Models;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Claim-contact screen state: owner, optional declared driver and passengers, plus the
    /// policy's drivers and vehicles fetched from the survey endpoint.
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

        public InsuredContactViewModel()
        {
            IsValidated = false;
            IncludedDrivers = new ObservableCollection<DriverInfo>();
            PassengerContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
            SelsaTorVehicles = new ObservableCollection<InsuredVehicleInfo>();

            //save & next button event
            _saveAndNext = new Command(() =>
            {
                // Set before the record is built; the callers of ValidateOnSubmit are expected to
                // run it first, since this command does no checks itself.
                IsValidated = true;

                //defaults to policy owner from details blade details
                var insuredContact = new InsuredContact
                {
                    IsPolicyOwner = true,
                    RegisteredOwner = _policyContactInfoViewModel.ToContactInfo()
                };

                //passenger addition
                insuredContact.Passengers = new List<ContactInfo>();
                foreach (var passengerContactViewModel in _passengerContactInfoViewModels)
                {
                    insuredContact.Passengers.Add(passengerContactViewModel.ToContactInfo());
                }

                //others
                if (_showOtherDriverContact)
                {
                    // Sent only while the form is shown; a pick from the included drivers leaves
                    // DeclaredDriver unset.
                    insuredContact.DeclaredDriver = _otherDriverContactInfoViewModel.ToContactInfo();
                }

                Submitted?.Invoke(insuredContact);
            });

            //add passenger event
            _addPassenger = new Command(() =>
            {
                _passengerContactInfoViewModels.Add(new ContactInfoViewModel());
                HasPassengers = true;
            });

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
        /// async void: Load returns before this finishes, and errors never reach the caller; every
        /// failure path must reset IsRefreshing itself.
        /// </summary>
        async void LoadSelsaTorVehicleDetails()
        {
            try
            {
                IsRefreshing = true;
                var request = await Requests.CreateGetDriver(_policyNumber);
                var serviceResponse = await ApiServices.PostAsync(ClientSettings.SURVEY_API_ENDPOINT, request);

                if (serviceResponse.IsSucceeded)
                {
                    //insured drivers
                    IncludedDrivers = new ObservableCollection<DriverInfo>();
                    foreach (var driver in serviceResponse.Result.DriverInfoList.DriverInfo)
                    {
                        // IDs are 1-based positions in load order, so the first driver gets 1; 0
                        // stays free to mean "other driver" in Handle_SelectDriver.
                        driver.ID = _includedDrivers.Count + 1;
                        driver.FullName = $"{driver.FirstName} {driver.LastName}";
                        _includedDrivers.Add(driver);
                    }

                    int driversCount = serviceResponse.Result.DriverInfoList.DriverInfo.Count;
                    HasInsuredDrivers = driversCount > 0;
                    System.Diagnostics.Debug.WriteLine($"Driver count: {_hasInsuredDrivers}");

                    // vin
                    var request2 = await Requests.CreateInsuredVehicleInfo(_policyNumber);
                    var serviceResponse2 = await ApiServices.PostAsync(ClientSettings.SURVEY_API_ENDPOINT, request2);
                    if (serviceResponse2.IsSucceeded)
                    {
                        SelsaTorVehicles = new ObservableCollection<InsuredVehicleInfo>(serviceResponse2.Result.InsuredVehicles);
                        // Throws when no vehicle has IsPrimary == 1; the catch below then shows
                        // the network alert, so a policy without a primary vehicle reads as a load
                        // failure.
                        _vehicleInfo = _selsaTorVehicles.Where(x => x.IsPrimary == 1).FirstOrDefault().ToString();
                        
                        /*** set selsator vehicle list in the picker ***/
                        string selsaTorVehicleTitle = _selsaTorVehicles.Where(x => x.IsPrimary == 1).FirstOrDefault().ToString();
                        int selsaTorVehicleIndex = _selsaTorVehicles.Where(x => x.IsPrimary == 1).FirstOrDefault().Index;
                        // Index is zero-based, so the title shows it plus one: Index 0 gives
                        // "<vehicle> 1".
                        VehicleTitle = $"{selsaTorVehicleTitle} {selsaTorVehicleIndex + 1}";
                        // The picker gets the raw zero-based index, not the one shown in the
                        // title.
                        SetSelsaTorVehiclePickerIndex?.Invoke(selsaTorVehicleIndex);
                        /*** /set selsator vehicle list in the picker ***/

                        System.Diagnostics.Debug.WriteLine($"Selsator vehicle count: {_selsaTorVehicles.Count}");
                    }

                    // Raised after the vehicle request, whether or not that request succeeded.
                    InsuredFetched?.Invoke(serviceResponse.Result);

                    //on driver page contact refresh
                    if (driversCount > 0)
                    {
                        // With no primary driver this falls back to 0, which selects "other
                        // driver" and shows the blank declared-driver form.
                        var selectedDriverID = _includedDrivers.FirstOrDefault(item => item.IsPrimaryDriver == 1)?.ID ?? default(int);
                        SelectDriver.Execute(selectedDriverID);
                    }
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(Language.t("reg_network_err_title"), Language.t("reg_network_err_body"), Language.t("close"));
                }
                IsRefreshing = false;
            }
            catch (Exception ex)
            {
                await Application.Current.MainPage.DisplayAlert(Language.t("reg_network_err_title"), Language.t("reg_network_err_body"), Language.t("close"));
                IsRefreshing = false;
                // Logging runs off the UI thread and is not awaited, so a logging failure does not
                // surface here.
                Task.Factory.StartNew(() => App.Instance.LogError(ex));
            }
        }

        /// <summary>
        /// Resets all lists before the fetch so a reused page shows no drivers, vehicles or
        /// passengers from a previous claim.
        /// </summary>
        public void Load(InsuredContact insuredContact)
        {
            _policyNumber = insuredContact.PolicyNumber;

            //clean 
            IncludedDrivers = new ObservableCollection<DriverInfo>();
            PassengerContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
            SelsaTorVehicles = new ObservableCollection<InsuredVehicleInfo>();

            _policyContactInfoViewModel = ContactInfoViewModel.FromContactInfo(insuredContact.RegisteredOwner);
            // Passengers must not be null; an empty list leaves the passenger section empty.
            foreach (ContactInfo passenger in insuredContact.Passengers)
            {
                _passengerContactInfoViewModels.Add(ContactInfoViewModel.FromContactInfo(passenger));
            }

            // Without a declared driver the previous other-driver view model is kept until a
            // driver is selected.
            if (insuredContact.DeclaredDriver != null)
            {
                _otherDriverContactInfoViewModel = ContactInfoViewModel.FromContactInfo(insuredContact.DeclaredDriver);
            }

            LoadSelsaTorVehicleDetails();
        }

        /// <summary>
        /// driverID 0 means "other driver". The form also shows when the policy has no drivers,
        /// whatever was picked.
        /// </summary>
        private void Handle_SelectDriver(int driverID)
        {
            IsOtherDriver = driverID == default(int);
            ShowOtherDriverContact = _isOtherDriver || _includedDrivers.Count < 1;

            DriverInfo selectedDriver = _includedDrivers.FirstOrDefault(item => item.ID == driverID);
            _selectedDriverID = selectedDriver?.ID ?? 0;
            // For a real driver the matching ID must exist in the list, or selectedDriver.ID
            // throws.
            if (!_isOtherDriver)
            {
                LoadSelectedDriver(selectedDriver.ID);
            }
        }

        private void LoadSelectedDriver(int driverID)
        {
            // Replaces the form with a copy of the chosen driver's data, discarding anything typed
            // for another driver.
            _otherDriverContactInfoViewModel = ContactInfoViewModel.FromContactInfo(_includedDrivers.FirstOrDefault(driver => driver.ID == driverID).AsContactInfo());
        }

        private void Handle_DeletePassenger(int passengerIndex)
        {
            // The index comes from the "DeletePassenger" message and must be within the current
            // list, or RemoveAt throws.
            _passengerContactInfoViewModels.RemoveAt(passengerIndex);
            HasPassengers = _passengerContactInfoViewModels.Count > 0;
        }

        //contact data validation
        public async Task<bool> ValidateOnSubmit()
        {
            bool isValid = true;

            //Policy-Owner/Insured
            var result = _policyContactInfoViewModel.ValidateContactInfoVM();
            if (result._key != AC.ValidationStates.AllWaysGood.ToString())
            {
                _policyContactInfoViewModel.First_Stack_Visibilty = false;
                OnFocus?.Invoke(_policyContactInfoViewModel.Get_Focused_Field(result._val));
                isValid = false;
            }

            //Includeded Driver
            if (_showOtherDriverContact)
            {
                result = _otherDriverContactInfoViewModel.ValidateContactInfoVM();
                if (result._key != AC.ValidationStates.AllWaysGood.ToString())
                {
                    _otherDriverContactInfoViewModel.First_Stack_Visibilty = false;
                    OnFocus?.Invoke(_otherDriverContactInfoViewModel.Get_Focused_Field(result._val));
                    isValid = false;
                }
            }

            //Passengers
            if (_passengerContactInfoViewModels.Count > 0)
            {
                foreach (var passenger in _passengerContactInfoViewModels)
                {
                    result = passenger.ValidateContactInfoVM();

                    if (result._key != AC.ValidationStates.AllWaysGood.ToString())
                    {
                        //expand if not yet expanded
                        if (!passenger.Exracol_State)
                        {
                            passenger.On_Header_Tapped();
                        }

                        //focus on element
                        await Task.Delay(150);
                        OnFocus?.Invoke(passenger.Get_Focused_Field(result._val));

                        isValid = false;
                        // Stops at the first bad passenger so focus lands on a single entry.
                        break;
                    }
                }
            }

            return isValid;
        }


        //************ Witness fields ****************//

        public int SelsaTorSelectedVehicleIndex
        {
            set => SetProperty(ref _selsaTorSelectedVehicleIndex, value);
        }

        public bool ShowOtherDriverContact
        {
            set { SetProperty(ref _showOtherDriverContact, value); }
        }

        public bool IsOtherDriver
        {
            set { SetProperty(ref _isOtherDriver, value); }
        }

        public bool IsIncludedDriversRefreshing
        {
            set { SetProperty(ref _isIncludedDriversRefreshing, value); }
        }

        public bool IsPassengersRefreshing
        {
            set { SetProperty(ref _isPassengersRefreshing, value); }
        }

        public bool HasInsuredDrivers
        {
            set { SetProperty(ref _hasInsuredDrivers, value); }
        }

        public bool HasPassengers
        {
            set { SetProperty(ref _hasPassengers, value); }
        }

        //************ Data fields ****************//

        public string PolicyNumber
        {
            set { SetProperty(ref _policyNumber, value); }
        }

        public ContactInfoViewModel PolicyContactInfoViewModel
        {
            set { SetProperty(ref _policyContactInfoViewModel, value); }
        }

        public ContactInfoViewModel OtherDriverContactInfoViewModel
        {
            set { SetProperty(ref _otherDriverContactInfoViewModel, value); }
        }

        public string VehicleInfo
        {
            set { SetProperty(ref _vehicleInfo, value); }
        }

        public string VehicleTitle
        {
            set { SetProperty(ref _vehicleTitle, value); }
        }

        public ObservableCollection<DriverInfo> IncludedDrivers
        {
            set
            {
                SetProperty(ref _includedDrivers, value);
                OnIncludedDriversUpdated?.Invoke();
            }
        }

        public ObservableCollection<InsuredVehicleInfo> SelsaTorVehicles
        {
            set { SetProperty(ref _selsaTorVehicles, value); }
        }

        public ObservableCollection<ContactInfoViewModel> PassengerContactInfoViewModels
        {
            set { SetProperty(ref _passengerContactInfoViewModels, value); }
        }

        /// <summary>
        /// Stays false until SaveAndNext runs once, then stays true.
        /// </summary>
        public bool IsValidated { get; private set; }
        public Action<bool> DriverSelected { private get; set; }
        public Action OnIncludedDriversUpdated { private get; set; }
        public Action<SelsaTorInsuredContactField> OnFocus { private get; set; }

        //commands
        public Action<InsuredContact> Submitted { private get; set; }
        public Action<Services.Responses.Models.DriverInfoResponse> InsuredFetched { get; set; }
        public Action<int> SetSelsaTorVehiclePickerIndex { get; set; }

        public Command SaveAndNext => _saveAndNext;
        public Command AddPassenger => _addPassenger;
        public Command<int> SelectDriver => _selectDriver;
    }
}
