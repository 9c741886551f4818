/*
 * Negates a bool in both directions for bindings.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace SelsaTor.Converters
{
    public partial class InverseBooleanConverter : IValueConverter
    {
        public InverseBooleanConverter()
        {
        }

        /// <summary>
        /// The opposite of the value, both ways.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any non-bool value counts as false, so it converts to true.
            return !(value is bool flag && flag);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The same rule applies when writing back: a non-bool value from the target becomes
            // true.
            return !(value is bool flag && flag);
        }
    }
}
