/*
 * Holds the state of a claim step that asks whether there were additional parties and keeps one
 * contact form per party. The page calls OnPageAppearing or Load to fill the answer options and
 * make sure at least one form exists. AddContact, ResetContacts and each form's delete callback
 * then edit the form list. SaveAndNext validates the answer and, for Yes, each form, then hands
 * the built AdditionalPartyInformation to the Submitted callback the page has set.
 */
using SelsaTor.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using SelsaTor.Models;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Collects the additional parties of a claim: whether there were any (0 Yes, 1 No, 2 Unknown)
    /// and, for Yes, their contacts.
    /// </summary>
    public class AdditionalPartyInformationViewModel : PageViewModelBase
    {
        private bool _isContactsRefreshing;
        /// <summary>
        /// Backs HasAdditionalParties and holds the index of the picked option; the constructor
        /// sets it to -1 so nothing counts as answered until the page or Load sets it.
        /// </summary>
        private int _hasAdditionalParties;
        private Command _addContact, _saveAndNext, _resetContacts;
        private List<string> _additionalPartyOptionKeys;
        private ObservableCollection<PickerItem> _additionalPartyOptions;
        private ObservableCollection<ContactInfoViewModel> _contactInfoViewModels;


        /// <summary>
        /// Called with the option count each time the options are loaded, so the page can update
        /// its picker.
        /// </summary>
        Action<int> _onAdditionalPartyOptionsLoaded;
        /// <summary>
        /// Receives the result of a successful submit; nothing is sent while it is unset.
        /// </summary>
        Action<AdditionalPartyInformation> _submitted;
        public bool IsContactsRefreshing { [MethodImpl(MethodImplOptions.NoInlining)] get => _isContactsRefreshing; [MethodImpl(MethodImplOptions.NoInlining)] set { _isContactsRefreshing = value; OnPropertyChanged(); } }
        /// <summary>
        /// -1 means not answered, which Submit does not accept.
        /// </summary>
        public int HasAdditionalParties { [MethodImpl(MethodImplOptions.NoInlining)] get => _hasAdditionalParties; [MethodImpl(MethodImplOptions.NoInlining)] set { _hasAdditionalParties = value; OnPropertyChanged(); } }
        public Action<int> OnAdditionalPartyOptionsLoaded { [MethodImpl(MethodImplOptions.NoInlining)] set => _onAdditionalPartyOptionsLoaded = value; }
        public Action<AdditionalPartyInformation> Submitted { [MethodImpl(MethodImplOptions.NoInlining)] set => _submitted = value; }
        public ObservableCollection<PickerItem> AdditionalPartyOptions { [MethodImpl(MethodImplOptions.NoInlining)] get => _additionalPartyOptions; [MethodImpl(MethodImplOptions.NoInlining)] set { _additionalPartyOptions = value; OnPropertyChanged(); } }
        public ObservableCollection<ContactInfoViewModel> ContactInfoViewModels { [MethodImpl(MethodImplOptions.NoInlining)] get => _contactInfoViewModels; [MethodImpl(MethodImplOptions.NoInlining)] set { _contactInfoViewModels = value; OnPropertyChanged(); } }
        public Command AddContact { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command SaveAndNext { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command ResetContacts { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AdditionalPartyInformationViewModel()
        {
            _hasAdditionalParties = -1;
            _additionalPartyOptions = new ObservableCollection<PickerItem>();
            _contactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();

            AddContact = new Command((idObj) =>
            {
                // At the limit in Constants a message is shown and no form is added.
                if (_contactInfoViewModels.Count >= Constants.MAX_ADDITIONAL_PARTIES)
                {
                    NavigationService.ShowMessage(AppResources.ReportClaimStep5Heading, AppResources.MaximumAdditionalPartyLimit);
                    return;
                }
                // A new collection is built and assigned instead of adding to the current one, so
                // the setter raises PropertyChanged for ContactInfoViewModels. ID reads the old
                // count, because the field still holds the old list here, so each new form's ID
                // equals its position: with two forms, the third gets ID 2.
                ContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>(ContactInfoViewModels)
                {
                    new ContactInfoViewModel
                    {
                        DisplayHeadingFormat = AppResources.AdditionalPartyContactHeadingFormat,
                        ShowHeading = true,
                        CanDelete = true,
                        IsNameMandatory = true,
                        OnDelete = Handle_DeleteContact,
                        ID = _contactInfoViewModels.Count
                    }
                };
            });

            ResetContacts = new Command(Handle_ResetContacts);

            SaveAndNext = new Command(async () => await Submit());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {
            Title = "Optional Driver/Contact Info";

            LoadAdditionalPartyOptions();

            // Makes sure the page opens with one blank form to fill.
            if (_contactInfoViewModels.Count == 0)
                AddContact.Execute(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAdditionalPartyOptions()
        {
            // The Yes/No/Unknown answers, filled once; a picked value is the answer's index.
            if (_additionalPartyOptions.Count == 0)
                foreach (var item in LocalData.YesNoUnknownOptions)
                    _additionalPartyOptions.Add(item);
            // Invoked on every call, even when nothing was added, so the page is told the count
            // each time; a null collection reports 0.
            _onAdditionalPartyOptionsLoaded?.Invoke(_additionalPartyOptions?.Count ?? 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Handle_ResetContacts()
        {
            // Fills the options only if they are still empty, then replaces the list with one
            // holding a single blank form.
            if (AdditionalPartyOptions.Count == 0)
                LoadAdditionalPartyOptions();

            ContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
            AddContact.Execute(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load(AdditionalPartyInformation additionalPartyInformation, Action onComplete)
        {
            // Copies the saved answer, then rebuilds one form per saved contact through
            // AddContact, so each form gets the same settings and an ID equal to its position.
            HasAdditionalParties = additionalPartyInformation.HasAdditionalParties;

            if (additionalPartyInformation.Contacts != null && additionalPartyInformation.Contacts.Count > 0)
            {
                // Clears forms left from an earlier load so the contacts below are not appended
                // twice.
                ContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
                for (int index = 0; index < additionalPartyInformation.Contacts.Count; index++)
                {
                    ContactInfo contactInfo = additionalPartyInformation.Contacts[index];

                    // The list was cleared above, so the form just appended sits at position
                    // index.
                    AddContact.Execute(null);
                    ContactInfoViewModel contactInfoViewModel = ContactInfoViewModels[index];
                    contactInfoViewModel.Name = contactInfo.Name;
                    contactInfoViewModel.Phone = contactInfo.Phone;
                    contactInfoViewModel.Email = contactInfo.Email;
                    contactInfoViewModel.StreetAddress = contactInfo.StreetAddress;
                    contactInfoViewModel.City = contactInfo.City;
                    contactInfoViewModel.Zip = contactInfo.Zip;
                }
            }
            else if (_contactInfoViewModels.Count == 0)
                Handle_ResetContacts();

            if (_additionalPartyOptions.Count == 0)
                LoadAdditionalPartyOptions();

            // Runs once the forms and options are ready.
            onComplete?.Invoke();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Handle_DeleteContact(int contactIndex)
        {
            // An index out of range removes nothing, but the IDs are still renumbered.
            if (contactIndex >= 0 && contactIndex < ContactInfoViewModels.Count)
                ContactInfoViewModels.RemoveAt(contactIndex);

            // Renumbering keeps each ID equal to its position: deleting ID 0 of three forms leaves
            // IDs 0 and 1.
            for (int index = 0; index < ContactInfoViewModels.Count; index++)
                ContactInfoViewModels[index].ID = index;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Validate()
        {
            // The answer is checked first; -1 stops here with a message.
            if (_hasAdditionalParties < 0)
            {
                await NavigationService.ShowMessage(AppResources.ReportClaimStep5Heading, AppResources.MandatoryAnyAdditionalPartyValidation);
                return false;
            }

            // Without additional parties no contact is asked for.
            if (IsSkipping)
                return true;

            // Stops at the first form with an error, shows its message and focuses that field, so
            // only one error is reported per submit.
            foreach (ContactInfoViewModel contactInfoViewModel in ContactInfoViewModels)
            {
                await contactInfoViewModel.SetErrorIfAny();

                if (contactInfoViewModel.ErrorField != Common.ContactField.None)
                {
                    await NavigationService.ShowMessage(AppResources.ReportClaimStep5Heading, contactInfoViewModel.ValidationMessage);

                    contactInfoViewModel.Focus(contactInfoViewModel.ErrorField);

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Any answer but Yes (0) means there is no one to add.
        /// </summary>
        private bool IsSkipping => _hasAdditionalParties != 0;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task Submit()
        {
            // Nothing is sent when validation fails; Validate has already shown the message.
            if (await Validate())
            {
                // When skipping, the answer is reported with no contacts.
                _submitted?.Invoke(new AdditionalPartyInformation
                {
                    HasAdditionalParties = _hasAdditionalParties,
                    Contacts = IsSkipping ? new List<ContactInfo>() : ContactInfoViewModels
                                        // Forms with no name are dropped, whatever other fields
                                        // they hold.
                                        .Where(contactInfoViewModel => !string.IsNullOrEmpty(contactInfoViewModel.Name))
                                        .Select(contactInfoViewModel => contactInfoViewModel.ToContactInfo())
                                        .ToList()
                });
            }
        }
    }
}
