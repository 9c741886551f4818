namespace SelsaTor.Common
{
    /// <summary>
    /// PoliceDepartment is 0 and the default. IncidentDescription is 3; HasPoliceResponded and
    /// IncidentDate, the picker answers, follow.
    /// </summary>
    public enum IncidentReportField
    {
        PoliceDepartment,
        PoliceReportNumber,
        IncidentLocationDescription,
        IncidentDescription,
        HasPoliceResponded,
        IncidentDate
    }
}
