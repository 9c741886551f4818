/*
 * Drives the witness step of a claim report. Each time the page appears, the view model fills the
 * picker from LocalData.YesNoUnknownOptions once and makes sure a contact entry exists. Load
 * rebuilds the entries from a saved WitnessInformation. Adding and deleting entries keeps each
 * entry's ID equal to its position in the list. SaveAndNext validates the answer and the entries,
 * then hands a new WitnessInformation to the Submitted callback. The flag _isContactsRefreshing is
 * set while Load and reset run, and stops a reset from starting while one of them is under way.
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
    /// <summary>
    /// Holds the witness step: the choice (0 Yes, 1 No, 2 Unknown), the list of contact view
    /// models and the commands that add, reset and submit them.
    /// </summary>
    public class WitnessInformationViewModel : PageViewModelBase
    {
        #region FIELDS

        /// <summary>
        /// Changed through the field in Load and Handle_ResetContacts, so those changes raise no
        /// PropertyChanged.
        /// </summary>
        bool _isContactsRefreshing;

        /// <summary>
        /// Starts at -1 (set in the constructor) and otherwise holds the picker Value, an index
        /// into the option list.
        /// </summary>
        int _hasWitness;

        Command _addContact;

        Command _saveAndNext;

        Command _resetContacts;

        /// <summary>
        /// A non-empty list means the options are already loaded, which makes LoadWitnessOptions
        /// return early.
        /// </summary>
        List<string> _witnessOptionKeys;

        ObservableCollection<PickerItem> _witnessOptions;

        ObservableCollection<ContactInfoViewModel> _contactInfoViewModels;

        /// <summary>
        /// Receives the number of picker items, only after a load that actually ran.
        /// </summary>
        Action<int> _onWitnessOptionsLoaded;

        Action<WitnessInformation> _submitted;

        #endregion

        #region PROPERTIES

        public bool IsContactsRefreshing { get => _isContactsRefreshing; set { _isContactsRefreshing = value; OnPropertyChanged(); } }

        /// <summary>
        /// -1 means not answered, which the submit does not accept.
        /// </summary>
        public int HasWitness { get => _hasWitness; set { _hasWitness = value; OnPropertyChanged(); } }

        /// <summary>
        /// Write-only; if left unset, loading completes without notifying anyone.
        /// </summary>
        public Action<int> OnWitnessOptionsLoaded { set => _onWitnessOptionsLoaded = value; }

        /// <summary>
        /// Write-only; if left unset, a valid save builds the result and discards it.
        /// </summary>
        public Action<WitnessInformation> Submitted { set => _submitted = value; }

        public ObservableCollection<PickerItem> WitnessOptions { get => _witnessOptions; set { _witnessOptions = value; OnPropertyChanged(); } }

        public ObservableCollection<ContactInfoViewModel> ContactInfoViewModels { get => _contactInfoViewModels; set { _contactInfoViewModels = value; OnPropertyChanged(); } }

        public Command AddContact { get => _addContact; }

        public Command SaveAndNext { get => _saveAndNext; }

        public Command ResetContacts { get => _resetContacts; }

        #endregion

        #region CONSTRCUTORS

        public WitnessInformationViewModel()
        {
            _hasWitness = -1;
            _witnessOptionKeys = new List<string>();
            _witnessOptions = new ObservableCollection<PickerItem>();

            _contactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();

            _addContact = new Command(Handle_AddContact);
            // The async handler is wrapped in an Action, so the command does not wait for the save
            // to finish.
            _saveAndNext = new Command(async () => await Handle_SaveAndNextAsync());

            _resetContacts = new Command(Handle_ResetContacts);
        }

        #endregion

        #region PAGEVIEWMODELBASE OVERRIDES

        /// <summary>
        /// Runs on every appearance; repeat calls to LoadWitnessOptions do nothing once the keys
        /// are filled.
        /// </summary>
        public override void OnPageAppearing()
        {
            LoadWitnessOptions();

            // Guarantees at least one contact form is on screen.
            if (_contactInfoViewModels.Count == 0)
                Handle_AddContact();
        }

        #endregion

        #region METHODS

        void LoadWitnessOptions()
        {
            if (_witnessOptionKeys.Count != 0)
            {
                return;
            }

            // If YesNoUnknownOptions is empty, the keys stay empty, so each appearance repeats the
            // load and reports a count of 0.
            _witnessOptionKeys = LocalData.YesNoUnknownOptions.Select(item => item.Text).ToList();
            for (int i = 0; i < _witnessOptionKeys.Count; i++)
            {
                // Value is the option's index, e.g. the third option gets Value 2, which becomes
                // HasWitness when it is chosen.
                _witnessOptions.Add(new PickerItem()
                {
                    Text = _witnessOptionKeys[i],
                    Value = i,
                });
            }

            _onWitnessOptionsLoaded?.Invoke(_witnessOptions.Count);
        }

        void Handle_ResetContacts()
        {
            // A reset is ignored while another reset or Load is running; Clear empties the
            // entries' fields but keeps the number of entries.
            if (_isContactsRefreshing)
            {
                return;
            }

            _isContactsRefreshing = true;
            try
            {
                for (int i = 0; i < _contactInfoViewModels.Count; i++)
                {
                    _contactInfoViewModels[i].Clear();
                }
            }
            finally
            {
                _isContactsRefreshing = false;
            }
        }

        /// <summary>
        /// Contacts are rebuilt on the calling (main) thread, before Load returns and onComplete is
        /// called.
        /// </summary>
        public void Load(WitnessInformation witnessInformation, Action onComplete)
        {
            _isContactsRefreshing = true;

            // The field is set directly, so the notification is raised by hand.
            _hasWitness = witnessInformation.HasWitness;
            OnPropertyChanged(nameof(HasWitness));
            // Old entries are dropped first; with no saved contacts, one blank entry is created
            // instead.
            _contactInfoViewModels.Clear();

            if (witnessInformation.Contacts == null || witnessInformation.Contacts.Count == 0)
            {
                Handle_AddContact();
            }
            else
            {
                for (int i = 0; i < witnessInformation.Contacts.Count; i++)
                {
                    // Each saved contact gets a fresh entry, and the newest entry (the last index)
                    // is then filled from it.
                    Handle_AddContact();
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].Name = witnessInformation.Contacts[i].Name;
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].Phone = witnessInformation.Contacts[i].Phone;
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].Email = witnessInformation.Contacts[i].Email;
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].StreetAddress = witnessInformation.Contacts[i].StreetAddress;
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].City = witnessInformation.Contacts[i].City;
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].Zip = witnessInformation.Contacts[i].Zip;
                }
            }

            _isContactsRefreshing = false;
            onComplete?.Invoke();
        }

        /// <summary>
        /// New entries get the removal callback and the witness heading; an entry's ID is its
        /// position in the list.
        /// </summary>
        void Handle_AddContact()
        {
            // Once the count reaches Constants.MAX_WITNESSES, a message is shown without being
            // awaited and no entry is added.
            if (_contactInfoViewModels.Count >= Constants.MAX_WITNESSES)
            {
                NavigationService.ShowMessage(AppResources.ReportClaimStep7Heading, AppResources.MaximumWitnessLimit);
                return;
            }

            _contactInfoViewModels.Add(new ContactInfoViewModel());
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].OnDelete = index => Handle_DeleteContact(index);
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].DisplayHeadingFormat = AppResources.WitnessContactHeadingFormat;
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].ShowHeading = true;
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].CanDelete = true;
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].IsNameMandatory = true;
            // The index is taken after Add, so a third entry gets ID 2.
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].ID = _contactInfoViewModels.Count - 1;
        }

        /// <summary>
        /// The index comes from the entry's own callback; the entries after it are renumbered.
        /// </summary>
        void Handle_DeleteContact(int contactIndex)
        {
            // Deleting ID 1 from IDs 0, 1, 2 leaves two entries, renumbered 0 and 1. Deleting the
            // only entry leaves the list empty until the next add or page appearance.
            _contactInfoViewModels.RemoveAt(contactIndex);
            for (int i = 0; i < _contactInfoViewModels.Count; i++)
            {
                _contactInfoViewModels[i].ID = i;
            }
        }

        /// <summary>
        /// The answer must be given; for Yes every entry must pass its own checks, and is sent.
        /// </summary>
        async Task Handle_SaveAndNextAsync()
        {
            // Catches the initial -1, so the user has to pick an option before saving.
            if (_hasWitness < 0)
            {
                await NavigationService.ShowMessage(AppResources.ReportClaimStep7Heading, AppResources.MandatoryAnyWitnessValidation);
                return;
            }

            WitnessInformation witnessInformation = new WitnessInformation();

            witnessInformation.HasWitness = _hasWitness;
            // Contacts is never null; for No or Unknown it stays empty.
            witnessInformation.Contacts = new List<ContactInfo>();

            // One ContactInfo is added per entry, copied from the entry, for Yes (0) only.
            if (_hasWitness == 0)
            foreach (var contactInfoViewModel in _contactInfoViewModels)
            {
                // Entries are checked in order; the first one that fails gets focus on its error
                // field and shows its message, and the save stops without calling _submitted, so
                // nothing partial is submitted.
                await contactInfoViewModel.SetErrorIfAny();
                if (contactInfoViewModel.ErrorField != ContactField.None)
                {
                    contactInfoViewModel.Focus(contactInfoViewModel.ErrorField);
                    await NavigationService.ShowMessage(AppResources.ReportClaimStep7Heading, contactInfoViewModel.ValidationMessage);
                    return;
                }

                ContactInfo info = contactInfoViewModel.ToContactInfo();

                witnessInformation.Contacts.Add(info);
            }

            // Reached only when every check passed.
            _submitted?.Invoke(witnessInformation);
        }
        #endregion
    }
}
