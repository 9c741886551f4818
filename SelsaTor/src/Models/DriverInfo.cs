/*
 * Holds one driver's identity and contact details, an inclusion flag and a Command the view can
 * invoke to select it. Every setter calls OnPropertyChanged with its name only when the value
 * changes. AsContactInfo copies the contact fields into a fresh ContactInfo, so a driver can be
 * stored wherever a ContactInfo is expected.
 */
using SelsaTor.Services;
using Xamarin.Forms;

namespace SelsaTor.Models
{
    public class DriverInfo : BaseModel
    {
        private int _id;
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(nameof(ID));
                }
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    OnPropertyChanged(nameof(Name));
                }
            }
        }

        private string _phone;
        public string Phone
        {
            get { return _phone; }
            set
            {
                if (_phone != value)
                {
                    _phone = value;
                    OnPropertyChanged(nameof(Phone));
                }
            }
        }

        private string _email;
        public string Email
        {
            get { return _email; }
            set
            {
                if (_email != value)
                {
                    _email = value;
                    OnPropertyChanged(nameof(Email));
                }
            }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
            set
            {
                if (_address != value)
                {
                    _address = value;
                    OnPropertyChanged(nameof(Address));
                }
            }
        }

        private string _city;
        public string City
        {
            get { return _city; }
            set
            {
                if (_city != value)
                {
                    _city = value;
                    OnPropertyChanged(nameof(City));
                }
            }
        }

        private string _zip;
        public string Zip
        {
            get { return _zip; }
            set
            {
                if (_zip != value)
                {
                    _zip = value;
                    OnPropertyChanged(nameof(Zip));
                }
            }
        }

        /// <summary>
        /// DOB is kept as text and never parsed here, so any format, or an empty string, is
        /// accepted as it is.
        /// </summary>
        private string _dob;
        public string DOB
        {
            get { return _dob; }
            set
            {
                if (_dob != value)
                {
                    _dob = value;
                    OnPropertyChanged(nameof(DOB));
                }
            }
        }

        /// <summary>
        /// Defaults to false. The flag sits on the driver object itself, so the same DriverInfo
        /// placed in several lists shares one IsIncluded value.
        /// </summary>
        private bool _isIncluded;
        public bool IsIncluded
        {
            get { return _isIncluded; }
            set
            {
                if (_isIncluded != value)
                {
                    _isIncluded = value;
                    OnPropertyChanged(nameof(IsIncluded));
                }

            }
        }

        /// <summary>
        /// Select is settable and calls OnPropertyChanged when replaced; a new instance leaves it
        /// null until whoever builds the driver list assigns it.
        /// </summary>
        private Command _select;
        public Command Select
        {
            get { return _select; }
            set
            {
                if (_select != value)
                {
                    _select = value;
                    OnPropertyChanged(nameof(Select));
                }
            }
        }

        /// <summary>
        /// The driver as a claim contact; the fields have the same names, Address is StreetAddress.
        /// </summary>
        public ContactInfo AsContactInfo()
        {
            // Reads the backing fields, which equal the property values because the getters add
            // nothing. ID, CategoryID, PolicyNumber, FirstName and LastName stay at their defaults
            // (0 or null), and IsIncluded, DOB and Select are not carried. Each call returns a new
            // ContactInfo, so edits to the result never reach this driver.
            return new ContactInfo { Name = _name, Phone = _phone, Email = _email, StreetAddress = _address, City = _city, Zip = _zip };
        }

    }
}
