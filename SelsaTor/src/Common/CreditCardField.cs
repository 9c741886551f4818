/*
 * Card input fields; Undefined is 0, the default for an unset value.
 */
namespace SelsaTor.Common
{
    public enum CreditCardField
    {
        Undefined,
        Number,
        Expiry,
        CVV
    }
}
