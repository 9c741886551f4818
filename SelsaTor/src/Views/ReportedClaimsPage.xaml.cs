/*
 * Opens a reported claim when its list row is tapped. The handler reads the selected
 * ReportedClaimModel and clears the selection so the row is not left highlighted. It then passes
 * the claim to the bound ReportedClaimsViewModel's ListItemTappedCommand.
 */
using System;
using SelsaTor.Models;
using SelsaTor.Services.Responses.Models;
using SelsaTor.ViewModels;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportedClaimsPage : AppPageBase
    {
        public ReportedClaimsPage()
        {
            InitializeComponent();
        }
        #region Element Events
        private void Handle_ItemTapped(object sender, EventArgs e)
        {
            // A tap that clears the selection gives null here, and is ignored.
            var tappedClaim = ((ListView)sender).SelectedItem as ReportedClaimModel;
            if (tappedClaim == null) return;

            ((ListView)sender).SelectedItem = null; // de-select item

            ((ReportedClaimsViewModel)BindingContext).ListItemTappedCommand.Execute(tappedClaim);
        }
        #endregion
	}
}
