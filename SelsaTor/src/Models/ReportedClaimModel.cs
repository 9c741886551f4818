/*
 * Presents one reported claim for display. JSON-mapped fields arrive through Newtonsoft, while the
 * JsonIgnore properties hold labels, statuses and a tracking message set by app code and are never
 * read from or written to JSON. Every setter stores its field and then calls the inherited
 * OnPropertyChanged. Read-only properties derive display values on each read: a flag for whether a
 * tracking message exists, and the two dates reformatted through FormatDate.
 */
using System;
using System.Globalization;
using SelsaTor.Common;
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class ReportedClaimModel : BaseModel
    {
        public ReportedClaimModel()
        {
        }

        private int _claimId;
        private int _trackingId;
        private string _claimNumber;
        private string _status;
        private string _dateTimeOfIncident;
        private string _createdOn;
        private string _policyNumber;
        private string _claimNumberLabel;
        private string _statusLabel;
        private ClaimStatus _claimNumberStatus;
        private ClaimStatus _claimStatus;
        private string _notes;
        private string _claimTrackingInformationMessage;

        /// <summary>
        /// Each setter calls OnPropertyChanged only after storing the value, so anything that call
        /// reads already sees the new value.
        /// </summary>
        [JsonProperty("ClaimId")]
        public int ClaimId
        {
            get => _claimId;
            set
            {
                _claimId = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("TrackingID")]
        public int TrackingID
        {
            get => _trackingId;
            set
            {
                _trackingId = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("ClaimNumber")]
        public string ClaimNumber
        {
            get => _claimNumber;
            set
            {
                _claimNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Status here is the server's string, separate from the ClaimStatus-typed properties
        /// below, which JSON never fills.
        /// </summary>
        [JsonProperty("Status")]
        public string Status
        {
            get => _status;
            set
            {
                _status = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("DateTimeOfIncident")]
        public string DateTimeOfIncident
        {
            get => _dateTimeOfIncident;
            set
            {
                _dateTimeOfIncident = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("CreatedOn")]
        public string CreatedOn
        {
            get => _createdOn;
            set
            {
                _createdOn = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("PolicyNumber")]
        public string PolicyNumber
        {
            get => _policyNumber;
            set
            {
                _policyNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// JsonIgnore keeps this out of both serialization and deserialization, so it is set only
        /// by app code.
        /// </summary>
        [JsonIgnore]
        public string ClaimNumberLabel
        {
            get => _claimNumberLabel;
            set
            {
                _claimNumberLabel = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public string StatusLabel
        {
            get => _statusLabel;
            set
            {
                _statusLabel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ClaimStatus comes from SelsaTor.Common. This property and the next share the type but
        /// hold separate values.
        /// </summary>
        [JsonIgnore]
        public ClaimStatus ClaimNumberStatus
        {
            get => _claimNumberStatus;
            set
            {
                _claimNumberStatus = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public ClaimStatus ClaimStatus
        {
            get => _claimStatus;
            set
            {
                _claimStatus = value;
                OnPropertyChanged();
            }
        }

        [JsonProperty("Notes")]
        public string Notes
        {
            get => _notes;
            set
            {
                _notes = value;
                OnPropertyChanged();
            }
        }

        [JsonIgnore]
        public string ClaimTrackingInformationMessage
        {
            get => _claimTrackingInformationMessage;
            set
            {
                _claimTrackingInformationMessage = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Computed from the field on each read: null or empty gives false, and any other text
        /// gives true.
        /// </summary>
        [JsonIgnore]
        public bool HasClaimTrackingInformationMessage => !String.IsNullOrEmpty(_claimTrackingInformationMessage);

        /// <summary>
        /// The raw date strings as the app shows them; text that does not read as a date is shown
        /// as it is.
        /// </summary>
        [JsonIgnore]
        public string FormattedCreatedOn => FormatDate(_createdOn);

        /// <summary>
        /// Applies the same formatting as FormattedCreatedOn to the incident date field.
        /// </summary>
        [JsonIgnore]
        public string FormattedDateOfLoss => FormatDate(_dateTimeOfIncident);

        /// <summary>
        /// TryParse uses the invariant culture, so ambiguous slash-separated text is read month
        /// first whatever the device locale. On success the result is rewritten as two-digit month,
        /// two-digit day and four-digit year, with any time part dropped. Text that fails to parse,
        /// including null or empty, is returned unchanged, so null stays null.
        /// </summary>
        private static string FormatDate(string date)
        {
            return DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var value)
                ? value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)
                : date;
        }
    }
}
