/*
 * Models a list of previously reported claims. The outer class only wraps a Table list of
 * ReportedClaimObj rows, and each row holds IDs, an in-progress marker, who reported the claim and
 * two timestamps.
 */
using System;
using System.Collections.Generic;

namespace SelsaTor.Models
{
   
    public class PreviouslyReportedClaimModel
    {
        public PreviouslyReportedClaimModel()
        {
        }

        /// <summary>
        /// Null until set by a caller or deserializer.
        /// </summary>
        private IList<ReportedClaimObj> _table;

        public IList<ReportedClaimObj> Table
        {
            get => _table;
            set
            {
                _table = value;
            }
        }
    }

    public class ReportedClaimObj
    {

        private int _id;
        private int _trackingId;
        /// <summary>
        /// Held as an int, not a bool, so callers compare it against numbers.
        /// </summary>
        private int _isInProgress;
        private String _reportedByPersonType;
        /// <summary>
        /// Typed as DateTime, unlike the string dates of ReportedClaimModel, so a row never given a
        /// value holds DateTime.MinValue.
        /// </summary>
        private DateTime _dateTimeOfIncident;
        private DateTime _createdOn;

        /// <summary>
        /// The property names id and isInProgress keep their lowercase form; any name-based mapping
        /// uses them as written.
        /// </summary>
        public int id
        {
            get => _id;
            set
            {
                _id = value;
            }
        }

        public int TrackingID
        {
            get => _trackingId;
            set
            {
                _trackingId = value;
            }
        }

        public int isInProgress
        {
            get => _isInProgress;
            set
            {
                _isInProgress = value;
            }
        }

        public string ReportedByPersonType
        {
            get => _reportedByPersonType;
            set
            {
                _reportedByPersonType = value;
            }
        }

        public DateTime DateTimeOfIncident
        {
            get => _dateTimeOfIncident;
            set
            {
                _dateTimeOfIncident = value;
            }
        }

        public DateTime CreatedOn
        {
            get => _createdOn;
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
