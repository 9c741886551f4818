using SelsaTor.Common;
using Plugin.Media;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class MakeMonthlyPayment : AppPageBase
    {
        #region constructors

        public MakeMonthlyPayment()
        {
            InitializeComponent();

            #if __IOS__
                // Config the font to work with the iPhone X
                if (CommonUtilities.IPhonePresentHasCutout())
                {
                    Padding = new Thickness(0, 50, 0, 0);
                }
            #endif
        }

        #endregion constructors
    }
}
