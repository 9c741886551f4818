using SelsaTor.Services.Interfaces;
using SelsaTor.Services.ServiceProviders;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using SelsaTor.Models;
using SelsaTor.Services.Common;
using SelsaTor.Views;
using Business;
using SelsaTor.Business;
using SelsaTor.Business.Tables;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Collects optional driver and contact details for a claim; the first entry is the main
    /// contact, the rest are additional parties.
    /// </summary>
    public class AdditionalPartyInformationViewModel : PageViewModelBase
    {
        private bool _isContactsRefreshing;
        private int _hasAdditionalParties;
        private Command _addContact, _saveAndNext, _resetContacts;
        private List<string> _additionalPartyOptionKeys;
        private ObservableCollection<PickerItem> _additionalPartyOptions;
        private ObservableCollection<ContactInfoViewModel> _contactInfoViewModels;


        Action<int> _onAdditionalPartyOptionsLoaded;
        Action<AdditionalPartyInformation> _submitted;
        public bool IsContactsRefreshing { [MethodImpl(MethodImplOptions.NoInlining)] set { _isContactsRefreshing = value; OnPropertyChanged(); } }
        /// <summary>
        /// -1 means not answered; Submit then derives the value from how many contacts exist.
        /// </summary>
        public int HasAdditionalParties { [MethodImpl(MethodImplOptions.NoInlining)] set { _hasAdditionalParties = value; OnPropertyChanged(); } }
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
            // Replaces the whole collection rather than adding to it, so bindings see a new
            // instance; the new entry's ID is the old count, e.g. two entries give ID 2.
            AddContact = new Command((idObj) =>
            {
                ContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>(ContactInfoViewModels)
                {
                    new ContactInfoViewModel
                    {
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

            // Guarantees at least one contact form is on screen; this throws if the collection was
            // never created.
            if (_contactInfoViewModels.Count == 0)
                AddContact.Execute(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAdditionalPartyOptions()
        {
            // Passes 0 when the options list has not been set.
            _onAdditionalPartyOptionsLoaded?.Invoke(_additionalPartyOptions?.Count ?? 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Handle_ResetContacts()
        {
            // Options are requested again only when none have been loaded.
            if (AdditionalPartyOptions.Count == 0)
                LoadAdditionalPartyOptions();

            // A fresh collection plus one empty entry leaves exactly one form with ID 0.
            ContactInfoViewModels = new ObservableCollection<ContactInfoViewModel>();
            AddContact.Execute(null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Load(AdditionalPartyInformation additionalPartyInformation, Action onComplete)
        {
            if (_claimData == null)
                _claimData = new ClaimData();

			// The first stored contact fills the claim's main contact fields; later ones become
			// extra forms.
			if (additionalPartyInformation.Contacts != null && additionalPartyInformation.Contacts.Count > 0)
            {
                var firstInfo = additionalPartyInformation.Contacts[0];

                _claimData.ContactName = firstInfo.ContactName;
                _claimData.Phone = firstInfo.Phone;
                _claimData.Email = firstInfo.Email;

                // An address already on the claim is kept; the contact's address is used only when
                // the claim has none.
                if (string.IsNullOrEmpty(_claimData.StreetAddress))
                {
                    _claimData.StreetAddress = firstInfo.Address;
                    _claimData.City = firstInfo.City;
                    _claimData.PostCode = firstInfo.PostalCode;
                }

                // Clears forms left from an earlier load so the extra contacts below are not
                // appended twice.
                if (_additionalPartyOptions.Count == 0 || _contactInfoViewModels.Count > 0)
                    Handle_ResetContacts();

                // Starts at 1 because entry 0 went to the claim fields; IDs are shifted down by
                // one to match.
                for (int index = 1; index < additionalPartyInformation.Contacts.Count; index++)
                {
                    ContactInfo contactInfo = additionalPartyInformation.Contacts[index];

                    ContactInfoViewModels.Add(new ContactInfoViewModel
                    {
                        ID = index - 1,
                        IsNameMandatory = contactInfo.NameMandatory,
                        IsPhoneMandatory = contactInfo.TelephoneMandatory,
                        IsEmailMandatory = contactInfo.EmailAddressMandatory,
                        IsAddressMandatory = contactInfo.AddressMandatory,
                        IsCityMandatory = contactInfo.CityMandatory,
                        IsZipCodeMandatory = contactInfo.PostcodeMandatory
                    });
                }
            }
            else if (_contactInfoViewModels.Count == 0)
                Handle_ResetContacts();

            // Options are only requested if still empty after the reset above.
            if (_additionalPartyOptions.Count == 0)
                LoadAdditionalPartyOptions();

            // Called on every path, after all forms are built.
            onComplete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Handle_DeleteContact(int contactIndex)
        {
            // Out-of-range indexes are ignored, but IDs are still renumbered.
            if (contactIndex >= 0 && contactIndex < ContactInfoViewModels.Count)
                ContactInfoViewModels.RemoveAt(contactIndex);

            // Renumbers so each ID equals its position, keeping headings and delete indexes in
            // step.
            for (int index = 0; index < ContactInfoViewModels.Count; index++)
                ContactInfoViewModels[index].ID = index;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Validate()
        {
            // Stops at the first contact with an error, so only one message and one focus happen
            // per submit.
            foreach (ContactInfoViewModel contactInfoViewModel in ContactInfoViewModels)
            {
                await contactInfoViewModel.SetErrorIfAny();

                if (contactInfoViewModel.ErrorField != Common.ContactField.None)
                {
                    ErrorMessage = contactInfoViewModel.ValidationMessage;

                    DependencyService.Get<IPushNotification>()
                        .ShowNotification("Optional Driver/Contact Info Missing Attention", contactInfoViewModel.ValidationMessage);

                    // Moves input focus to the failing field through the form's OnFocused handler.
                    contactInfoViewModel.Focus(contactInfoViewModel.ErrorField);

                    return false;
                }
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task Submit()
        {
            // On success the first form is copied into the claim's main contact fields.
            if (await Validate())
            {
                ContactInfoViewModel contactInfoViewModel = ContactInfoViewModels[0];

                _claimData.ContactName = contactInfoViewModel.Name;
                _claimData.Phone = contactInfoViewModel.Phone;
                _claimData.Email = contactInfoViewModel.Email;

                if (string.IsNullOrEmpty(_claimData.StreetAddress))
                {
                    _claimData.StreetAddress = contactInfoViewModel.StreetAddress;
                    _claimData.City = contactInfoViewModel.City;
                    _claimData.PostCode = contactInfoViewModel.Zip;
                }

            }
            else if (!_isSkipping)
                return;

            // When skipping, null is reported instead of any contact data.
            _submitted?.Invoke(_isSkipping ? null : new AdditionalPartyInformation
            {
                IsAdditionalContactInfoAvailableForClaim = _hasAdditionalParties > -1 ? _hasAdditionalParties : ContactInfoViewModels.Count > 1 ? 1 : -1,
                Contacts = _claimData
                            .AdditionalPartyInformation
                            .Contacts
                            .Take(1)
                            .Select(contactInfo =>
                            {
                                ContactInfoViewModel contactInfoViewModel = ContactInfoViewModels[0];

                                return new ContactInfo
                                {
                                    ContactName = contactInfoViewModel.Name,
                                    Phone = contactInfoViewModel.Phone,
                                    Email = contactInfoViewModel.Email,
                                    Address = contactInfoViewModel.StreetAddress,
                                    City = contactInfoViewModel.City,
                                    PostalCode = contactInfoViewModel.Zip
                                };
                            })
                            .Concat
                            (
                                ContactInfoViewModels
                                    .Skip(1)
                                    .Select(contactInfoViewModel =>
                                    {
                                        // Extra forms with no name are dropped, whatever other
                                        // fields they hold.
                                        if (!string.IsNullOrEmpty(contactInfoViewModel.Name))
                                        {
                                            return new ContactInfo
                                            {
                                                ContactName = contactInfoViewModel.Name,
                                                Phone = contactInfoViewModel.Phone,
                                                Email = contactInfoViewModel.Email,
                                                Address = contactInfoViewModel.StreetAddress,
                                                City = contactInfoViewModel.City,
                                                PostalCode = contactInfoViewModel.Zip,
                                                NameMandatory = contactInfoViewModel.IsNameMandatory,
                                                TelephoneMandatory = contactInfoViewModel.IsPhoneMandatory,
                                                EmailAddressMandatory = contactInfoViewModel.IsEmailMandatory,
                                                AddressMandatory = contactInfoViewModel.IsAddressMandatory,
                                                CityMandatory = contactInfoViewModel.IsCityMandatory,
                                                PostcodeMandatory = contactInfoViewModel.IsZipCodeMandatory
                                            };
                                        }

                                        return null;
                                    })
                            )
                            .Where(contactInfo => contactInfo != null)
                            .ToList()
            });
        }
    }
}
