/*
 * A content view whose layout and content come entirely from its XAML; the code only initializes
 * it.
 */
using SelsaTor.Common;



using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReviewRenewChecklist : ContentView
    {


        public ReviewRenewChecklist()
        {

            InitializeComponent();
        }
    }
}
