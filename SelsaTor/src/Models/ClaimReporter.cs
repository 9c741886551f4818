/*
 * Holds who reported a claim and under which policy: a numeric reporter type, an optional
 * free-text type, the carrier, policy and claim numbers, and a ContactInfo for reaching the
 * reporter. Every setter compares the new value with the stored one and calls OnPropertyChanged
 * with its own property name only when they differ, so assigning an unchanged value does nothing.
 */
using SelsaTor.Services;

namespace SelsaTor.Models
{
    public class ClaimReporter : BaseModel
    {
        /// <summary>
        /// Stored as a plain int with no range check, so any integer is accepted, and it reads 0
        /// until assigned.
        /// </summary>
        private int _reporterType;
        public int ReporterType
        {
            get { return _reporterType; }
            set
            {
                if (_reporterType != value)
                {
                    _reporterType = value;
                    OnPropertyChanged(nameof(ReporterType));
                }
            }
        }

        private string _customReporterType;
        public string CustomReporterType
        {
            get { return _customReporterType; }
            set
            {
                if (_customReporterType != value)
                {
                    _customReporterType = value;
                    OnPropertyChanged(nameof(CustomReporterType));
                }
            }
        }

        private string _insuranceCarrier;
        public string InsuranceCarrier
        {
            get { return _insuranceCarrier; }
            set
            {
                if (_insuranceCarrier != value)
                {
                    _insuranceCarrier = value;
                    OnPropertyChanged(nameof(InsuranceCarrier));
                }
            }
        }

        /// <summary>
        /// This PolicyNumber is separate from ContactDetails.PolicyNumber, and nothing in this
        /// class keeps the two in step.
        /// </summary>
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

        private string _claimNumber;
        public string ClaimNumber
        {
            get { return _claimNumber; }
            set
            {
                if (_claimNumber != value)
                {
                    _claimNumber = value;
                    OnPropertyChanged(nameof(ClaimNumber));
                }
            }
        }

        /// <summary>
        /// Editing fields of the current ContactInfo goes through that object's own setters and
        /// never reaches this one; only assigning a new value here can call OnPropertyChanged for
        /// ContactDetails.
        /// </summary>
        private ContactInfo _contactDetails;
        public ContactInfo ContactDetails
        {
            get { return _contactDetails; }
            set
            {
                if (_contactDetails != value)
                {
                    _contactDetails = value;
                    OnPropertyChanged(nameof(ContactDetails));
                }
            }
        }

    }
}
