/*
 * One open-claim row mapped from JSON by Newtonsoft, where two properties take keys unlike their
 * names and dates stay as strings.
 */
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class OpenClaimTable
    {
        private int _claimId;
        private string _claimNumber;
        private int _status;
        private string _dateTimeOfIncident;
        private string _createdOn;
        private string _policyNumber;

        /// <summary>
        /// The JSON key ID fills ClaimId; a row without it keeps 0.
        /// </summary>
        [JsonProperty("ID")]
        public int ClaimId
        {
            get => _claimId;
            set
            {
                _claimId = value;
            }
        }

        [JsonProperty("ClaimNumber")]
        public string ClaimNumber
        {
            get => _claimNumber;
            set
            {
                _claimNumber = value;
            }
        }

        /// <summary>
        /// Status is filled from the JSON key ReservesClosed and held as an int, so its values are
        /// whatever numbers that key carries.
        /// </summary>
        [JsonProperty("ReservesClosed")]
        public int Status
        {
            get => _status;
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Both dates are kept as received text; no parsing or format is applied here.
        /// </summary>
        [JsonProperty("DateTimeOfIncident")]
        public string DateTimeOfIncident
        {
            get => _dateTimeOfIncident;
            set
            {
                _dateTimeOfIncident = value;
            }
        }

        [JsonProperty("CreatedOn")]
        public string CreatedOn
        {
            get => _createdOn;
            set
            {
                _createdOn = value;
            }
        }

        [JsonProperty("PolicyNumber")]
        public string PolicyNumber
        {
            get => _policyNumber;
            set
            {
                _policyNumber = value;
            }
        }

        public OpenClaimTable()
        {
        }
    }
}
