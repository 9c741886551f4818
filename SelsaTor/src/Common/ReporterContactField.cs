/*
 * Four reporter form fields; CustomReporterType is 0 and the default.
 */
namespace SelsaTor.Common
{
    public enum ReporterContactField
    {
        CustomReporterType,
        ClaimantInsuranceCarrier,
        ClaimantPolicyNumber,
        ClaimantClaimNumber
    }
}
