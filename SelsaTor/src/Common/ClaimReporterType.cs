/*
 * Six reporter roles; Insured is 0 and the default, Other last.
 */
namespace SelsaTor.Common
{
    public enum ClaimReporterType
    {
        Insured,
        Claimant,
        InsuredAttorney,
        ClaimantAttorney,
        ClaimantInsuranceCarrier,
        Other
    }
}
