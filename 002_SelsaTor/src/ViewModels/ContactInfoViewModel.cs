using SelsaTor.Business;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.ServiceProviders;
using System;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using SelsaTor.Models.MailServices;
using SelsaTor.Services.WebServices;
using Xamarin.Essentials;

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
        private Command<int> _deleteCommand;

        Action<Common.ContactField> _onFocused;
        Action<int> _onDelete;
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
        public bool ShowHeading { [MethodImpl(MethodImplOptions.NoInlining)] set { _showHeading = value; OnPropertyChanged(); OnPropertyChanged("DisplayHeading"); } }
        public bool CanDelete { [MethodImpl(MethodImplOptions.NoInlining)] set { _canDelete = value; OnPropertyChanged(); } }
        public int ID { [MethodImpl(MethodImplOptions.NoInlining)] set { _id = value; OnPropertyChanged(); OnPropertyChanged("DisplayHeading"); } }
        public string DisplayHeadingFormat { [MethodImpl(MethodImplOptions.NoInlining)] set { _displayHeadingFormat = value; OnPropertyChanged(); OnPropertyChanged("DisplayHeading"); } }
        /// <summary>
        /// The ID is zero-based but the heading shows it one-based, e.g. ID 0 with format "Contact
        /// {0}" gives "Contact 1". Throws if the format was never set.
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

        public Command<int> DeleteCommand { [MethodImpl(MethodImplOptions.NoInlining)] get => _deleteCommand; }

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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Focus(Common.ContactField field)
        {
            // Leaves focus handling to the view; does nothing if no handler is set.
            _onFocused?.Invoke(field);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ContactInfoViewModel()
        {
            _deleteCommand = new Command<int>
            (
                id => Handle_Delete(id),
                id => id > 0 && (_name?.Length > 0 || _phone?.Length > 0 || _email?.Length > 0 || _streetAddress?.Length > 0 || _city?.Length > 0 || _zip?.Length > 0)
            );
        }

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
