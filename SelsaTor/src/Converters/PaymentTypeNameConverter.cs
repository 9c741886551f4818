/*
 * Turns a saved payment's type text into a display label from the app's resources. Only the
 * forward direction is supported.
 */
using System;
using System.Globalization;
using SelsaTor.Common;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class PaymentTypeNameConverter : IValueConverter
    {
        public PaymentTypeNameConverter()
        {
        }

        /// <summary>
        /// A saved payment's type ("CREDIT CARD" or "ACH") to the name the payment page shows.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Spacing and letter case are ignored when matching. Text that matches neither type is
            // returned as the original object, not the trimmed text.
            switch ((value as string ?? string.Empty).Trim().ToUpperInvariant())
            {
                case Constants.SAVED_ACCOUNT_CREDIT_CARD: return AppResources.CreditCardOptionLabel;
                case Constants.SAVED_ACCOUNT_ACH: return AppResources.CheckOrACHOptionLabel;
                default: return value;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
