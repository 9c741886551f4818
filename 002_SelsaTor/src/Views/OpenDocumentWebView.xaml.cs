using SelsaTor.Services.Utility;
using SelsaTor.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class OpenDocumentWebView : AppPageBase
    {
        public OpenDocumentWebView()
        {
            // Hides the tab bar and shows the nav bar for the current Shell item before layout.
            Shell.SetTabBarIsVisible(Shell.Current.CurrentItem, false);
            Shell.SetNavBarIsVisible(Shell.Current.CurrentItem, true);
            InitializeComponent();
        }
    }
}
