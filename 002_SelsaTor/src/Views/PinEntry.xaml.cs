using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.ViewModels;
using SelsaTor.Common;
using SelsaTor.Contants;
using SelsaTor.Services.Utility;
using Rg.Plugins.Popup.Services;
using static SelsaTor.ViewModels.PinEntryViewModel;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PinEntry : PopupPage
    {
        /// <summary>
        /// Popup with no code-behind logic; entry handling comes from the XAML and its view model.
        /// </summary>
        public PinEntry()
        {
            InitializeComponent();
        }
    }
}
