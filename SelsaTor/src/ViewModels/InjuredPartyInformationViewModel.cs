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
    /// Collects the injured-party answer (0 Yes, 1 No, 2 Unknown) and, for Yes, a list of contact
    /// view models, then hands an InjuredPartyInformation to Submitted once they pass.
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

        public bool IsContactsRefreshing { get { return _isContactsRefreshing; } set { _isContactsRefreshing = value; OnPropertyChanged(); } }
        /// <summary>
        /// -1 means not answered, which Submit does not accept.
        /// </summary>
        public int HasInjuredParties { get { return _hasInjuredParties; } set { _hasInjuredParties = value; OnPropertyChanged(); } }
        public Action<int> OnInjuredPartyOptionsLoaded { set; private get; }
        public Action<InjuredPartyInformation> Submitted { private get; set; }
        public ObservableCollection<PickerItem> InjuredPartyOptions { get { return _injuredPartyOptions; } set { _injuredPartyOptions = value; OnPropertyChanged(); } }
        public ObservableCollection<ContactInfoViewModel> ContactInfoViewModels { get { return _contactInfoViewModels; } set { _contactInfoViewModels = value; OnPropertyChanged(); } }

        public Command AddContact => _addContact;
        public Command SaveAndNext => _saveAndNext;
        public Command ResetContacts => _resetContacts;

        #endregion Properties

        #region Constructor

        public InjuredPartyInformationViewModel()
        {
            _hasInjuredParties = -1;
            _injuredPartyOptions = new ObservableCollection<PickerItem>();
            _contactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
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

            // Guarantees at least one contact form is on screen.
            if (_contactInfoViewModels.Count == 0)
                Handle_AddContact();
        }

        /// <summary>
        /// The options are built once, on the calling (main) thread. Each picker value is its index
        /// in _injuredPartyOptionKeys.
        /// </summary>
        private void LoadAdditionalPartyOptions()
        {
            if (_injuredPartyOptions.Count > 0)
                return;
            _injuredPartyOptionKeys = new System.Collections.Generic.List<string>();

            foreach (var item in LocalData.InjuredPartyOptions)
            {
                _injuredPartyOptionKeys.Add(item.Text);
                _injuredPartyOptions.Add(new PickerItem(item.Text, _injuredPartyOptionKeys.Count - 1));
            }

            OnInjuredPartyOptionsLoaded?.Invoke(_injuredPartyOptions.Count);
        }

        /// <summary>
        /// The refreshing flag is raised around Clear so the list is marked busy while it empties;
        /// one empty form stays.
        /// </summary>
        private void Handle_ResetContacts()
        {
            _isContactsRefreshing = true;
            _contactInfoViewModels.Clear();
            Handle_AddContact();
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
            OnPropertyChanged(nameof(HasInjuredParties));

            if (injuredPartyInformation.Contacts == null || injuredPartyInformation.Contacts.Count == 0)
            {
                onComplete?.Invoke();
                return;
            }

            _isContactsRefreshing = true;
            _contactInfoViewModels.Clear();

            foreach (var item in injuredPartyInformation.Contacts)
            {
                // Each contact's ID equals its position in the collection, which
                // Handle_DeleteContact relies on to remove the right entry.
                Handle_AddContact();
                var contactInfoViewModel = _contactInfoViewModels[_contactInfoViewModels.Count - 1];
                contactInfoViewModel.Name = item.Name;
                contactInfoViewModel.Phone = item.Phone;
                contactInfoViewModel.Email = item.Email;
                contactInfoViewModel.StreetAddress = item.StreetAddress;
                contactInfoViewModel.City = item.City;
                contactInfoViewModel.Zip = item.Zip;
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
                item.ID = index;
                index++;
            }

            _isContactsRefreshing = false;
        }

        private void Handle_AddContact()
        {
            if (_contactInfoViewModels.Count >= Constants.MAX_INJURED_PARTIES)
            {
                NavigationService.ShowMessage(AppResources.ReportClaimStep6Heading, AppResources.MaximumInjuredPartyLimit);
                return;
            }

            // The new contact takes the next position, so its ID matches where Add puts it.
            var index = _contactInfoViewModels.Count;
            _contactInfoViewModels.Add(new ContactInfoViewModel
            {
                ID = index,
                DisplayHeadingFormat = AppResources.InjuredPartyContactHeadingFormat,
                ShowHeading = true,
                CanDelete = true,
                IsNameMandatory = true,
                OnDelete = Handle_DeleteContact
            });
        }

        /// <summary>
        /// The answer must be given; for Yes every contact must pass its own checks. The first
        /// failure is focused and told to the user.
        /// </summary>
        private async Task<bool> Validate()
        {
            if (_hasInjuredParties < 0)
            {
                await NavigationService.ShowMessage(AppResources.ReportClaimStep6Heading, AppResources.MandatoryAnyInjuredPartyValidation);
                return false;
            }

            if (_hasInjuredParties != 0)
                return true;

            foreach (var item in _contactInfoViewModels)
            {
                await item.SetErrorIfAny();
                if (item.ErrorField != ContactField.None)
                {
                    item.Focus(item.ErrorField);
                    await NavigationService.ShowMessage(AppResources.ReportClaimStep6Heading, item.ValidationMessage);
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

            // The contacts are sent only for Yes (0).
            Submitted(new InjuredPartyInformation
            {
                HasInjuredParties = _hasInjuredParties,
                Contacts = _hasInjuredParties != 0 ? new List<ContactInfo>() : _contactInfoViewModels.Select(c => c.ToContactInfo()).ToList()
            });
        }

        #endregion Methods
    }
}
