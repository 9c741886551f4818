/*
 * Maps a card type string from a binding to a CreditCardIssuer and back. Unknown text and
 * non-issuer values fall to Undefined one way and to an empty string the other.
 */
using System;
using System.Globalization;
using SelsaTor.Common;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class CardTypeToIssuerConverter : IValueConverter
    {
        public CardTypeToIssuerConverter()
        {
        }

        /// <summary>
        /// A saved card's type text ("VISA", "MASTER CARD", "DISCOVER") to its issuer, and back.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or non-string input becomes empty text. Trimming and invariant upper-casing
            // mean spacing and letter case in the bound text do not change which case matches.
            switch ((value as string ?? string.Empty).Trim().ToUpperInvariant())
            {
                case Constants.CREDIT_CARD_VISA: return CreditCardIssuer.Visa;
                case Constants.CREDIT_CARD_MASTERCARD: return CreditCardIssuer.MasterCard;
                case Constants.CREDIT_CARD_DISCOVER: return CreditCardIssuer.Discover;
                default: return CreditCardIssuer.Undefined;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a CreditCardIssuer, null included, takes the default branch and
            // yields an empty string.
            switch (value is CreditCardIssuer issuer ? issuer : CreditCardIssuer.Undefined)
            {
                case CreditCardIssuer.Visa: return Constants.CREDIT_CARD_VISA;
                case CreditCardIssuer.MasterCard: return Constants.CREDIT_CARD_MASTERCARD;
                case CreditCardIssuer.Discover: return Constants.CREDIT_CARD_DISCOVER;
                default: return string.Empty;
            }
        }
    }
}
