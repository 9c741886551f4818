/*
 * Backs a form about another vehicle: a description, whether its driver is also its owner, contact
 * forms for driver and owner, and a list of passenger forms. The owner answer is kept twice: as an
 * int code (1 yes, 0 no, 3 unknown) and as three radio flags, which Load and
 * Handle_CheckDriverOwner reset together and then announce in one batch. Load fills everything
 * from saved OtherVehicleDetails. The commands switch the owner answer and add passengers, and
 * each passenger form removes itself through its OnDelete callback. SaveAndNext validates in a
 * fixed order and, on success, builds a new OtherVehicleDetails and hands it to Submitted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using SelsaTor.Common;
using SelsaTor.Models;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class OtherVehicleDetailsViewModel : PageViewModelBase
    {
        #region Observable properties

        /// <summary>
        /// Backing field for HasPassengers, which is declared further down.
        /// </summary>
        bool _hasPassengers;
        bool _isDriverOwnerYes;
        public bool IsDriverOwnerYes
        {
            get
            {
                return _isDriverOwnerYes;
            }

            set
            {
                // Setting one radio flag here does not clear the other two; only Load and
                // Handle_CheckDriverOwner keep them exclusive.
                _isDriverOwnerYes = value;
                OnPropertyChanged(nameof(IsDriverOwnerYes));
            }
        }

        bool _isDriverOwnerNo;
        public bool IsDriverOwnerNo
        {
            get
            {
                return _isDriverOwnerNo;
            }

            set
            {
                _isDriverOwnerNo = value;
                OnPropertyChanged(nameof(IsDriverOwnerNo));
            }
        }

        bool _isDriverOwnerUnknown;
        public bool IsDriverOwnerUnknown
        {
            get
            {
                return _isDriverOwnerUnknown;
            }

            set
            {
                _isDriverOwnerUnknown = value;
                OnPropertyChanged(nameof(IsDriverOwnerUnknown));
            }
        }

        /// <summary>
        /// Raised true and then false around each synchronous change to the passenger list, so a
        /// bound view sees both values in turn.
        /// </summary>
        bool _isPassengersRefreshing;
        public bool IsPassengersRefreshing
        {
            get
            {
                return _isPassengersRefreshing;
            }

            set
            {
                _isPassengersRefreshing = value;
                OnPropertyChanged(nameof(IsPassengersRefreshing));
            }
        }

        public bool HasPassengers
        {
            get
            {
                return _hasPassengers;
            }

            set
            {
                _hasPassengers = value;
                OnPropertyChanged(nameof(HasPassengers));
            }
        }

        /// <summary>
        /// Assigning through this property changes only the code and leaves the three radio flags
        /// and the owner's name-required flag as they were.
        /// </summary>
        int _isDriverOwner;
        public int IsDriverOwner
        {
            get
            {
                return _isDriverOwner;
            }

            set
            {
                _isDriverOwner = value;
                OnPropertyChanged(nameof(IsDriverOwner));
            }
        }

        string _otherVehicleInfo;
        public string OtherVehicleInfo
        {
            get
            {
                return _otherVehicleInfo;
            }

            set
            {
                _otherVehicleInfo = value;
                OnPropertyChanged(nameof(OtherVehicleInfo));
            }
        }

        ContactInfoViewModel _driverContactInfoViewModel;
        public ContactInfoViewModel DriverContactInfoViewModel
        {
            get
            {
                return _driverContactInfoViewModel;
            }

            set
            {
                _driverContactInfoViewModel = value;
                OnPropertyChanged(nameof(DriverContactInfoViewModel));
            }
        }

        ContactInfoViewModel _ownerContactInfoViewModel;
        public ContactInfoViewModel OwnerContactInfoViewModel
        {
            get
            {
                return _ownerContactInfoViewModel;
            }

            set
            {
                _ownerContactInfoViewModel = value;
                OnPropertyChanged(nameof(OwnerContactInfoViewModel));
            }
        }

        ObservableCollection<ContactInfoViewModel> _passengerContactInfoViewModels;
        public ObservableCollection<ContactInfoViewModel> PassengerContactInfoViewModels
        {
            get
            {
                return _passengerContactInfoViewModels;
            }

            set
            {
                _passengerContactInfoViewModels = value;
                OnPropertyChanged(nameof(PassengerContactInfoViewModels));
            }
        }

        #endregion
        #region Properties

        /// <summary>
        /// Set only by Handle_SaveAndNext, and reflects the most recent validation run.
        /// </summary>
        public bool IsValidated { get; private set; }

        #endregion
        #region Delegates

        /// <summary>
        /// Receives a freshly built OtherVehicleDetails after validation passes and IsBusy has been
        /// cleared.
        /// </summary>
        public Action<OtherVehicleDetails> Submitted { get; set; }
        /// <summary>
        /// Invoked during validation whenever the description is blank, even in a silent run.
        /// </summary>
        public Action OnFocusVehicleDescription { get; set; }
        /// <summary>
        /// Invoked only when the owner command picks code 0, never from Load.
        /// </summary>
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

        /// <summary>
        /// The command parameter must be a short, because Handle_DriverOwnerChecked takes a short.
        /// </summary>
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
            // The chained assignment sets all four flags to false; the backing fields are written
            // directly, so no notifications are raised during construction.
            _hasPassengers =
            _isDriverOwnerNo =
            _isDriverOwnerUnknown =
            _isPassengersRefreshing = false;

            // The default code 1 agrees with the Yes flag, which keeps the code and the radio
            // flags consistent from the start.
            _isDriverOwnerYes = true;
            _isDriverOwner = 1;

            _driverContactInfoViewModel = new ContactInfoViewModel();
            _ownerContactInfoViewModel = new ContactInfoViewModel();

            // The passenger list starts empty, so HasPassengers stays false until Load or
            // AddPassenger runs.
            _passengerContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Fills the form from saved details, writing backing fields directly and then raising
        /// their property changes, so the form shows them.
        /// </summary>
        public void Load(OtherVehicleDetails otherVehicleDetails)
        {
            // All three flags are cleared first, so at most one is true after the switch.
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
            // Notifications for the code and all three flags are raised together, after every
            // field has been set.
            OnDriverOwnerChanged();

            OtherVehicleInfo = otherVehicleDetails.OtherVehicleInfo;

            // Driver is dereferenced without a null check, so the saved details must always carry
            // a Driver.
            DriverContactInfoViewModel = ContactInfoViewModel.FromContactInfo(otherVehicleDetails.DriverContact);

            // If there is no saved owner, the existing owner form is cleared in place; otherwise a
            // new form object replaces it. The name-required flag is set only in the replace
            // branch.
            if (otherVehicleDetails.OwnerContact == null)
            {
                _ownerContactInfoViewModel.Clear();
            }
            else
            {
                OwnerContactInfoViewModel = ContactInfoViewModel.FromContactInfo(otherVehicleDetails.OwnerContact);
                _ownerContactInfoViewModel.IsNameMandatory = _isDriverOwner == 0;
            }

            // The existing collection is emptied and refilled rather than replaced, so views bound
            // to it stay attached.
            _passengerContactInfoViewModels.Clear();

            // With no saved passengers one blank passenger row is added, indexed 1, while loaded
            // passengers below are indexed from 0.
            if (otherVehicleDetails.Passengers == null)
            {
                var empytOwnerContactInfoViewModel = new ContactInfoViewModel();
                SetUpPassenger(empytOwnerContactInfoViewModel);
                empytOwnerContactInfoViewModel.ID = 1;

                _passengerContactInfoViewModels.Add(empytOwnerContactInfoViewModel);
            }
            else
            {
                // For example, three saved passengers get IDs 0, 1 and 2, in list order.
                int passengersCount = otherVehicleDetails.Passengers.Count;

                for (int i = 0;
                     i < passengersCount;
                     i++)
                {
                    var passengerContactInfoViewModel = new ContactInfoViewModel();
                    SetUpPassenger(passengerContactInfoViewModel);

                    passengerContactInfoViewModel.ID = i;
                    // ElementAtOrDefault within the Count bound never yields default, but a null
                    // entry in the list would throw here.
                    passengerContactInfoViewModel.Name = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Name;
                    passengerContactInfoViewModel.Phone = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Phone;
                    passengerContactInfoViewModel.Email = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Email;
                    passengerContactInfoViewModel.StreetAddress = otherVehicleDetails.Passengers.ElementAtOrDefault(i).StreetAddress;
                    passengerContactInfoViewModel.City = otherVehicleDetails.Passengers.ElementAtOrDefault(i).City;
                    passengerContactInfoViewModel.Zip = otherVehicleDetails.Passengers.ElementAtOrDefault(i).Zip;

                    _passengerContactInfoViewModels.Add(passengerContactInfoViewModel);
                }
            }
            // This is also true in the null branch, because the blank row has been added; it is
            // false only when Passengers is an empty list.
            HasPassengers = _passengerContactInfoViewModels.Count > 0;
        }

        /// <summary>
        /// Resets all three flags so exactly one of yes, no or unknown is set for a recognised
        /// code, and keeps the code. Only the no branch asks for the owner, whose name is then
        /// required, and calls OwnerSelected when it is set.
        /// </summary>
        void Handle_CheckDriverOwner(short isOwner)
        {
            _isDriverOwnerYes = false;
            _isDriverOwnerNo = false;
            _isDriverOwnerUnknown = false;
            _isDriverOwner = isOwner;
            // Set before the switch, so the owner's name becomes optional again when the answer
            // moves away from 0.
            _ownerContactInfoViewModel.IsNameMandatory = isOwner == 0;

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
                        // Runs before OnDriverOwnerChanged, so the handler sees the updated fields
                        // before the view has been notified.
                        OwnerSelected?.Invoke();
                        break;
                    }
                case 3:
                    {
                        _isDriverOwnerUnknown = true;
                        break;
                    }
            }
            OnDriverOwnerChanged();
        }

        void OnDriverOwnerChanged()
        {
            // Raises all four notifications, because callers write the backing fields directly.
            OnPropertyChanged(nameof(IsDriverOwner));
            OnPropertyChanged(nameof(IsDriverOwnerYes));
            OnPropertyChanged(nameof(IsDriverOwnerNo));
            OnPropertyChanged(nameof(IsDriverOwnerUnknown));
        }

        /// <summary>
        /// Removes the passenger with the given Index, then renumbers the remaining rows 0..n-1 so
        /// indices match list positions.
        /// </summary>
        void Handle_DeletePassenger(int passengerIndex)
        {
            // Rows are found by ID, not by position; if no row matches, nothing changes.
            var passengerContactInfoViewModel = _passengerContactInfoViewModels.FirstOrDefault(n => n.ID == passengerIndex);

            if (passengerContactInfoViewModel != null)
            {
                IsPassengersRefreshing = true;

                _passengerContactInfoViewModels.Remove(passengerContactInfoViewModel);

                for (int i = 0;
                     i < _passengerContactInfoViewModels.Count;
                     i++)
                {
                    // For example, if rows with IDs 1, 2 and 3 remain after deleting 2, they
                    // become 0 and 1.
                    _passengerContactInfoViewModels[i].ID = i;
                }

                IsPassengersRefreshing = false;
            }
        }

        /// <summary>
        /// Validates, then submits the details: the driver, the owner when the driver is not the
        /// owner, and the passengers that have a name.
        /// </summary>
        async void Handle_SaveAndNext()
        {
            // This guard ignores a second tap while an earlier save is still awaiting validation.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            // Passing false makes a failure show its message to the user.
            bool isValidated = await IsValidatedAsync(false);

            IsValidated = isValidated;

            if (isValidated)
            {
                var viewModel = new OtherVehicleDetails();

                viewModel.IsDriverOwner = _isDriverOwner;
                viewModel.OtherVehicleInfo = _otherVehicleInfo;

                // The driver is always included, whatever the owner answer.
                viewModel.DriverContact = _driverContactInfoViewModel.ToContactInfo();

                // An owner is sent only when the driver is not the owner (code 0); for yes and
                // unknown OwnerContact is null.
                if (_isDriverOwner == 0)
                {
                    viewModel.OwnerContact = _ownerContactInfoViewModel.ToContactInfo();
                }
                else
                {
                    viewModel.OwnerContact = null;
                }

                // Passengers is always a list, possibly empty, and never null.
                viewModel.Passengers = new List<ContactInfo>();
                for (int i = 0;
                     i < _passengerContactInfoViewModels.Count;
                     i++)
                {
                    // Rows with a blank name are skipped, so empty passenger forms are never
                    // submitted.
                    if (!string.IsNullOrWhiteSpace(_passengerContactInfoViewModels[i].Name))
                    {
                        viewModel.Passengers.Add(_passengerContactInfoViewModels[i].ToContactInfo());
                    }
                }

                // IsBusy is cleared before Submitted runs, so the handler sees a view model that
                // is not busy.
                IsBusy = false;
                Submitted?.Invoke(viewModel);
            }
            else
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The other vehicle must be described and the owner question answered; each contact must
        /// pass its own checks. The first failure is focused and, unless silent, told to the user.
        /// </summary>
        async Task<bool> IsValidatedAsync(bool isSilent)
        {
            // A null message means every check passed; the first failure sets it and skips the
            // rest.
            string message = null;

            if (string.IsNullOrWhiteSpace(_otherVehicleInfo))
            {
                OnFocusVehicleDescription?.Invoke();
                message = AppResources.MandatoryOtherVehicleDetailsValidation;
            }
            else if (_isDriverOwner != 0 && _isDriverOwner != 1 && _isDriverOwner != 3)
            {
                message = AppResources.MandatoryDriverIsOwnerValidation;
            }
            else
            {
                // Contacts are checked in this order: driver, then owner (only for code 0), then
                // passengers in list order. The first contact with an error wins.
                var contacts = new List<ContactInfoViewModel> { _driverContactInfoViewModel };
                if (_isDriverOwner == 0)
                    contacts.Add(_ownerContactInfoViewModel);
                contacts.AddRange(_passengerContactInfoViewModels);

                foreach (var contact in contacts)
                {
                    // Each contact is awaited in turn, and the loop stops at the first one whose
                    // ErrorField is not None.
                    await contact.SetErrorIfAny();
                    if (contact.ErrorField != ContactField.None)
                    {
                        contact.Focus(contact.ErrorField);
                        message = contact.ValidationMessage;
                        break;
                    }
                }
            }

            // Focus has already moved to the failing field even in a silent run; only the message
            // depends on isSilent.
            if (message != null && !isSilent)
                await NavigationService.ShowMessage(AppResources.ReportClaimStep4Heading, message);

            return message == null;
        }

        void Handle_AddPassenger()
        {
            // Adding is blocked while a save is in progress.
            if (IsBusy)
            {
                return;
            }

            IsPassengersRefreshing = true;

            // The new passenger gets the highest existing ID plus one, so the first row added
            // to an empty list gets 1. IDs can leave gaps until a delete renumbers them.
            int lastIndex = _passengerContactInfoViewModels.Count == 0 ?
                            0 :
                            _passengerContactInfoViewModels.Max(n => n.ID);

            var empytOwnerContactInfoViewModel = new ContactInfoViewModel();
            SetUpPassenger(empytOwnerContactInfoViewModel);
            empytOwnerContactInfoViewModel.ID = lastIndex + 1;

            _passengerContactInfoViewModels.Add(empytOwnerContactInfoViewModel);
            // Set directly to true, since the list now holds at least this row.
            HasPassengers = true;

            IsPassengersRefreshing = false;
        }

        void SetUpPassenger(ContactInfoViewModel passengerContactInfoViewModel)
        {
            // Each passenger form gets a heading format, a visible heading and a delete action
            // wired to Handle_DeletePassenger, so every row can remove itself.
            passengerContactInfoViewModel.DisplayHeadingFormat = AppResources.PassengerContactHeadingFormat;
            passengerContactInfoViewModel.ShowHeading = true;
            passengerContactInfoViewModel.CanDelete = true;
            passengerContactInfoViewModel.OnDelete = Handle_DeletePassenger;
        }

        void Handle_DriverOwnerChecked(short isOwner)
        {
            // Forwards the command parameter unchanged; codes other than 0, 1 and 3 still reach
            // the handler and are stored.
            Handle_CheckDriverOwner(isOwner);
        }
        #endregion
    }
}
