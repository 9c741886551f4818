using SelsaTor.Helpers;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class AboutUs : AppPageBase
    {
        public AboutUs()
        {
            // Loads AboutUs.xaml, which declares no child elements of its own.
            InitializeComponent();
        
        }

        void LoadWebView()
        {
        }

        void AboutUsWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
         
        }
    }
}
