/*
 * Captures what the user reports about an incident: whether police responded, which department and
 * report number, where and what happened, and when. Each setter calls OnPropertyChanged with its
 * name only when the value changes.
 */
using System;
using SelsaTor.Services;
using Xamarin.Forms;

namespace SelsaTor.Models
{
    public class IncidentReport : BaseModel
    {
        /// <summary>
        /// An int rather than a bool; this class stores any integer without checking it, and the
        /// value starts at 0.
        /// </summary>
        private int _hasPoliceResponded;
        public int HasPoliceResponded
        {
            get { return _hasPoliceResponded; }
            set
            {
                if (_hasPoliceResponded != value)
                {
                    _hasPoliceResponded = value;
                    OnPropertyChanged(nameof(HasPoliceResponded));
                }
            }
        }

        private string _respondedPoliceDepartment;
        public string RespondedPoliceDepartment
        {
            get { return _respondedPoliceDepartment; }
            set
            {
                if (_respondedPoliceDepartment != value)
                {
                    _respondedPoliceDepartment = value;
                    OnPropertyChanged(nameof(RespondedPoliceDepartment));
                }
            }
        }

        /// <summary>
        /// The report number is kept as text, so leading zeros survive.
        /// </summary>
        private string _policeReportNumber;
        public string PoliceReportNumber
        {
            get { return _policeReportNumber; }
            set
            {
                if (_policeReportNumber != value)
                {
                    _policeReportNumber = value;
                    OnPropertyChanged(nameof(PoliceReportNumber));
                }
            }
        }

        private string _incidentSpotDescription;
        public string IncidentSpotDescription
        {
            get { return _incidentSpotDescription; }
            set
            {
                if (_incidentSpotDescription != value)
                {
                    _incidentSpotDescription = value;
                    OnPropertyChanged(nameof(IncidentSpotDescription));
                }
            }
        }

        private string _incidentDescription;
        public string IncidentDescription
        {
            get { return _incidentDescription; }
            set
            {
                if (_incidentDescription != value)
                {
                    _incidentDescription = value;
                    OnPropertyChanged(nameof(IncidentDescription));
                }
            }
        }


        /// <summary>
        /// The date and the time of day are held separately, and nothing here combines them.
        /// DateTime equality compares ticks only, so a value that differs from the stored one just
        /// in Kind counts as no change and is not stored.
        /// </summary>
        private DateTime _incidentDate;
        public DateTime IncidentDate
        {
            get { return _incidentDate; }
            set
            {
                if (_incidentDate != value)
                {
                    _incidentDate = value;
                    OnPropertyChanged(nameof(IncidentDate));
                }
            }
        }

        /// <summary>
        /// TimeSpan is not limited to one day here: 25 hours, for example, is accepted as it is.
        /// The default is zero, which is midnight if read as a time of day.
        /// </summary>
        private TimeSpan _incidentTime;
        public TimeSpan IncidentTime
        {
            get { return _incidentTime; }
            set
            {
                if (_incidentTime != value)
                {
                    _incidentTime = value;
                    OnPropertyChanged(nameof(IncidentTime));
                }
            }
        }


    }
}
