/*
 * Holds one incident's police response and details of when and where it happened, as plain get/set
 * pairs over private fields.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    public class ReportClaimIncidentReport
    {
        /// <summary>
        /// This defaults to false, so a report where it is never set reads as having no police
        /// response.
        /// </summary>
        bool _didPoliceRespond;
        string _policeDept;
        string _policeReportNumber;
        /// <summary>
        /// The date and time are separate strings, and nothing here parses or checks their format.
        /// </summary>
        string _dateOfIncident;
        string _timeOfIncident;
        string _incidentDesc;
        string _incidentLocationDesc;

        public bool DidPoliceRespond { get => _didPoliceRespond; set => _didPoliceRespond = value; }
        public string PoliceDept { get => _policeDept; set => _policeDept = value; }
        public string PoliceReportNumber { get => _policeReportNumber; set => _policeReportNumber = value; }
        public string DateOfIncident { get => _dateOfIncident; set => _dateOfIncident = value; }
        public string TimeOfIncident { get => _timeOfIncident; set => _timeOfIncident = value; }
        public string IncidentDesc { get => _incidentDesc; set => _incidentDesc = value; }
        public string IncidentLocationDesc { get => _incidentLocationDesc; set => _incidentLocationDesc = value; }
    }
}
