/*
 * Collects the incident step of a claim: when it happened, whether police responded and with which
 * department and report number, and where and what happened. When the page appears, the
 * police-answer picker is built once and its size is reported through
 * OnPoliceResponseOptionsLoaded. Load fills the fields from a stored report. The SaveAndNext
 * command runs Validate, which focuses and explains the first missing field, and only on success
 * hands a new IncidentReport to Submitted.
 */
using SelsaTor.Common;
using SelsaTor.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public class IncidentReportViewModel : PageViewModelBase
    {
        #region Fields

        /// <summary>
        /// DateTime has no empty value, so this flag records whether the user actually chose a
        /// date. Load sets it from a non-default stored date, and both Validate and
        /// Handle_SaveAndNext read it.
        /// </summary>
        private bool _hasPickedIncidentDate;
        private bool _hasPickedIncidentTime;
        /// <summary>
        /// Kept as an int so it can hold -1 for no answer; Validate tests it against -1 and 0.
        /// </summary>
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

        /// <summary>
        /// The picked police answer's index (0 Yes, 1 No, 2 Unknown); -1 until one is picked.
        /// </summary>
        public int HasPoliceResponded { get => _hasPoliceResponded; set { _hasPoliceResponded = value; OnPropertyChanged(); } }
        public string RespondedPoliceDepartment { get => _respondedPoliceDepartment; set { _respondedPoliceDepartment = value; OnPropertyChanged(); } }
        public string PoliceReportNumber { get => _policeReportNumber; set { _policeReportNumber = value; OnPropertyChanged(); } }
        public string IncidentSpotDescription { get => _incidentSpotDescription; set { _incidentSpotDescription = value; OnPropertyChanged(); } }
        public string IncidentDescription { get => _incidentDescription; set { _incidentDescription = value; OnPropertyChanged(); } }
        public DateTime IncidentDate { get => _incidentDate; set { _incidentDate = value; OnPropertyChanged(); } }
        public TimeSpan IncidentTime { get => _incidentTime; set { _incidentTime = value; OnPropertyChanged(); } }
        /// <summary>
        /// Invoked with the option count after the picker items are built, so it must be set before
        /// the page first appears to be called at all.
        /// </summary>
        public Action<int> OnPoliceResponseOptionsLoaded { private get; set; }
        public ObservableCollection<PickerItem> PoliceResponseOptions
        {
            get { return _policeResponseOptions; }
            set { _policeResponseOptions = value; OnPropertyChanged(); }
        }

        public bool HasPickedIncidentDate
        {
            get { return _hasPickedIncidentDate; }
            set { _hasPickedIncidentDate = value; OnPropertyChanged(); }
        }

        public bool HasPickedIncidentTime
        {
            get { return _hasPickedIncidentTime; }
            set { _hasPickedIncidentTime = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// Result of the last SaveAndNext attempt; false until one has run.
        /// </summary>
        public bool IsValidated { get; private set; }
        /// <summary>
        /// Validate calls this with the offending field before showing its message, so the view can
        /// move focus there.
        /// </summary>
        public Action<IncidentReportField> OnFocus { private get; set; }
        /// <summary>
        /// Invoked without a null check, so it must be set before a save can succeed.
        /// </summary>
        public Action<IncidentReport> Submitted { private get; set; }

        public Command SaveAndNext => _saveAndNext;

        #endregion Properties

        #region Constructor

        public IncidentReportViewModel()
        {
            // The lambda awaits the handler so validation finishes before any submission.
            _saveAndNext = new Command(async () => await Handle_SaveAndNext());
            // Starts unanswered so Validate rejects a save until a police answer is picked.
            _hasPoliceResponded = -1;
        }

        #endregion Constructor

        #region Methods

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            // Runs on every appearance; the null check inside the method makes repeat calls do
            // nothing.
            LoadPoliceResponseOptions();
        }

        /// <summary>
        /// Picker items carry their position in _policeResponseOptionKeys as their value, so the
        /// selected value indexes straight back to the option ID: with three options, values are 0,
        /// 1 and 2. The list is built once.
        /// </summary>
        private void LoadPoliceResponseOptions()
        {
            // A non-null collection marks the list as already built.
            if (_policeResponseOptions != null)
                return;
            _policeResponseOptions = new ObservableCollection<PickerItem>();
            // Raised before the items are added; the ObservableCollection reports each later Add
            // itself.
            OnPropertyChanged(nameof(PoliceResponseOptions));
            _policeResponseOptionKeys = new List<string>();

            foreach (var item in LocalData.PoliceResponseOptions)
            {
                _policeResponseOptionKeys.Add(item.Text);
                _policeResponseOptions.Add(new PickerItem(item.Text, _policeResponseOptionKeys.Count - 1));
            }

            // For three options this passes 3.
            OnPoliceResponseOptionsLoaded?.Invoke(_policeResponseOptions.Count);
        }

        /// <summary>
        /// Copies the stored report into the fields and tells the form; a stored date or time
        /// counts as picked.
        /// </summary>
        public void Load(IncidentReport incidentReport)
        {
            // The fields are written directly and the notices are raised together by the loop
            // below, once every value is in place, rather than once per assignment.
            _hasPoliceResponded = incidentReport.HasPoliceResponded;
            _respondedPoliceDepartment = incidentReport.RespondedPoliceDepartment;
            _policeReportNumber = incidentReport.PoliceReportNumber;
            _incidentSpotDescription = incidentReport.IncidentSpotDescription;
            _incidentDescription = incidentReport.IncidentDescription;
            _incidentDate = incidentReport.IncidentDate;
            _incidentTime = incidentReport.IncidentTime;
            foreach (var name in new[] { nameof(HasPoliceResponded), nameof(RespondedPoliceDepartment), nameof(PoliceReportNumber), nameof(IncidentSpotDescription), nameof(IncidentDescription), nameof(IncidentDate), nameof(IncidentTime) })
                OnPropertyChanged(name);
            // Example: a stored time of exactly 00:00 equals the default TimeSpan, so it loads as
            // not picked and would be submitted as zero anyway.
            HasPickedIncidentDate = incidentReport.IncidentDate != default(DateTime);
            HasPickedIncidentTime = incidentReport.IncidentTime != default(TimeSpan);
        }

        private async Task<bool> Validate()
        {
            // An incident date must be picked; an unpicked one would be sent as the default date.
            if (!_hasPickedIncidentDate)
            {
                OnFocus?.Invoke(IncidentReportField.IncidentDate);
                await NavigationService.ShowMessage(AppResources.ReportClaimStep2Heading, AppResources.MandatoryDateOfIncidentValidation);
                return false;
            }

            // -1 is the unanswered value set in the constructor and restored by a stored report
            // that had no answer.
            if (_hasPoliceResponded == -1)
            {
                OnFocus?.Invoke(IncidentReportField.HasPoliceResponded);
                await NavigationService.ShowMessage(AppResources.ReportClaimStep2Heading, AppResources.MandatoryPoliceResponseValidation);
                return false;
            }

            // Only index 0, Yes, makes a department mandatory; the report number is never
            // required.
            if (_hasPoliceResponded == 0)
            {
                if (string.IsNullOrWhiteSpace(_respondedPoliceDepartment))
                {
                    OnFocus?.Invoke(IncidentReportField.PoliceDepartment);
                    await NavigationService.ShowMessage(AppResources.ReportClaimStep2Heading, AppResources.MandatoryPoliceDepartmentValidation);
                    return false;
                }
            }

            // The checks run in a fixed order (date, police answer, department, location) and stop
            // at the first failure. The incident description itself is not checked.
            if (string.IsNullOrWhiteSpace(_incidentSpotDescription))
            {
                OnFocus?.Invoke(IncidentReportField.IncidentLocationDescription);
                await NavigationService.ShowMessage(AppResources.ReportClaimStep2Heading, AppResources.MandatoryIncidentLocationDescriptionValidation);
                return false;
            }

            return true;
        }

        private async Task Handle_SaveAndNext()
        {
            // Stored on the property so the page can tell whether the last attempt passed.
            IsValidated = await Validate();
            if (!IsValidated)
            {
                return;
            }

            // An unpicked time is sent as the default TimeSpan rather than whatever the picker
            // last held.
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
