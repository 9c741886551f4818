using System;
using System.Globalization;
using SelsaTor.Common;
using System.Resources;
using Xamarin.Forms;

namespace SelsaTor.Converters
{
    public partial class EnumToDescriptionConverter : IValueConverter
    {
        public EnumToDescriptionConverter()
        {
        }

        /// <summary>
        /// An enum value to the app's text of the same name, or its name when there is no such text.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            var name = value.ToString();
            return AppResources.ResourceManager.GetString(name, culture) ?? name;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
