using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.ViewModels;
using SelsaTor.Common;
using Rg.Plugins.Popup.Services;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PinEntry : PopupPage
    {
        /// <summary>
        /// Popup with no code-behind logic; entry handling comes from the XAML.
        /// </summary>
        public PinEntry()
        {
            InitializeComponent();
        }
    }
}
