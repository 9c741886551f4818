/*
 * Menu view model whose commands open the policy web page or one of two image upload pages. The
 * manage command first asks the service for the self-service address and stores it in settings. It
 * opens the web page only when the service reports no error. The callback-based service call is
 * wrapped in a task so the command can await it.
 */
using System;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace SelsaTor.ViewModels
{
    public class ManagePolicyMenuViewModel : PageViewModelBase
    {
        private Command _managePolicyCommand;
        private Command _uploadPolicyVehicleImagesCommand;
        private Command _uploadPolicyDocumentImagesCommand;

        /// <summary>
        /// Each command is built on its first read and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        public Command ManagePolicyCommand => _managePolicyCommand ??= new Command(async () =>
        {
            // The busy state covers the address request and the push; finally clears it even if
            // either throws.
            IsBusy = true;
            try
            {
                // Navigation happens only after the address has been stored, and it passes no
                // parameter.
                if (await CheckConnectedQuotesRetrieved())
                    await NavigationService.NavigateToAsync<ManagePolicyWebView>(null);
            }
            finally
            {
                IsBusy = false;
            }
        });

        public Command UploadPolicyVehicleImagesCommand => _uploadPolicyVehicleImagesCommand ??= new Command(async () =>
        {
            await NavigationService.NavigateToAsync<UploadPolicyVehicleImages>(null);
        });

        public Command UploadPolicyDocumentImagesCommand => _uploadPolicyDocumentImagesCommand ??= new Command(async () =>
        {
            await NavigationService.NavigateToAsync<UploadPolicyDocumentImages>(null);
        });

        /// <summary>
        /// Asks the service for the self-service address of the policy and keeps it in
        /// SettingsService.ManagePolicyURL for the web page; false (after telling the user) when the
        /// service refuses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> CheckConnectedQuotesRetrieved()
        {
            // The service call takes a callback, and SetResult completes the awaited task when the
            // callback runs; a second call to the callback would throw.
            var completion = new TaskCompletionSource<ServiceResponseBase>();
            App.AsmxManager.GetPolicyURL(Constants.SELF_SERVICE_ACTION_ID, completion.SetResult);
            var response = await completion.Task;

            // On error the user sees the service's own message, and any earlier stored address is
            // left as it was.
            if (response.HasReturnError)
            {
                await NavigationService.ShowMessage(AppResources.ManagePolicyMenuHeading, response.ReturnMessage);
                return false;
            }

            SettingsService.Instance.ManagePolicyURL = response.ReturnObject;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {

        }

    }
}
