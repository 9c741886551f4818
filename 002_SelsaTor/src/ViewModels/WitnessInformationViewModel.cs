using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using SelsaTor.Utils.Helpers;
using SelsaTor.Utils.StringResx;
using SelsaTor.Views.Utils;
using SelsaTor.Views.Utils.Base;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Holds the witness step: the yes/no choice, the list of contact view models and the commands
    /// that add, reset and submit them.
    /// </summary>
    public class WitnessInformationViewModel : PageViewModelBase
    {
        #region FIELDS

        bool _isContactsRefreshing;

        int _hasWitness;

        Command _addContact;

        Command _saveAndNext;

        Command _resetContacts;

        List<string> _witnessOptionKeys;

        ObservableCollection<PickerItem> _witnessOptions;

        ObservableCollection<ContactInfoViewModel> _contactInfoViewModels;

        Action<int> _onWitnessOptionsLoaded;

        Action<WitnessInformation> _submitted;

        #endregion

        #region PROPERTIES

        public bool IsContactsRefreshing { set => _isContactsRefreshing = value; }

        public int HasWitness { set => _hasWitness = value; }

        public Action<int> OnWitnessOptionsLoaded { set => _onWitnessOptionsLoaded = value; }

        public Action<WitnessInformation> Submitted { set => _submitted = value; }

        public ObservableCollection<PickerItem> WitnessOptions { set => _witnessOptions = value; }

        public ObservableCollection<ContactInfoViewModel> ContactInfoViewModels { set => _contactInfoViewModels = value; }

        public Command AddContact { get => _addContact; }

        public Command SaveAndNext { get => _saveAndNext; }

        public Command ResetContacts { get => _resetContacts; }

        #endregion

        #region CONSTRCUTORS

        public WitnessInformationViewModel()
        {
            _witnessOptionKeys = new List<string>();
            _witnessOptions = new ObservableCollection<PickerItem>();

            _contactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();

            _addContact = new Command(Handle_AddContact);
            _saveAndNext = new Command(async () => await Handle_SaveAndNextAsync());

            _resetContacts = new Command(Handle_ResetContacts);
        }

        #endregion

        #region PAGEVIEWMODELBASE OVERRIDES

        public override void OnPageAppearing()
        {
            LoadWitnessOptions();
        }

        #endregion

        #region METHODS

        /// <summary>
        /// Runs on every page appearance but fills the picker only once; later calls return early
        /// because the key list is no longer empty.
        /// </summary>
        void LoadWitnessOptions()
        {
            if (_witnessOptionKeys.Count != 0)
            {
                return;
            }

            _witnessOptionKeys = StringResxService.Instance.GetKeyByGroup(StringResxGroups.Witness);
            for (int i = 0; i < _witnessOptionKeys.Count; i++)
            {
                _witnessOptions.Add(new PickerItem()
                {
                    Text = StringResxService.Instance.GetString(_witnessOptionKeys[i]),
                    TextColor = AppThemes.Instance.WhiteColor,
                });
            }

            // OnWitnessOptionsLoaded must be set before the page first appears, since it is
            // invoked without a null check.
            _onWitnessOptionsLoaded(_witnessOptions.Count);
        }

        /// <summary>
        /// The flag makes a reset that arrives while contacts are being loaded or reset return
        /// without doing anything.
        /// </summary>
        void Handle_ResetContacts()
        {
            if (_isContactsRefreshing)
            {
                return;
            }

            _isContactsRefreshing = true;
            try
            {
                for (int i = 0; i < _contactInfoViewModels.Count; i++)
                {
                    _contactInfoViewModels[i].Reset();
                }
            }
            finally
            {
                _isContactsRefreshing = false;
            }
        }

        /// <summary>
        /// Contacts are rebuilt on a background task that is not awaited, so the flag is cleared
        /// and Load returns before the list is filled.
        /// </summary>
        public void Load(WitnessInformation witnessInformation, Action onComplete)
        {
            _isContactsRefreshing = true;

            _hasWitness = witnessInformation.HasWitness;
            _contactInfoViewModels.Clear();

            Task.Run(() =>
            {
                // An empty contact list still yields one blank contact, so the page always shows
                // at least one entry form.
                if (witnessInformation.Contacts.Count == 0)
                {
                    _contactInfoViewModels.Add(new ContactInfoViewModel());
                    _contactInfoViewModels[0].OnComplete = onComplete;
                    _contactInfoViewModels[0].OnRemoved = index => Handle_DeleteContact(index);
                    _contactInfoViewModels[0].Load(new ContactInfo());
                    // LastIndex is the entry's position at the time it was added; removing an
                    // earlier entry leaves later ones with their old values.
                    _contactInfoViewModels[0].LastIndex = 0;
                    return;
                }

                for (int i = 0; i < witnessInformation.Contacts.Count; i++)
                {
                    _contactInfoViewModels.Add(new ContactInfoViewModel());
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].OnComplete = onComplete;
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].OnRemoved = index => Handle_DeleteContact(index);
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].Load(witnessInformation.Contacts[i]);
                    _contactInfoViewModels[_contactInfoViewModels.Count - 1].LastIndex = _contactInfoViewModels.Count - 1;
                }
            }).ConfigureAwait(false);

            _isContactsRefreshing = false;
        }

        /// <summary>
        /// New entries get the same completion and removal callbacks as loaded ones, but no Load
        /// call, so they start with default data.
        /// </summary>
        void Handle_AddContact()
        {
            _contactInfoViewModels.Add(new ContactInfoViewModel());
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].OnComplete = onComplete;
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].OnRemoved = index => Handle_DeleteContact(index);
            _contactInfoViewModels[_contactInfoViewModels.Count - 1].LastIndex = _contactInfoViewModels.Count - 1;
        }

        /// <summary>
        /// The index comes from the entry's own callback; an index outside the current list makes
        /// RemoveAt throw.
        /// </summary>
        void Handle_DeleteContact(int contactIndex)
        {
            _contactInfoViewModels.RemoveAt(contactIndex);
        }

        /// <summary>
        /// Reloads every entry from its own data whenever any one of them reports completion.
        /// </summary>
        void onComplete()
        {
            for (int i = 0; i < _contactInfoViewModels.Count; i++)
            {
                _contactInfoViewModels[i].Load();
            }
        }

        async Task Handle_SaveAndNextAsync()
        {
            WitnessInformation witnessInformation = new WitnessInformation();

            witnessInformation.HasWitness = _hasWitness;

            // One ContactInfo is added per entry and nothing is copied from the entry, so the
            // submitted contacts carry only default values.
            foreach (var contactInfoViewModel in _contactInfoViewModels)
            {
                ContactInfo info = new ContactInfo();

                witnessInformation.Contacts.Add(info);
            }

            _submitted?.Invoke(witnessInformation);
        }
        #endregion
    }
}
