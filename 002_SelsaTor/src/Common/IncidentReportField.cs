namespace SelsaTor.Common
{
    /// <summary>
    /// PoliceDepartment is 0 and the default. IncidentDescription is 3.
    /// </summary>
    public enum IncidentReportField
    {
        PoliceDepartment,
        PoliceReportNumber,
        IncidentLocationDescription,
        IncidentDescription
    }
}
