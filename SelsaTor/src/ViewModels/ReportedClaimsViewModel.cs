/*
 * Loads the user's claims through two chained service calls, stores them locally, and binds the
 * list to whatever local storage holds afterwards. The open-claims request starts only inside the
 * reported-claims callback, so both responses are available together in the inner callback.
 * OnPageAppearing starts a reload every time the page shows. Tapping a claim builds a details view
 * model, awaits its Load and then navigates with that view model as the parameter. IsBusy covers
 * both the load and the details fetch.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.LocalStorage;
using SelsaTor.Views;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Lists the claims the user has reported and opens the details page for a tapped claim.
    /// </summary>
    public class ReportedClaimsViewModel : PageViewModelBase
    {
        /// <summary>
        /// Set at the end of every load from the count read back from storage, so it matches the
        /// stored list even when both requests failed.
        /// </summary>
        private bool _noClaimsAvailable;

        public bool NoClaimsAvailable
        {
            get => _noClaimsAvailable;
            set { _noClaimsAvailable = value; OnPropertyChanged(); }
        }

        private ObservableCollection<ReportedClaimModel> _reportedClaimCollection;

        /// <summary>
        /// Each load assigns a new collection instead of editing the existing one, so bindings see
        /// a single property change per load.
        /// </summary>
        public ObservableCollection<ReportedClaimModel> ReportedClaimCollection
        {
            get => _reportedClaimCollection;
            set { _reportedClaimCollection = value; OnPropertyChanged();  }
        }

        private Command<ReportedClaimModel> _listItemTappedCommand;

        /// <summary>
        /// Created once on first access and reused afterwards.
        /// </summary>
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
            // This runs on every appearance, so coming back from the details page fetches the
            // claims again.
            LoadClaims();
        }

        /// <summary>
        /// Pending claims (reported, no claim number yet) come from the reported claims; open and
        /// closed ones from the open claims. Both replace the local copy, which the list shows, so
        /// the last claims loaded still show when the service cannot be reached.
        /// </summary>
        private void LoadClaims()
        {
            // IsBusy is cleared only at the end of the inner callback, after both requests have
            // answered.
            IsBusy = true;
            App.AsmxManager.GetPreviouslyReportedClaims(reportedClaimsResponse =>
                App.AsmxManager.GetOpenClaims(openClaimsResponse =>
                {
                    // Storage is cleared only when both responses succeeded. A partial failure
                    // therefore never leaves storage holding just one of the two sets.
                    if (!reportedClaimsResponse.HasReturnError && !openClaimsResponse.HasReturnError)
                    {
                        // Clearing before inserting keeps repeated loads from duplicating rows.
                        DataStorageService.Instance.DeletePreviouslyReportedClaims();
                        foreach (var reportedClaim in reportedClaimsResponse.ResponseData.Table)
                        {
                            if (reportedClaim.isInProgress == 0) continue; // listed with the open claims
                            // Pending rows take the policy number from settings and format their
                            // dates with the "s" pattern (yyyy-MM-ddTHH:mm:ss). Open-claim rows
                            // take both values from the response as they are.
                            DataStorageService.Instance.InsertPreviouslyReportedClaims(new ReportedClaimModel
                            {
                                ClaimId = reportedClaim.id,
                                TrackingID = reportedClaim.TrackingID,
                                DateTimeOfIncident = reportedClaim.DateTimeOfIncident.ToString("s"),
                                CreatedOn = reportedClaim.CreatedOn.ToString("s"),
                                PolicyNumber = SettingsService.Instance.PolicyNumber,
                                ClaimStatus = ClaimStatus.Pending,
                                ClaimNumberStatus = ClaimStatus.Pending,
                                StatusLabel = AppResources.PendingStatus,
                                ClaimNumberLabel = AppResources.PendingStatus,
                            });
                        }
                        foreach (var openClaim in openClaimsResponse.ResponseData.Table)
                        {
                            DataStorageService.Instance.InsertPreviouslyReportedClaims(new ReportedClaimModel
                            {
                                ClaimId = openClaim.ClaimId,
                                ClaimNumber = openClaim.ClaimNumber,
                                DateTimeOfIncident = openClaim.DateTimeOfIncident,
                                CreatedOn = openClaim.CreatedOn,
                                PolicyNumber = openClaim.PolicyNumber,
                                ClaimStatus = openClaim.Status == 0 ? ClaimStatus.Open : ClaimStatus.Closed,
                                ClaimNumberStatus = ClaimStatus.Issued,
                                StatusLabel = openClaim.Status == 0 ? AppResources.OpenStatus : AppResources.ClosedStatus,
                                ClaimNumberLabel = openClaim.ClaimNumber,
                            });
                        }
                    }

                    // Both the success path and the failure path end here, so the list always
                    // shows the stored copy.
                    var claims = DataStorageService.Instance.GetPreviouslyReportedClaims().ResponseData;
                    ReportedClaimCollection = new ObservableCollection<ReportedClaimModel>(claims);
                    NoClaimsAvailable = claims.Count == 0;
                    IsBusy = false;
                }));
        }


        private async Task claimListItemTapped(ReportedClaimModel claimReported)
        {
            ReportedClaimDetailsViewModel pageModel = new ReportedClaimDetailsViewModel();
            IsBusy = true;
            await pageModel.Load(claimReported);
            IsBusy = false;
            // Navigation happens after IsBusy is cleared, passing the already loaded view model so
            // the details page needs no fetch of its own.
            await NavigationService.NavigateToAsync<ReportedClaimDetails>(new AppNavigationParameter { ViewModel = pageModel });
        }
    }
}
