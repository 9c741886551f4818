namespace SelsaTor.Common
{
    /// <summary>
    /// Payment method used for Payment Arrangement
    /// </summary>
    public enum PaymentMethod
    { 
        /// <summary>
        /// None is 0, so a default PaymentMethod holds None.
        /// </summary>
        None,
        CreditCard,
        Check
    }
}
