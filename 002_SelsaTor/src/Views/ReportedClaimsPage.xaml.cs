using System;
using SelsaTor.Services.Responses.Models;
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
            // Cast straight from SelectedItem; a tap that clears the selection gives null here,
            // and tappedClaim.ClaimItemID then throws.
            var tappedClaim = (ApiRepository.ClaimItemResponse)
                ((ListView)sender).SelectedItem;

            ((ListView)sender).SelectedItem = null; // de-select item

            CheckIfClaimDraft(tappedClaim.ClaimItemID, (isSyncing, claimResponse) => 
            {
                // A claim still syncing takes priority over the draft and details checks; a
                // non-null response means the claim is a draft.
                if (isSyncing)
                {
                    SyncClaim();
                } else if (claimResponse != null) // claim is a draft
                {
                    LoadClaimAsDraft(tappedClaim.ClaimItemID);
                } else
                {
                    NavigateToClaimDetailsPage(tappedClaim);
                }
            });            
        }
        #endregion
	}
}
