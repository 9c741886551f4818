using Xamarin.Forms;
namespace SelsaTor.Converters
{
    public partial class CheckBoxStateConverter : IValueConverter
    {
        /// <summary>
        /// Only the constructor is declared in this part of the partial class.
        /// </summary>
        public CheckBoxStateConverter()
        {
        }
    }
}
