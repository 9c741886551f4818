using System;
using System.Globalization;
using SelsaTor.Common;
using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class StepButtonStateConverter : IValueConverter
    {
        public StepButtonStateConverter()
        {
        }

        /// <summary>
        /// A step's state to whether its header and button are active: the started step, or, with a
        /// parameter, the step in the state the parameter names.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var state = value is StepState stepState ? stepState : StepState.NotStarted;
            return parameter == null ? state == StepState.Started : state.ToString() == parameter.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

    }
}
