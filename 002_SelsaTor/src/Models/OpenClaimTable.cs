using Newtonsoft.Json;

namespace SelsaTor.Models
{
    /// <summary>
    /// One open claim row. Several JSON keys differ from the property names.
    /// </summary>
    public class OpenClaimTable
    {
        private int _claimId;
        private string _claimNumber;
        private int _status;
        private string _dateTimeOfIncident;
        private string _createdOn;
        private string _policyNumber;

        /// <summary>
        /// The claim's key is the JSON "ID", not "ClaimId".
        /// </summary>
        [JsonProperty("ID")]
        public int ClaimId
        {
            set
            {
                _claimId = value;
            }
        }

        [JsonProperty("ClaimNumber")]
        public string ClaimNumber
        {
            set
            {
                _claimNumber = value;
            }
        }

        /// <summary>
        /// Status is read from "ReservesClosed", an integer. Renaming the attribute string would
        /// leave Status at 0.
        /// </summary>
        [JsonProperty("ReservesClosed")]
        public int Status
        {
            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Dates stay as the raw strings sent, with no parsing into DateTime.
        /// </summary>
        [JsonProperty("DateTimeOfIncident")]
        public string DateTimeOfIncident
        {
            set
            {
                _dateTimeOfIncident = value;
            }
        }

        [JsonProperty("CreatedOn")]
        public string CreatedOn
        {
            set
            {
                _createdOn = value;
            }
        }

        [JsonProperty("PolicyNumber")]
        public string PolicyNumber
        {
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
