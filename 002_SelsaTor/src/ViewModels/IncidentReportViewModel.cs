using SelsaTor.Common;
using SelsaTor.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using static SelsaTor.Common.Constants;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Collects the incident screen's fields through write-only properties and hands a filled
    /// IncidentReport to Submitted once validation passes.
    /// </summary>
    public class IncidentReportViewModel : PageViewModelBase
    {
        #region Fields

        private bool _hasPickedIncidentDate;
        private bool _hasPickedIncidentTime;
        private int _hasPoliceResponded;
        private string _respondedPoliceDepartment;
        private string _policeReportNumber;
        private string _incidentSpotDescription;
        private string _incidentDescription;
        private DateTime _incidentDate;
        private TimeSpan _incidentTime;
        private Command _saveAndNext;
        private List<string> _policeResponseOptionKeys;
        private ObservableCollection<PickerItem> _policeResponseOptions;

        #endregion Fields

        #region Properties

        public int HasPoliceResponded { set { _hasPoliceResponded = value; } }
        public string RespondedPoliceDepartment { set { _respondedPoliceDepartment = value; } }
        public string PoliceReportNumber { set { _policeReportNumber = value; } }
        public string IncidentSpotDescription { set { _incidentSpotDescription = value; } }
        public string IncidentDescription { set { _incidentDescription = value; } }
        public DateTime IncidentDate { set { _incidentDate = value; } }
        public TimeSpan IncidentTime { set { _incidentTime = value; } }
        public Action<int> OnPoliceResponseOptionsLoaded { private get; set; }
        public ObservableCollection<PickerItem> PoliceResponseOptions
        {
            set { _policeResponseOptions = value; }
        }

        public bool HasPickedIncidentDate
        {
            set { _hasPickedIncidentDate = value; }
        }

        public bool HasPickedIncidentTime
        {
            set { _hasPickedIncidentTime = value; }
        }
        public bool IsValidated { get; private set; }
        public Action<IncidentReportField> OnFocus { private get; set; }
        public Action<IncidentReport> Submitted { private get; set; }

        public Command SaveAndNext => _saveAndNext;

        #endregion Properties

        #region Constructor

        public IncidentReportViewModel()
        {
            // The command awaits the save handler, so validation and Submitted run in order on
            // each execution.
            _saveAndNext = new Command(async () => await Handle_SaveAndNext());
        }

        #endregion Constructor

        #region Methods

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            LoadPoliceResponseOptions();
        }

        /// <summary>
        /// Picker items carry their position in _policeResponseOptionKeys as their value, so the
        /// selected value indexes straight back to the option ID: with three options, values are 0,
        /// 1 and 2.
        /// </summary>
        private void LoadPoliceResponseOptions()
        {
            _policeResponseOptions = new ObservableCollection<PickerItem>();
            _policeResponseOptionKeys = new List<string>();

            foreach (var item in LocalData.PoliceResponseOptions)
            {
                _policeResponseOptionKeys.Add(item.PoliceResponseOptionID);
                _policeResponseOptions.Add(new PickerItem(item.OptionContent, _policeResponseOptionKeys.Count - 1));
            }

            // OnPoliceResponseOptionsLoaded has no null check here, so it must be set before the
            // page appears.
            OnPoliceResponseOptionsLoaded(_policeResponseOptions.Count);
        }

        /// <summary>
        /// Copies the stored report into the fields; the picked-date and picked-time flags are not
        /// set here.
        /// </summary>
        public void Load(IncidentReport incidentReport)
        {
            _hasPoliceResponded = incidentReport.HasPoliceResponded;
            _respondedPoliceDepartment = incidentReport.RespondedPoliceDepartment;
            _policeReportNumber = incidentReport.PoliceReportNumber;
            _incidentSpotDescription = incidentReport.IncidentSpotDescription;
            _incidentDescription = incidentReport.IncidentDescription;
            _incidentDate = incidentReport.IncidentDate;
            _incidentTime = incidentReport.IncidentTime;
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, focusing that field and
        /// showing one message.
        /// </summary>
        private async Task<bool> Validate()
        {
            // -1 means no police response option has been chosen yet.
            if (_hasPoliceResponded == -1)
            {
                OnFocus(IncidentReportField.HasPoliceResponded);
                NotifyUser(Description.MS_MissingHasPoliceResponded);
                return false;
            }

            // A department name is required only when the value is 0; any other chosen value skips
            // this check.
            if (_hasPoliceResponded == 0)
            {
                if (string.IsNullOrWhiteSpace(_respondedPoliceDepartment))
                {
                    OnFocus(IncidentReportField.RespondedPoliceDepartment);
                    NotifyUser(Description.MS_MissingPoliceDepartmentName);
                    return false;
                }
            }

            if (string.IsNullOrWhiteSpace(_incidentSpotDescription))
            {
                OnFocus(IncidentReportField.IncidentSpotDescription);
                NotifyUser(Description.MS_MissingIncidentSpotDescription);
                return false;
            }

            return true;
        }

        private async Task Handle_SaveAndNext()
        {
            IsValidated = await Validate();
            if (!IsValidated)
            {
                return;
            }

            // An unpicked date or time is sent as the default DateTime or TimeSpan rather than
            // whatever the picker last held.
            Submitted(new IncidentReport
            {
                HasPoliceResponded = _hasPoliceResponded,
                RespondedPoliceDepartment = _respondedPoliceDepartment,
                PoliceReportNumber = _policeReportNumber,
                IncidentSpotDescription = _incidentSpotDescription,
                IncidentDescription = _incidentDescription,
                IncidentDate = _hasPickedIncidentDate ? _incidentDate : new DateTime(),
                IncidentTime = _hasPickedIncidentTime ? _incidentTime : new TimeSpan()
            });
        }

        #endregion Methods
    }
}
