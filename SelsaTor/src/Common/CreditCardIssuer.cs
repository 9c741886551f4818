/*
 * Card issuers; Undefined, value 0, is what an unset variable holds.
 */
namespace SelsaTor.Common
{
    public enum CreditCardIssuer
    {
        Undefined,
        Visa,
        MasterCard,
        Discover
    }
}
