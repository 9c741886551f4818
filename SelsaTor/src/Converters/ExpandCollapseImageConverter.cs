using System;
using System.Globalization;
using SelsaTor.Common;
using Xamarin.Forms;

namespace SelsaTor.Converters
{
    public partial class ExpandCollapseImageConverter : IValueConverter
    {
        public ExpandCollapseImageConverter()
        {
        }

        /// <summary>
        /// An expanded section (true) shows the collapse arrow, a collapsed one the expand arrow.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isExpanded && isExpanded ? Constants.COLLAPSE_IMAGE : Constants.EXPAND_IMAGE;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value?.ToString() == Constants.COLLAPSE_IMAGE;
        }
    }
}
