/*
 * Same numbers as CreditCardIssuer: Visa 1, MasterCard 2, Discover 3; None is 0.
 */
namespace SelsaTor.Common
{
    public enum CreditCardType
    {
        None,
        Visa,
        MasterCard,
        Discover
    }
}
