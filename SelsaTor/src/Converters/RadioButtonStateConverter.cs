/*
 * Shows an option as selected when the bound value reads the same as that option's parameter, and
 * writes the parameter back when the option is picked.
 */
using System;
using System.Globalization;
using SelsaTor.Common;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class RadioButtonStateConverter : IValueConverter
    {
        public RadioButtonStateConverter()
        {
        }

        /// <summary>
        /// The chosen option (value equal to the parameter) shows the selected radio image.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() == parameter?.ToString() ? Constants.RADIO_BUTTON_SELECTED : Constants.RADIO_BUTTON;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any other image leaves the source untouched, so deselecting one option does not
            // overwrite the current choice.
            return value?.ToString() == Constants.RADIO_BUTTON_SELECTED ? parameter : Binding.DoNothing;
        }
    }
}
