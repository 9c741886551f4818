/*
 * Payment kinds; None is 0, so an unset value reads None.
 */
namespace SelsaTor.Common
{
    public enum PaymentType
    {
        None,
        Monthly,
        Renewal
    }
}
