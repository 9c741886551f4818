namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// Date and time of the incident are kept as separate strings, so no format or parsing is
    /// enforced here; police fields stay null unless set, whatever DidPoliceRespond holds.
    /// </summary>
    public class ReportClaimIncidentReport
    {
        bool _didPoliceRespond;
        string _policeDept;
        string _policeReportNumber;
        string _dateOfIncident;
        string _timeOfIncident;
        string _incidentDesc;
        string _incidentLocationDesc;

        public bool DidPoliceRespond { set => _didPoliceRespond = value; }
        public string PoliceDept { set => _policeDept = value; }
        public string PoliceReportNumber { set => _policeReportNumber = value; }
        public string DateOfIncident { set => _dateOfIncident = value; }
        public string TimeOfIncident { set => _timeOfIncident = value; }
        public string IncidentDesc { set => _incidentDesc = value; }
        public string IncidentLocationDesc { set => _incidentLocationDesc = value; }
    }
}
