/*
 * Turns a bool into a checkbox image name, and an image name back into a bool.
 */
using System;
using System.Globalization;
using SelsaTor.Common;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class CheckBoxStateConverter : IValueConverter
    {
        public CheckBoxStateConverter()
        {
        }

        /// <summary>
        /// A ticked box (true) shows the ticked image, else the empty box.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isChecked && isChecked ? Constants.CHECK_BOX_SELECTED : Constants.CHECK_BOX;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only the selected image name gives true. Null, or any other text including the empty
            // box name, gives false.
            return value?.ToString() == Constants.CHECK_BOX_SELECTED;
        }
    }
}
