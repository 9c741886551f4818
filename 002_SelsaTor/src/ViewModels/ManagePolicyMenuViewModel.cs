using System;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// Menu page that opens policy management and the vehicle photo and policy document upload
    /// pages.
    /// </summary>
    public class ManagePolicyMenuViewModel : PageViewModelBase
    {
        private Command _managePolicyCommand;
        private Command _uploadPolicyVehicleImagesCommand;
        private Command _uploadPolicyDocumentImagesCommand;

        /// <summary>
        /// The command is built on first read and then reused, so every binding shares one
        /// instance.
        /// </summary>
        public Command ManagePolicyCommand => _managePolicyCommand ??= new Command(async () =>
        {
            // The loading popup covers the quote check and the push; if either throws, Close is
            // never reached and the popup stays open.
            PopupLoadingViewModel.Display();
            await NavigationService.CheckConnectedQuotesRetrieved();
            await NavigationFacade.PushAsync(new ManageMyPolicyForm());
            PopupLoadingViewModel.Close();
        });

        public Command UploadPolicyVehicleImagesCommand => _uploadPolicyVehicleImagesCommand ??= new Command(async () =>
        {
            // Each upload page gets its own page identifier, so the two pages share nothing but
            // this navigation call.
            await NavigationFacade.PushAsync(new UploadPolicyVehicleImages(PageIdentifier.UploadVehiclePhotos));
        });

        public Command UploadPolicyDocumentImagesCommand => _uploadPolicyDocumentImagesCommand ??= new Command(async () =>
        {
            await NavigationFacade.PushAsync(new UploadPolicyDocumentation(PageIdentifier.UploadPolicyDocuments));
        });

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {

        }

    }
}
