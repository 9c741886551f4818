/*
 * Page whose code-behind only builds its XAML-defined tree, with no other logic here.
 */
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
            InitializeComponent();
        }
    }
}
