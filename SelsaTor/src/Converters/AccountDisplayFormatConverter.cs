using System;
using System.Globalization;
using System.Linq;
using SelsaTor.Common;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class AccountDisplayFormatConverter : IValueConverter
    {
        public AccountDisplayFormatConverter()
        {
        }

        /// <summary>
        /// A saved payment's description, its parts split on the account marker and joined with a
        /// bullet: "VISA Acct#1234" reads "VISA • 1234".
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var parts = (value as string ?? string.Empty).Split(new[] { Constants.SAVED_ACCOUNT_DETAILS_SPLITTER }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(Constants.BULLET_POINT, parts.Select(part => part.Trim()));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as string ?? string.Empty).Replace(Constants.BULLET_POINT, " " + Constants.SAVED_ACCOUNT_DETAILS_SPLITTER);
        }
    }
}
