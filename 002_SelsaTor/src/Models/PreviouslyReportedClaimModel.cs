using System;
using System.Collections.Generic;

namespace SelsaTor.Models
{
   
    /// <summary>
    /// Wraps previously reported claims, whose rows arrive under "Table".
    /// </summary>
    public class PreviouslyReportedClaimModel
    {
        public PreviouslyReportedClaimModel()
        {
        }

        private IList<ReportedClaimObj> _table;

        public IList<ReportedClaimObj> Table
        {
            set
            {
                _table = value;
            }
        }
    }

    /// <summary>
    /// One previously reported claim. There are no JsonProperty attributes, so keys bind by name;
    /// Newtonsoft matches names case-insensitively.
    /// </summary>
    public class ReportedClaimObj
    {

        private int _id;
        private int _trackingId;
        /// <summary>
        /// Kept as an int flag, not a bool.
        /// </summary>
        private int _isInProgress;
        private String _reportedByPersonType;
        /// <summary>
        /// These dates are DateTime, unlike the string dates in ReportedClaimModel. Text that
        /// cannot be parsed makes deserialization throw.
        /// </summary>
        private DateTime _dateTimeOfIncident;
        private DateTime _createdOn;

        public int id
        {
            set
            {
                _id = value;
            }
        }

        public int TrackingID
        {
            set
            {
                _trackingId = value;
            }
        }

        public int isInProgress
        {
            set
            {
                _isInProgress = value;
            }
        }

        public string ReportedByPersonType
        {
            set
            {
                _reportedByPersonType = value;
            }
        }

        public DateTime DateTimeOfIncident
        {
            set
            {
                _dateTimeOfIncident = value;
            }
        }

        public DateTime CreatedOn
        {
            set
            {
                _createdOn = value;
            }
        }

        public ReportedClaimObj()
        {
        }
    }

}
