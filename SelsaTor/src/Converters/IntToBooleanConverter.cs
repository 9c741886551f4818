/*
 * Converts a number to a bool for bindings, either as a positive test or as a match against the
 * parameter, and back again.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class IntToBooleanConverter : IValueConverter
    {
        public IntToBooleanConverter()
        {
        }

        /// <summary>
        /// True when the number equals the parameter, or without a parameter when it is above 0.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null counts as 0. For example, 3 gives true with no parameter, true with parameter
            // "3", and false with "2".
            var number = System.Convert.ToInt32(value ?? 0, CultureInfo.InvariantCulture);
            return parameter == null ? number > 0 : number == System.Convert.ToInt32(parameter, CultureInfo.InvariantCulture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var isTrue = value is bool flag && flag;
            if (parameter == null)
                return isTrue ? 1 : 0;
            // With a parameter, false leaves the source untouched through Binding.DoNothing rather
            // than writing 0.
            return isTrue ? System.Convert.ToInt32(parameter, CultureInfo.InvariantCulture) : Binding.DoNothing;
        }
    }
}
