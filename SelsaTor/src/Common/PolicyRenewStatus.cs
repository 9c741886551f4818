/*
 * Renewal states; Unknown is 0, the default for unset values.
 */
namespace SelsaTor.Common
{
    public enum PolicyRenewStatus
    {
        Unknown,
        PastPaymentPending,
        CannotRenewOnline,
        CanBeRenewed,
        PaidOff
    }
}
