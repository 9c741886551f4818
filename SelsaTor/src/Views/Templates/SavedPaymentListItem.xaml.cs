/*
 * Defines a list cell whose content comes wholly from its compiled XAML, loaded in the
 * constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavedPaymentListItem : ViewCell
    {
        public SavedPaymentListItem ()
        {
            InitializeComponent ();
            
        }
    }
}
