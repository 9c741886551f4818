/*
 * Gathers one side of a claim: whether the insured was driving, the policy number, the vehicle
 * description and title, the policy contact and other-driver contact as ContactInfo, passengers,
 * and included drivers. Each setter calls OnPropertyChanged with its name only when the assigned
 * value differs. Changes inside the nested contacts or lists never pass through these setters.
 */
using System.Collections.Generic;
using SelsaTor.Services;

namespace SelsaTor.Models
{
    public class InsuredContact : BaseModel
    {
       
        /// <summary>
        /// Defaults to false, and nothing here sets or clears OtherDriverContact based on it.
        /// </summary>
        private bool _isInsuredDriver;
        public bool IsInsuredDriver
        {
            get { return _isInsuredDriver; }
            set
            {
                if (_isInsuredDriver != value)
                {
                    _isInsuredDriver = value;
                    OnPropertyChanged(nameof(IsInsuredDriver));
                }
            }
        }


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
        /// VehicleInfo and VehicleTitle are both free text and have no link to InsuredVehicleInfo;
        /// setting one leaves the other as it was.
        /// </summary>
        private string _vehicleInfo;
        public string VehicleInfo
        {
            get { return _vehicleInfo; }
            set
            {
                if (_vehicleInfo != value)
                {
                    _vehicleInfo = value;
                    OnPropertyChanged(nameof(VehicleInfo));
                }
            }
        }

        private string _vehicleTitle;
        public string VehicleTitle
        {
            get { return _vehicleTitle; }
            set
            {
                if (_vehicleTitle != value)
                {
                    _vehicleTitle = value;
                    OnPropertyChanged(nameof(VehicleTitle));
                }
            }
        }

        private ContactInfo _policyContact;
        public ContactInfo PolicyContact
        {
            get { return _policyContact; }
            set
            {
                if (_policyContact != value)
                {
                    _policyContact = value;
                    OnPropertyChanged(nameof(PolicyContact));
                }
            }
        }

        private ContactInfo _otherDriverContact;
        public ContactInfo OtherDriverContact
        {
            get { return _otherDriverContact; }
            set
            {
                if (_otherDriverContact != value)
                {
                    _otherDriverContact = value;
                    OnPropertyChanged(nameof(OtherDriverContact));
                }
            }
        }

        /// <summary>
        /// Starts null, so code that adds passengers must assign a list first.
        /// </summary>
        private List<ContactInfo> _passengers;
        public List<ContactInfo> Passengers
        {
            get { return _passengers; }
            set
            {
                if (_passengers != value)
                {
                    _passengers = value;
                    OnPropertyChanged(nameof(Passengers));
                }
            }
        }

        /// <summary>
        /// Each DriverInfo carries its own IsIncluded flag, and this class does not filter on it,
        /// so a list assigned here may hold drivers whose flag is false.
        /// </summary>
        private List<DriverInfo> _includedDrivers;
        public List<DriverInfo> IncludedDrivers
        {
            get { return _includedDrivers; }
            set
            {
                if (_includedDrivers != value)
                {
                    _includedDrivers = value;
                    OnPropertyChanged(nameof(IncludedDrivers));
                }
            }
        }



    }
}
