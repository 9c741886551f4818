/*
 * Four claim states; Pending is 0, so unset values read Pending.
 */
namespace SelsaTor.Common
{
    public enum ClaimStatus
    {
        Pending,
        Open,
        Closed,
        Issued
    }
}
