/*
 * Code-behind for a page whose constructor only builds its XAML layout; it adds no other behavior.
 */
using SelsaTor.Common;
using SelsaTor.Services;
using SelsaTor.Services.Responses;
using SelsaTor.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ManagePolicyMenu : AppPageBase
    {
        public ManagePolicyMenu()
        {
            InitializeComponent();
        }
    }
}
