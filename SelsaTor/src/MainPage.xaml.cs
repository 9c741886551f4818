using System.ComponentModel;
using SelsaTor.Common;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.Services.LocalStorage.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelsaTor
{
    [DesignTimeVisible(false)]
    public partial class MainPage : TabbedPage
    {
        public MainPage()
        {
            // Builds the main tabs from MainPage.xaml: Home, Notifications and Settings.
            InitializeComponent();
        }
    }
}
