using SelsaTor.Common;
using SelsaTor.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Collects the injured-party answer and a list of contact view models, then hands an
    /// InjuredPartyInformation to Submitted after the license-state check passes.
    /// </summary>
    public class InjuredPartyInformationViewModel : PageViewModelBase
    {
        #region Fields

        private bool _isContactsRefreshing;
        private int _hasInjuredParties;
        private Command _addContact;
        private Command _saveAndNext;
        private Command _resetContacts;
        private List<string> _injuredPartyOptionKeys;
        private ObservableCollection<PickerItem> _injuredPartyOptions;
        private ObservableCollection<ContactInfoViewModel> _contactInfoViewModels;

        #endregion Fields

        #region Properties

        public bool IsContactsRefreshing { set { _isContactsRefreshing = value; } }
        public int HasInjuredParties { set { _hasInjuredParties = value; } }
        public Action<int> OnInjuredPartyOptionsLoaded { set; private get; }
        public Action<InjuredPartyInformation> Submitted { private get; set; }
        public ObservableCollection<PickerItem> InjuredPartyOptions { set { _injuredPartyOptions = value; } }
        public ObservableCollection<ContactInfoViewModel> ContactInfoViewModels { set { _contactInfoViewModels = value; } }

        public Command AddContact => _addContact;
        public Command SaveAndNext => _saveAndNext;
        public Command ResetContacts => _resetContacts;

        #endregion Properties

        #region Constructor

        public InjuredPartyInformationViewModel()
        {
            _addContact = new Command(Handle_AddContact);
            _saveAndNext = new Command(async () => await Handle_SaveAndNext());
            _resetContacts = new Command(Handle_ResetContacts);
        }

        #endregion Constructor

        #region Methods

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            LoadAdditionalPartyOptions();
        }

        /// <summary>
        /// The options are built on a background thread, so OnInjuredPartyOptionsLoaded is also
        /// invoked off the UI thread. Each picker value is its index in _injuredPartyOptionKeys.
        /// </summary>
        private void LoadAdditionalPartyOptions()
        {
            Task.Run(() =>
            {
                _injuredPartyOptions = new ObservableCollection<PickerItem>();
                _injuredPartyOptionKeys = new System.Collections.Generic.List<string>();

                foreach (var item in LocalData.InjuredPartyOptions)
                {
                    _injuredPartyOptionKeys.Add(item.InjuredPartyOptionID);
                    _injuredPartyOptions.Add(new PickerItem(item.OptionContent, _injuredPartyOptionKeys.Count - 1));
                }

                OnInjuredPartyOptionsLoaded(_injuredPartyOptions.Count);
            });
        }

        /// <summary>
        /// The refreshing flag is raised around Clear so the list is marked busy while it empties.
        /// </summary>
        private void Handle_ResetContacts()
        {
            _isContactsRefreshing = true;
            _contactInfoViewModels.Clear();
            _isContactsRefreshing = false;
        }

        /// <summary>
        /// ContactInfoViewModels must already be set before this runs, because the collection is
        /// cleared and refilled in place. With no stored contacts the existing list is left as it
        /// is and onComplete is still called.
        /// </summary>
        public void Load(InjuredPartyInformation injuredPartyInformation, Action onComplete)
        {
            _hasInjuredParties = injuredPartyInformation.HasInjuredParties;

            if (injuredPartyInformation.InjuredPartyContacts == null || injuredPartyInformation.InjuredPartyContacts.Count == 0)
            {
                onComplete?.Invoke();
                return;
            }

            _isContactsRefreshing = true;
            _contactInfoViewModels.Clear();

            foreach (var item in injuredPartyInformation.InjuredPartyContacts)
            {
                // Each contact's Index equals its position in the collection, which
                // Handle_DeleteContact relies on to remove the right entry.
                var index = _contactInfoViewModels.Count;
                _contactInfoViewModels.Add(new ContactInfoViewModel
                {
                    Index = index,
                    LicenseNumber = item.LicenseNumber,
                    LicenseStateID = item.LicenseStateID,
                    DriverName = item.DriverName,
                    CityStateZIP = item.CityStateZIP,
                    EmailAddress = item.EmailAddress,
                    Address = item.Address,
                    CellPhone = item.CellPhone,
                    HomePhone = item.HomePhone,
                    VerifiedCode = item.Verified,
                    OnDelete = Handle_DeleteContact
                });
            }

            _isContactsRefreshing = false;
            onComplete?.Invoke();
        }

        /// <summary>
        /// contactIndex must be a current position in the list. After removal, every remaining
        /// Index is renumbered from 0 so positions and indexes match again: deleting index 1 of
        /// three turns the old index 2 into 1.
        /// </summary>
        private void Handle_DeleteContact(int contactIndex)
        {
            // The contact's disappearing hook runs before it leaves the collection.
            _contactInfoViewModels[contactIndex].OnPageDisappearing();

            _contactInfoViewModels.RemoveAt(contactIndex);
            _isContactsRefreshing = true;

            var index = 0;
            foreach (var item in _contactInfoViewModels)
            {
                item.Index = index;
                index++;
            }

            _isContactsRefreshing = false;
        }

        private void Handle_AddContact()
        {
            // The new contact takes the next position, so its Index matches where Add puts it.
            var index = _contactInfoViewModels.Count;
            _contactInfoViewModels.Add(new ContactInfoViewModel
            {
                Index = index,
                OnDelete = Handle_DeleteContact
            });
        }

        /// <summary>
        /// Only one rule is checked: a contact with a license number must also have a license
        /// state; -1 means none was chosen. Contacts without a license number pass whatever their
        /// state.
        /// </summary>
        private async Task<bool> Validate()
        {
            foreach (var item in _contactInfoViewModels)
            {
                if (!string.IsNullOrWhiteSpace(item.LicenseNumber) && item.LicenseStateID == -1)
                {
                    NotifyUser(Constants.Description.MS_MissingLicenseState);
                    return false;
                }
            }

            return true;
        }

        private async Task Handle_SaveAndNext()
        {
            var isValidated = await Validate();
            if (!isValidated)
            {
                return;
            }

            // Every contact in the list is sent, including ones left entirely blank.
            Submitted(new InjuredPartyInformation
            {
                HasInjuredParties = _hasInjuredParties,
                InjuredPartyContacts = _contactInfoViewModels.Select(c => new InjureredPartyContact
                {
                    LicenseNumber = c.LicenseNumber,
                    LicenseStateID = c.LicenseStateID,
                    DriverName = c.DriverName,
                    CityStateZIP = c.CityStateZIP,
                    EmailAddress = c.EmailAddress,
                    Address = c.Address,
                    CellPhone = c.CellPhone,
                    HomePhone = c.HomePhone,
                    Verified = (int)c.VerifiedCode
                }).ToList()
            });
        }

        #endregion Methods
    }
}
