/*
 * Backs one contact form for the additional-party list: the entered fields, which fields are
 * mandatory, the result of the last validation and a delete command. The owning list sets ID,
 * OnDelete and OnFocused on each form. During submit it awaits SetErrorIfAny, reads ErrorField and
 * ValidationMessage, and calls Focus on the failing field. The field setters keep the delete
 * command's enabled state in step with the text. ToContactInfo and FromContactInfo convert between
 * this form and the stored ContactInfo.
 */
using SelsaTor.Common;
using SelsaTor.Models;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// One contact form: the entered values, which fields are mandatory, the last validation result
    /// and the delete command.
    /// </summary>
    public class ContactInfoViewModel : PageViewModelBase
    {
        private bool _showHeading;
        private bool _canDelete;
        private int _id;
        private string _displayHeadingFormat;
        private string _name;
        private string _phone;
        private string _email;
        private string _streetAddress;
        private string _city;
        private string _zip;
        /// <summary>
        /// Created once in the constructor and never replaced, so views bound to DeleteCommand
        /// always see the same instance.
        /// </summary>
        private Command<int> _deleteCommand;

        /// <summary>
        /// Supplied by the owner; AdditionalPartyInformationViewModel sets OnDelete to a handler
        /// that removes the entry at that index and renumbers the rest.
        /// </summary>
        Action<Common.ContactField> _onFocused;
        Action<int> _onDelete;
        /// <summary>
        /// All flags start false, and each one only gates its own empty check in SetErrorIfAny;
        /// AdditionalPartyInformationViewModel turns on Name alone.
        /// </summary>
        private bool _isNameMandatory;
        private bool _isPhoneMandatory;
        private bool _isEmailMandatory;
        private bool _isAddressMandatory;
        private bool _isCityMandatory;
        private bool _isZipCodeMandatory;
        public Action<Common.ContactField> OnFocused { [MethodImpl(MethodImplOptions.NoInlining)] set => _onFocused = value; }
        public Action<int> OnDelete { [MethodImpl(MethodImplOptions.NoInlining)] set => _onDelete = value; }
        /// <summary>
        /// Also raises DisplayHeading because the heading text is computed, not stored.
        /// </summary>
        public bool ShowHeading { [MethodImpl(MethodImplOptions.NoInlining)] get => _showHeading; [MethodImpl(MethodImplOptions.NoInlining)] set { _showHeading = value; OnPropertyChanged(); OnPropertyChanged("DisplayHeading"); } }
        /// <summary>
        /// Only stored and announced for binding; DeleteCommand's CanExecute does not read it.
        /// </summary>
        public bool CanDelete { [MethodImpl(MethodImplOptions.NoInlining)] get => _canDelete; [MethodImpl(MethodImplOptions.NoInlining)] set { _canDelete = value; OnPropertyChanged(); } }
        /// <summary>
        /// The owner renumbers forms through this setter after a delete, so headings and later
        /// validation messages follow the new position.
        /// </summary>
        public int ID { [MethodImpl(MethodImplOptions.NoInlining)] get => _id; [MethodImpl(MethodImplOptions.NoInlining)] set { _id = value; OnPropertyChanged(); OnPropertyChanged("DisplayHeading"); } }
        public string DisplayHeadingFormat { [MethodImpl(MethodImplOptions.NoInlining)] get => _displayHeadingFormat; [MethodImpl(MethodImplOptions.NoInlining)] set { _displayHeadingFormat = value; OnPropertyChanged(); OnPropertyChanged("DisplayHeading"); } }
        /// <summary>
        /// The ID is zero-based but the heading shows it one-based, e.g. ID 0 with format "Contact
        /// {0}" gives "Contact 1". The format is ContactHeadingFormat until another is set.
        /// </summary>
        public string DisplayHeading { [MethodImpl(MethodImplOptions.NoInlining)] get => string.Format(_displayHeadingFormat, _id + 1); }
        /// <summary>
        /// Each field setter re-checks the delete command, since whether deleting is allowed
        /// depends on any field holding text.
        /// </summary>
        public string Name { [MethodImpl(MethodImplOptions.NoInlining)] get => _name; [MethodImpl(MethodImplOptions.NoInlining)] set { _name = value; OnPropertyChanged(); _deleteCommand?.ChangeCanExecute(); } }
        public string Phone { [MethodImpl(MethodImplOptions.NoInlining)] get => _phone; [MethodImpl(MethodImplOptions.NoInlining)] set { _phone = value; OnPropertyChanged(); _deleteCommand?.ChangeCanExecute(); } }
        public string Email { [MethodImpl(MethodImplOptions.NoInlining)] get => _email; [MethodImpl(MethodImplOptions.NoInlining)] set { _email = value; OnPropertyChanged(); _deleteCommand?.ChangeCanExecute(); } }
        public string StreetAddress { [MethodImpl(MethodImplOptions.NoInlining)] get => _streetAddress; [MethodImpl(MethodImplOptions.NoInlining)] set { _streetAddress = value; OnPropertyChanged(); _deleteCommand?.ChangeCanExecute(); } }
        public string City { [MethodImpl(MethodImplOptions.NoInlining)] get => _city; [MethodImpl(MethodImplOptions.NoInlining)] set { _city = value; OnPropertyChanged(); _deleteCommand?.ChangeCanExecute(); } }
        public string Zip { [MethodImpl(MethodImplOptions.NoInlining)] get => _zip; [MethodImpl(MethodImplOptions.NoInlining)] set { _zip = value; OnPropertyChanged(); _deleteCommand?.ChangeCanExecute(); } }

        /// <summary>
        /// ErrorField and ValidationMessage are only set privately and describe the last validation
        /// run.
        /// </summary>
        public Common.ContactField ErrorField { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
        public string ValidationMessage { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        public bool IsNameMandatory { [MethodImpl(MethodImplOptions.NoInlining)] get => _isNameMandatory; [MethodImpl(MethodImplOptions.NoInlining)] set { _isNameMandatory = value; OnPropertyChanged(); } }
        public bool IsPhoneMandatory { [MethodImpl(MethodImplOptions.NoInlining)] get => _isPhoneMandatory; [MethodImpl(MethodImplOptions.NoInlining)] set { _isPhoneMandatory = value; OnPropertyChanged(); } }
        public bool IsEmailMandatory { [MethodImpl(MethodImplOptions.NoInlining)] get => _isEmailMandatory; [MethodImpl(MethodImplOptions.NoInlining)] set { _isEmailMandatory = value; OnPropertyChanged(); } }
        public bool IsAddressMandatory { [MethodImpl(MethodImplOptions.NoInlining)] get => _isAddressMandatory; [MethodImpl(MethodImplOptions.NoInlining)] set { _isAddressMandatory = value; OnPropertyChanged(); } }
        public bool IsCityMandatory { [MethodImpl(MethodImplOptions.NoInlining)] get => _isCityMandatory; [MethodImpl(MethodImplOptions.NoInlining)] set { _isCityMandatory = value; OnPropertyChanged(); } }
        public bool IsZipCodeMandatory { [MethodImpl(MethodImplOptions.NoInlining)] get => _isZipCodeMandatory; [MethodImpl(MethodImplOptions.NoInlining)] set { _isZipCodeMandatory = value; OnPropertyChanged(); } }

        /// <summary>
        /// Read-only; the command cannot be swapped from outside.
        /// </summary>
        public Command<int> DeleteCommand { [MethodImpl(MethodImplOptions.NoInlining)] get => _deleteCommand; }

        /// <summary>
        /// Once every field is null, DeleteCommand reports it cannot run for any parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            // Going through the setters raises change notices and re-checks the delete command for
            // each field.
            Name = null;
            Phone = null;
            Email = null;
            StreetAddress = null;
            City = null;
            Zip = null;
        }

        /// <summary>
        /// AdditionalPartyInformationViewModel calls this with ErrorField right after showing the
        /// validation message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Focus(Common.ContactField field)
        {
            // Leaves focus handling to the view; does nothing if no handler is set.
            _onFocused?.Invoke(field);
        }

        /// <summary>
        /// Checks the mandatory fields, then the phone, email and ZIP formats of the fields that are
        /// filled, and keeps the first failure in ErrorField and ValidationMessage (None and null
        /// when everything passes).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task SetErrorIfAny()
        {
            // Resets first, so a form corrected since the previous run reports None and null.
            ErrorField = ContactField.None;
            ValidationMessage = null;

            // Only the first failing check in this chain is kept. For example, a mandatory empty
            // name combined with a badly formed email reports Name only. Whitespace-only text
            // counts as empty, so it passes the format checks. Values are trimmed before matching,
            // so " 12345 " is tested as "12345". Name, street and city get no format check.
            if (_isNameMandatory && string.IsNullOrWhiteSpace(_name))
                SetError(ContactField.Name, AppResources.MandatoryNameValidationFormatted);
            else if (_isPhoneMandatory && string.IsNullOrWhiteSpace(_phone))
                SetError(ContactField.Phone, AppResources.MandatoryPhoneValidationFormatted);
            else if (!string.IsNullOrWhiteSpace(_phone) && !Regex.IsMatch(_phone.Trim(), Constants.PHONE_REGEX_PATTERN))
                SetError(ContactField.Phone, AppResources.InvalidPhoneFormatted);
            else if (_isEmailMandatory && string.IsNullOrWhiteSpace(_email))
                SetError(ContactField.Email, AppResources.MandatoryEmailValidationFormatted);
            else if (!string.IsNullOrWhiteSpace(_email) && !Regex.IsMatch(_email.Trim(), Constants.EMAIL_REGEX_PATTERN))
                SetError(ContactField.Email, AppResources.InvalidEmailIDFormatted);
            else if (_isAddressMandatory && string.IsNullOrWhiteSpace(_streetAddress))
                SetError(ContactField.StreetAddress, AppResources.MandatoryAddressValidationFormatted);
            else if (_isCityMandatory && string.IsNullOrWhiteSpace(_city))
                SetError(ContactField.City, AppResources.MandatoryCityValidationFormatted);
            else if (_isZipCodeMandatory && string.IsNullOrWhiteSpace(_zip))
                SetError(ContactField.Zip, AppResources.MandatoryZipValidationFormatted);
            else if (!string.IsNullOrWhiteSpace(_zip) && !Regex.IsMatch(_zip.Trim(), Constants.ZIP_REGEX_PATTERN))
                SetError(ContactField.Zip, AppResources.InvalidZipFormatted);

            // Every check runs synchronously; the Task return only lets callers await it.
            return Task.CompletedTask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetError(ContactField field, string message)
        {
            ErrorField = field;
            // The heading is computed at this moment, so any {0} in the resource text names the
            // form by its current position, e.g. ID 1 gives the heading formatted with 2.
            ValidationMessage = string.Format(message, DisplayHeading);
        }

        /// <summary>
        /// A form filled from a stored contact; the names of the fields are the same on both sides.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ContactInfoViewModel FromContactInfo(ContactInfo contactInfo)
        {
            // A null contact gives an empty form with ID 0. The initializer runs after the
            // constructor, so each setter raises its notices and refreshes the already-built
            // delete command.
            return new ContactInfoViewModel
            {
                ID = contactInfo?.ID ?? 0,
                Name = contactInfo?.Name,
                Phone = contactInfo?.Phone,
                Email = contactInfo?.Email,
                StreetAddress = contactInfo?.StreetAddress,
                City = contactInfo?.City,
                Zip = contactInfo?.Zip
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactInfo ToContactInfo()
        {
            // Values are copied as entered, without trimming, so spaces that passed validation are
            // kept.
            return new ContactInfo
            {
                ID = _id,
                Name = _name,
                Phone = _phone,
                Email = _email,
                StreetAddress = _streetAddress,
                City = _city,
                Zip = _zip
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactInfoViewModel()
        {
            // Assigned to the field directly, so no change notice fires during construction; the
            // owner may later replace it through DisplayHeadingFormat.
            _displayHeadingFormat = AppResources.ContactHeadingFormat;
            // Enabled only for a parameter above 0 while some field is non-empty. Unlike
            // validation, whitespace counts here: parameter 1 with Phone " " enables deletion,
            // while parameter 0 never does.
            _deleteCommand = new Command<int>
            (
                id => Handle_Delete(id),
                id => id > 0 && (_name?.Length > 0 || _phone?.Length > 0 || _email?.Length > 0 || _streetAddress?.Length > 0 || _city?.Length > 0 || _zip?.Length > 0)
            );
        }

        /// <summary>
        /// Contains no await, so it finishes before returning even though it is marked async.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_Delete(int id)
        {
            // Repeats the id check because Execute can be called without checking CanExecute
            // first.
            if (id > 0)
                _onDelete?.Invoke(id);
        }
    }
}
