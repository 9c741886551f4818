using System;
using System.Globalization;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class EqualityConverter : IValueConverter
    {
        public EqualityConverter()
        {
        }

        /// <summary>
        /// True when the value reads the same as the parameter; back, true gives the parameter.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() == parameter?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isEqual && isEqual ? parameter : Binding.DoNothing;
        }
    }
}
