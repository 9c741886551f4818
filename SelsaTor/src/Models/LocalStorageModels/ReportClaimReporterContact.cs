/*
 * Holds who reported the loss and the claimant's insurance carrier, policy number and claim
 * number, all as plain strings.
 */
namespace SelsaTor.Models.LocalStorageModels
{
    public class ReportClaimReporterContact
    {
        /// <summary>
        /// The reporter type is free text and is not checked against any fixed set of values.
        /// </summary>
        string _personReportingLossType;
        string _claimantInsuranceCarrier;
        string _claimantInsurancePolicyNumber;
        string _claimantInsuranceClaimNumber;

        public string PersonReportingLossType { get => _personReportingLossType; set => _personReportingLossType = value; }
        public string ClaimantInsuranceCarrier { get => _claimantInsuranceCarrier; set => _claimantInsuranceCarrier = value; }
        public string ClaimantInsurancePolicyNumber { get => _claimantInsurancePolicyNumber; set => _claimantInsurancePolicyNumber = value; }
        public string ClaimantInsuranceClaimNumber { get => _claimantInsuranceClaimNumber; set => _claimantInsuranceClaimNumber = value; }
    }
}
