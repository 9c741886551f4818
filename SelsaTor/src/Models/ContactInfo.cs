/*
 * Describes one person tied to a claim, and is used for the reporter, the policy and other-driver
 * contacts, passengers and injured parties. Every property except CategoryID compares the incoming
 * value with the stored one and calls OnPropertyChanged with its name only on a change. CategoryID
 * is a plain auto-property and never does. No property is derived from another, and nothing is
 * validated.
 */
using SelsaTor.Services;

namespace SelsaTor.Models
{
    public class ContactInfo : BaseModel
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

        /// <summary>
        /// Auto-property with no change check, so updates to it never go through OnPropertyChanged;
        /// anything watching this object sees a new CategoryID only when it reads it again.
        /// </summary>
        public int CategoryID { get; set; }

        private string _policyNumber;
        public string PolicyNumber
        {
            get { return _policyNumber; }
            set
            {
                if (_policyNumber != value)
                {
                    _policyNumber = value;
                    OnPropertyChanged(nameof(PolicyNumber));
                }
            }
        }

        /// <summary>
        /// Name is independent of FirstName and LastName: setting either part leaves Name
        /// untouched, and the reverse holds too. DriverInfo.AsContactInfo fills only Name, so
        /// contacts built from drivers have null FirstName and LastName.
        /// </summary>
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

        private string _firstName;
        public string FirstName
        {
            get { return _firstName; }
            set
            {
                if (_firstName != value)
                {
                    _firstName = value;
                    OnPropertyChanged(nameof(FirstName));
                }
            }
        }


        private string _lastName;
        public string LastName
        {
            get { return _lastName; }
            set
            {
                if (_lastName != value)
                {
                    _lastName = value;
                    OnPropertyChanged(nameof(LastName));
                }
            }
        }

        /// <summary>
        /// Phone, Email and Zip are free text. String != compares contents, so an equal string from
        /// another source counts as no change, while going from null to an empty string counts as a
        /// change.
        /// </summary>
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

        private string _streetAddress;
        public string StreetAddress
        {
            get { return _streetAddress; }
            set
            {
                if (_streetAddress != value)
                {
                    _streetAddress = value;
                    OnPropertyChanged(nameof(StreetAddress));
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

    }
}
