/*
 * Groups what is recorded about another vehicle: a text description, contact details for its
 * driver and owner, and a list of passengers, all as plain get/set properties over fields.
 */
using System.Collections.Generic;

namespace SelsaTor.Models
{
    public class OtherVehicleDetails : BaseModel
    {
        /// <summary>
        /// An int rather than a bool, so it can hold more than two values; its meaning is set by
        /// the code that reads it.
        /// </summary>
        private int _isDriverOwner;
        private string _otherVehicleInfo;
        private ContactInfo _driverContact;
        private ContactInfo _ownerContact;
        /// <summary>
        /// Null until assigned. The constructor creates no list, so callers must assign one before
        /// adding passengers.
        /// </summary>
        private List<ContactInfo> _passengers;

        public int IsDriverOwner
        {
            get
            {
                return _isDriverOwner;
            }

            set
            {
                _isDriverOwner = value;
            }
        }

        public string OtherVehicleInfo
        {
            get
            {
                return _otherVehicleInfo;
            }

            set
            {
                _otherVehicleInfo = value;
            }
        }

        public ContactInfo DriverContact
        {
            get
            {
                return _driverContact;
            }

            set
            {
                _driverContact = value;
            }
        }

        public ContactInfo OwnerContact
        {
            get
            {
                return _ownerContact;
            }

            set
            {
                _ownerContact = value;
            }
        }

        public List<ContactInfo> Passengers
        {
            get
            {
                return _passengers;
            }

            set
            {
                _passengers = value;
            }
        }

        public OtherVehicleDetails()
        {
        }
    }
}
