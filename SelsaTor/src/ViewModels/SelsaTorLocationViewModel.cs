using SelsaTor.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SelsaTor.Services.Responses;
using SelsaTor.Common;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// The page assigns PlotAnnotations and the view model pushes location lists through it to draw
    /// the pins.
    /// </summary>
    public class SelsaTorLocationViewModel : PageViewModelBase
    {
        private Action<string, string> _loadingMap;
        public Action<string, string> LoadingMap
        {
            get => _loadingMap;
            set => _loadingMap = value;
        }
        private Action<List<LocationTable>> _plotAnnotations;
        public Action<List<LocationTable>> PlotAnnotations
        {
            get => _plotAnnotations;
            set => _plotAnnotations = value;
        }
        private List<LocationTable> _annotations;
        public List<LocationTable> Annotations
        {
            get => _annotations;
            set => SetNameOf(ref _annotations, value, "Annotations");
        }

        public SelsaTorLocationViewModel() : base()
        {
            // Called without await, so loading continues after the constructor returns. The page
            // assigns LoadingMap and PlotAnnotations right after creating this view model, before
            // the response or the posted map load arrives.
            FetchLocations();
            SetCurrentLocation();
        }

        /// <summary>
        /// Centres the map on the default office location, once the page has set its callbacks.
        /// </summary>
        private void SetCurrentLocation()
        {
            Device.BeginInvokeOnMainThread(() => LoadingMap?.Invoke(Constants.DEFAULT_SELSATOR_LOCATION_LAT, Constants.DEFAULT_SELSATOR_LOCATION_LONG));
        }

        public async Task<bool> LoadPinsAsync(object parameter = null)
        {
            return await Task.Run(() => true);
        }

        private async Task FetchLocations()
        {
            // Every office; the response arrives on the main thread.
            var locationsSource = new TaskCompletionSource<ServiceResponse<LocationsModel>>();
            App.AsmxManager.GetSelsaTorLocations(locationsSource.SetResult);
            var serviceResponse = await locationsSource.Task;
            ProcessLocations(serviceResponse);
        }

        private async void ProcessLocations(ServiceResponse<LocationsModel> serviceResponse)
        {
            // A failure is shown to the user; a success plots the pins.
            if (serviceResponse.HasReturnError)
                await NavigationService.ShowMessage(AppResources.AppName, serviceResponse.ReturnMessage);
            else
            {
                var locations = serviceResponse.ResponseData.Table.ToList();
                // Plotting uses the invoke call directly, not a null-conditional call, so a
                // missing handler throws here. An empty list is still passed through to the
                // handler.
                PlotAnnotations.Invoke(locations);
            }
        }
    }
}
