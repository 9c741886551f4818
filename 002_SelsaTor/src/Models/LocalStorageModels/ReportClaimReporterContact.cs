namespace SelsaTor.Models.LocalStorageModels
{
    /// <summary>
    /// The reporter type and the claimant insurance details are free strings; nothing here checks
    /// that they are consistent with each other.
    /// </summary>
    public class ReportClaimReporterContact
    {
        string _personReportingLossType;
        string _claimantInsuranceCarrier;
        string _claimantInsurancePolicyNumber;
        string _claimantInsuranceClaimNumber;

        public string PersonReportingLossType { set => _personReportingLossType = value; }
        public string ClaimantInsuranceCarrier { set => _claimantInsuranceCarrier = value; }
        public string ClaimantInsurancePolicyNumber { set => _claimantInsurancePolicyNumber = value; }
        public string ClaimantInsuranceClaimNumber { set => _claimantInsuranceClaimNumber = value; }
    }
}
