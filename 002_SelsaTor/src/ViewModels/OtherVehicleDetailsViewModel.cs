using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using SelsaTor.Services.Responses;
using SelsaTor.Utils;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class OtherVehicleDetailsViewModel : PageViewModelBase
    {
        #region Observable properties

        bool _hasPassengers;
        bool _isDriverOwnerYes;
        public bool IsDriverOwnerYes
        {
            set
            {
                _isDriverOwnerYes = value;
                OnPropertyChanged(nameof(IsDriverOwnerYes));
            }
        }

        bool _isDriverOwnerNo;
        public bool IsDriverOwnerNo
        {
            set
            {
                _isDriverOwnerNo = value;
                OnPropertyChanged(nameof(IsDriverOwnerNo));
            }
        }

        bool _isDriverOwnerUnknown;
        public bool IsDriverOwnerUnknown
        {
            set
            {
                _isDriverOwnerUnknown = value;
                OnPropertyChanged(nameof(IsDriverOwnerUnknown));
            }
        }

        bool _isPassengersRefreshing;
        public bool IsPassengersRefreshing
        {
            set
            {
                _isPassengersRefreshing = value;
                OnPropertyChanged(nameof(IsPassengersRefreshing));
            }
        }

        public bool HasPassengers
        {
            set
            {
                _hasPassengers = value;
                OnPropertyChanged(nameof(HasPassengers));
            }
        }

        int _isDriverOwner;
        public int IsDriverOwner
        {
            set
            {
                _isDriverOwner = value;
                OnPropertyChanged(nameof(IsDriverOwner));
            }
        }

        string _otherVehicleInfo;
        public string OtherVehicleInfo
        {
            set
            {
                _otherVehicleInfo = value;
                OnPropertyChanged(nameof(OtherVehicleInfo));
            }
        }

        ContactInfoViewModel _driverContactInfoViewModel;
        public ContactInfoViewModel DriverContactInfoViewModel
        {
            set
            {
                _driverContactInfoViewModel = value;
                OnPropertyChanged(nameof(DriverContactInfoViewModel));
            }
        }

        ContactInfoViewModel _ownerContactInfoViewModel;
        public ContactInfoViewModel OwnerContactInfoViewModel
        {
            set
            {
                _ownerContactInfoViewModel = value;
                OnPropertyChanged(nameof(OwnerContactInfoViewModel));
            }
        }

        ObservableCollection<ContactInfoViewModel> _passengerContactInfoViewModels;
        public ObservableCollection<ContactInfoViewModel> PassengerContactInfoViewModels
        {
            set
            {
                _passengerContactInfoViewModels = value;
            }
        }

        #endregion
        #region Properties

        public bool IsValidated { get; private set; }

        #endregion
        #region Delegates

        public Action<OtherVehicleDetails> Submitted { get; set; }
        public Action OnFocusVehicleDescription { get; set; }
        public Action OwnerSelected { get; set; }

        #endregion
        #region Commands

        Command _saveAndNext;
        public Command SaveAndNext
        {
            get
            {
                if (_saveAndNext == null)
                {
                    _saveAndNext = new Command(Handle_SaveAndNext);
                }

                return _saveAndNext;
            }
        }

        Command _addPassenger;
        public Command AddPassenger
        {
            get
            {
                if (_addPassenger == null)
                {
                    _addPassenger = new Command(Handle_AddPassenger);
                }

                return _addPassenger;
            }
        }

        Command<short> _checkDriverOwner;
        public Command<short> CheckDriverOwner
        {
            get
            {
                if (_checkDriverOwner == null)
                {
                    _checkDriverOwner = new Command<short>(Handle_DriverOwnerChecked);
                }

                return _checkDriverOwner;
            }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Defaults to the driver being the owner (code 1) with no passengers flagged and empty
        /// contact forms.
        /// </summary>
        public OtherVehicleDetailsViewModel()
        {
            _hasPassengers =
            _isDriverOwnerNo =
            _isDriverOwnerUnknown =
            _isPassengersRefreshing = false;

            _isDriverOwnerYes = true;
            _isDriverOwner = 1;

            _driverContactInfoViewModel = new ContactInfoViewModel();
            _ownerContactInfoViewModel = new ContactInfoViewModel();

            _passengerContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Fills the form from saved details, writing backing fields directly so no property-change
        /// notifications fire during load.
        /// </summary>
        public void Load(OtherVehicleDetails otherVehicleDetails)
        {
            _isDriverOwnerYes = false;
            _isDriverOwnerNo = false;
            _isDriverOwnerUnknown = false;

            _isDriverOwner = otherVehicleDetails.IsDriverOwner;

            // IsDriverOwner codes: 1 yes, 0 no, 3 unknown. Any other value leaves all three radio
            // flags false while _isDriverOwner still keeps the raw code.
            switch (otherVehicleDetails.IsDriverOwner)
            {
                case 1:
                    {
                        _isDriverOwnerYes = true;
                        break;
                    }
                case 0:
                    {
                        _isDriverOwnerNo = true;
                        break;
                    }
                case 3:
                    {
                        _isDriverOwnerUnknown = true;
                        break;
                    }
            }

            _otherVehicleInfo = otherVehicleDetails.VehicleDescription;

            // Driver is dereferenced without a null check, so the saved details must always carry
            // a Driver.
            _driverContactInfoViewModel.Name = otherVehicleDetails.Driver.Name;
            _driverContactInfoViewModel.Mobile = otherVehicleDetails.Driver.Mobile;
            _driverContactInfoViewModel.Email = otherVehicleDetails.Driver.Email;
            _driverContactInfoViewModel.SetLicenseNumber(otherVehicleDetails.Driver.LicenseNumber);

            if (otherVehicleDetails.Owner == null)
            {
                _ownerContactInfoViewModel.Clear();
            }
            else
            {
                _ownerContactInfoViewModel.Name = otherVehicleDetails.Owner.Name;
                _ownerContactInfoViewModel.Mobile = otherVehicleDetails.Owner.Mobile;
                _ownerContactInfoViewModel.Email = otherVehicleDetails.Owner.Email;
                _ownerContactInfoViewModel.SetLicenseNumber(otherVehicleDetails.Owner.LicenseNumber);
            }

            _passengerContactInfoViewModels.Clear();

            // With no saved passengers one blank passenger row is added, indexed 1, while loaded
            // passengers below are indexed from 0.
            if (otherVehicleDetails.Passengers == null)
            {
                var empytOwnerContactInfoViewModel = new ContactInfoViewModel();
                empytOwnerContactInfoViewModel.Index = 1;

                _passengerContactInfoViewModels.Add(empytOwnerContactInfoViewModel);
            }
            else
            {
                int passengersCount = otherVehicleDetails.Passengers.Count;

                for (int i = 0;
                     i < passengersCount;
                     i++)
                {
                    var passengerContactInfoViewModel = new ContactInfoViewModel();

                    passengerContactInfoViewModel.Index = i;
                    // ElementAtOrDefault within the Count bound never yields default, but a null
                    // entry in the list would throw here.
                    passengerContactInfoViewModel.Name = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Name;
                    passengerContactInfoViewModel.Mobile = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Mobile;
                    passengerContactInfoViewModel.Email = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Email;
                    passengerContactInfoViewModel.SetLicenseNumber(otherVehicleDetails.Passengers.ElementAtOrDefault(i).LicenseNumber);
                    passengerContactInfoViewModel.IsShowPrivacy = false;

                    _passengerContactInfoViewModels.Add(passengerContactInfoViewModel);
                }
            }
        }

        /// <summary>
        /// Resets all three flags so exactly one of yes, no or unknown is set for a recognised
        /// code. Only the no branch calls OwnerSelected, which must be assigned or it throws.
        /// </summary>
        void Handle_CheckDriverOwner(short isOwner)
        {
            _isDriverOwnerYes = false;
            _isDriverOwnerNo = false;
            _isDriverOwnerUnknown = false;

            switch (isOwner)
            {
                case 1:
                    {
                        _isDriverOwnerYes = true;
                        break;
                    }
                case 0:
                    {
                        _isDriverOwnerNo = true;
                        OwnerSelected();
                        break;
                    }
                case 3:
                    {
                        _isDriverOwnerUnknown = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// Removes the passenger with the given Index, then renumbers the remaining rows 0..n-1 so
        /// indices match list positions.
        /// </summary>
        void Handle_DeletePassenger(int passengerIndex)
        {
            var passengerContactInfoViewModel = _passengerContactInfoViewModels.FirstOrDefault(n => n.Index == passengerIndex);

            if (passengerContactInfoViewModel != null)
            {
                IsPassengersRefreshing = true;

                _passengerContactInfoViewModels.Remove(passengerContactInfoViewModel);

                for (int i = 0;
                     i < _passengerContactInfoViewModels.Count;
                     i++)
                {
                    _passengerContactInfoViewModels[i].Index = i;
                }

                IsPassengersRefreshing = false;
            }
        }

        /// <summary>
        /// Validates, then submits changed details. Unchanged data skips the service entirely and
        /// reports Submitted(null).
        /// </summary>
        async void Handle_SaveAndNext()
        {
            if (IsBusy)
            {
                return;
            }

            if (IsDataChanged())
            {
                IsBusy = true;

                // Alert state is cleared before validation so only messages from this attempt are
                // shown.
                AlertCount = 0;
                AlertMessageContainer.Instance.Messages = new List<AlertControlBase.AlertData>();
                bool isValidated = await IsValidatedAsync(false);

                IsValidated = isValidated;

                if (isValidated)
                {
                    var passengerAsyncTasks = new List<Task>();

                    // When the driver is, or may be, the owner and the owner form is marked the
                    // same as the driver, the owner takes the driver's licence number.
                    if (_isDriverOwner != 0 &&
                        _ownerContactInfoViewModel.IsSameAsDriver)
                    {
                        _ownerContactInfoViewModel.SetLicenseNumber(_driverContactInfoViewModel.LicenseNumber);
                    }

                    RequestService.Instance
                                  .FetchOtherVehicleDetails(async (msg, repos) =>
                                  {
                                      // A general error is detected by comparing the message text
                                      // against each localised variant, so a new language needs
                                      // its own constant here.
                                      if (msg == Constants.GENERAL_ERROR_EN ||
                                          msg == Constants.GENERAL_ERROR_MS ||
                                          msg == Constants.GENERAL_ERROR_ZH_HANS)
                                      {
                                          SendAlert(Constants.GENERAL_ERROR,
                                                    LocalizationResourceManager.Current[nameof(Constants.GENERAL_ERROR)]);
                                      }
                                      else
                                      {
                                          // Only SUCCESS is handled; any other code leaves IsBusy
                                          // set.
                                          switch (repos.ServiceResponseCode)
                                          {
                                              case ServiceResponseCode.SUCCESS:
                                                  {
                                                      var viewModel = new OtherVehicleDetails();

                                                      viewModel.IsDriverOwner = _isDriverOwner;
                                                      viewModel.VehicleDescription = _otherVehicleInfo;

                                                      viewModel.Driver = new Driver();

                                                      viewModel.Driver.Name = _driverContactInfoViewModel.Name;
                                                      viewModel.Driver.Mobile = _driverContactInfoViewModel.Mobile;
                                                      viewModel.Driver.Email = _driverContactInfoViewModel.Email;
                                                      viewModel.Driver.LicenseNumber = _driverContactInfoViewModel.LicenseNumber;

                                                      // An owner is sent only when the driver is not the
                                                      // owner (code 0); for yes and unknown Owner is null.
                                                      if (_isDriverOwner == 0)
                                                      {
                                                          viewModel.Owner = new Owner();

                                                          viewModel.Owner.Name = _ownerContactInfoViewModel.Name?.TrimStart()
                                                                                                                 .TrimEnd();
                                                          viewModel.Owner.Mobile = _ownerContactInfoViewModel.Mobile?.TrimStart()
                                                                                                                     .TrimEnd();
                                                          viewModel.Owner.Email = _ownerContactInfoViewModel.Email?.TrimStart()
                                                                                                                   .TrimEnd();
                                                          viewModel.Owner.LicenseNumber = _ownerContactInfoViewModel.LicenseNumber;
                                                      }
                                                      else
                                                      {
                                                          viewModel.Owner = null;
                                                      }

                                                      viewModel.Passengers = new List<Passenger>();
                                                      for (int i = 0;
                                                           i < _passengerContactInfoViewModels.Count;
                                                           i++)
                                                      {
                                                          // Rows with a blank name are skipped, so empty
                                                          // passenger forms are never submitted.
                                                          if (!string.IsNullOrWhiteSpace(_passengerContactInfoViewModels[i].Name))
                                                          {
                                                              // The index is copied per iteration so each task
                                                              // reads its own row rather than the loop variable's
                                                              // final value.
                                                              int passengerIndex = i;

                                                              passengerAsyncTasks.Add(new Task(() =>
                                                              {
                                                                  var passenger = new Passenger();

                                                                  passenger.Name = _passengerContactInfoViewModels[passengerIndex].Name?.TrimStart()
                                                                                                                                    .TrimEnd();
                                                                  passenger.Mobile = _passengerContactInfoViewModels[passengerIndex].Mobile?.TrimStart()
                                                                                                                                        .TrimEnd();
                                                                  passenger.Email = _passengerContactInfoViewModels[passengerIndex].Email?.TrimStart()
                                                                                                                                        .TrimEnd();
                                                                  passenger.LicenseNumber = _passengerContactInfoViewModels[passengerIndex].LicenseNumber;

                                                                  // Tasks run in parallel and add to a shared List,
                                                                  // which is not thread-safe, hence the lock.
                                                                  // Passenger order in the result is therefore not
                                                                  // guaranteed to match the form.
                                                                  lock (viewModel.Passengers)
                                                                  {
                                                                      viewModel.Passengers.Add(passenger);
                                                                  }
                                                              }));
                                                          }
                                                      }

                                                      // Tasks are created cold with new Task and must be
                                                      // started explicitly, otherwise WhenAll would never
                                                      // complete.
                                                      foreach (var task in passengerAsyncTasks)
                                                      {
                                                          task.Start();
                                                      }

                                                      await Task.WhenAll(passengerAsyncTasks.ToArray());

                                                      ClaimService.Instance
                                                                  .SaveOtherVehicleDetails(AppSettings.Instance.AccountId,
                                                                                           AppSettings.Instance.IsDebugMode ? AppSettings.Instance.DebugClaimId : AppParameters.Instance.ClaimId,
                                                                                           viewModel,
                                                                                           async serviceResponse =>
                                                                                           {
                                                                                               ServiceHelper.ProcessServiceResponse(serviceResponse);

                                                                                               if (serviceResponse.IsSucceed)
                                                                                               {
                                                                                                   // After a successful save the claim data source is
                                                                                                   // reloaded, and Submitted fires only if that reload
                                                                                                   // succeeds; IsBusy is not cleared on that path.
                                                                                                   RequestService.Instance
                                                                                                                 .FetchClaimDataSource(AppSettings.Instance.AccountId,
                                                                                                                                       AppSettings.Instance.IsDebugMode ? AppSettings.Instance.DebugClaimId : AppParameters.Instance.ClaimId,
                                                                                                                                       async (msg1, repos1) =>
                                                                                                                                       {
                                                                                                                                           if (repos1.ServiceResponseCode == ServiceResponseCode.SUCCESS)
                                                                                                                                           {
                                                                                                                                               Submitted(viewModel);
                                                                                                                                           }
                                                                                                                                       });
                                                                                               }
                                                                                               else
                                                                                               {
                                                                                                   IsBusy = false;
                                                                                               }
                                                                                           });
                                                      break;
                                                  }
                                          }
                                      }
                                  });
                }
                else
                {
                    // On failed validation the collected messages are shown on the alert page and
                    // the form is unlocked.
                    AppParameters.Instance.Action = (int)FormAction.SUBMIT;
                    App.NavigationService.Navigate<AlertMessageContainerPage, AlertMessageContainer>(viewModel => viewModel.Messages = AlertMessageContainer.Instance.Messages);
                    IsBusy = false;
                }
            }
            else
            {
                Submitted(null);
            }
        }

        void Handle_AddPassenger()
        {
            if (IsBusy)
            {
                return;
            }

            IsPassengersRefreshing = true;

            // The new passenger gets the highest existing Index plus one, so the first row added
            // to an empty list gets 1. Indices can leave gaps until a delete renumbers them.
            int lastIndex = _passengerContactInfoViewModels.Count == 0 ?
                            0 :
                            _passengerContactInfoViewModels.Max(n => n.Index);

            var empytOwnerContactInfoViewModel = new ContactInfoViewModel();
            empytOwnerContactInfoViewModel.Index = lastIndex + 1;

            _passengerContactInfoViewModels.Add(empytOwnerContactInfoViewModel);

            IsPassengersRefreshing = false;
        }

        void Handle_DriverOwnerChecked(short isOwner)
        {
            Handle_CheckDriverOwner(isOwner);
        }
        #endregion
    }
}
