using System.ComponentModel;
using SelsaTor.Common;
using SelsaTor.Helpers;
using SelsaTor.Models.LocalStorageModels;
using SelsaTor.NotificationModel;
using SelsaTor.Services.LocalStorage.Helpers;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelsaTor
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            // Builds the page from MainPage.xaml, which declares no child content.
            InitializeComponent();
        }
    }
}
