using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Views;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Lists the claims the user has reported and opens the details page for a tapped claim.
    /// </summary>
    public class ReportedClaimsViewModel : PageViewModelBase
    {
        private bool _noClaimsAvailable;

        public bool NoClaimsAvailable
        {
            set { _noClaimsAvailable = value; OnPropertyChanged(); }
        }

        private ObservableCollection<ReportedClaimModel> _reportedClaimCollection;

        public ObservableCollection<ReportedClaimModel> ReportedClaimCollection
        {
            set { _reportedClaimCollection = value; OnPropertyChanged();  }
        }

        private Command<ReportedClaimModel> _listItemTappedCommand;

        public Command<ReportedClaimModel> ListItemTappedCommand => _listItemTappedCommand ??
                                                                    (_listItemTappedCommand =
                                                                        new Command<ReportedClaimModel>(
                                                                            async (claimReported) =>
                                                                            {
                                                                                // The details are loaded before navigation, so the
                                                                                // page shows its data the moment it is pushed.
                                                                                await claimListItemTapped(
                                                                                        claimReported);
                                                                            }));
                                                                        
        public ReportedClaimsViewModel()
        {
        }

        public override void OnPageAppearing()
        {
            // The claim list screen asks for no fingerprint; the reporter contact screen sets this
            // back to true.
            NavigationService.NeedsFingerprint = false;
            Page.NavigationPage.BarBackgroundColor = Constants.Colors.LightBlueBackground;
        }


        private async Task claimListItemTapped(ReportedClaimModel claimReported)
        {
            ClaimDetailsPage page = new ClaimDetailsPage();
            // A binding context of any other type makes pageModel null and the Load call below
            // throws.
            ClaimDetailsViewModel pageModel = page.BindingContext as ClaimDetailsViewModel;
            await pageModel.Load(claimReported);
            await NavigationService.NextPage(page);
        }
    }
}
