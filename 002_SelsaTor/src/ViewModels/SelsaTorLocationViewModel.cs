using SelsaTor.Models;
using SelsaTor.ViewModels.ViewModelBase;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SelsaTor.Services.Responses;
using SelsaTor.Common;
using SelsaTor.Common.Resources;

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
            // must assign PlotAnnotations before the response arrives, or the call in
            // ProcessLocations throws.
            FetchLocations();
            SetCurrentLocation();
        }

        public async Task<bool> LoadPinsAsync(object parameter = null)
        {
            return await Task.Run(() => true);
        }

        private async Task FetchLocations()
        {
            // Both arguments are passed as zero. Their meaning is defined by the service.
            var serviceResponse = await _locationsService.GetLocationsAsync(0, 0);
            ProcessLocations(serviceResponse);
        }

        private async void ProcessLocations(ServiceResponse<LocationsModel> serviceResponse)
        {
            // The error display is updated for every response, success or failure, before the pins
            // are plotted.
            UpdateErrorDisplay(serviceResponse);
            if (serviceResponse.IsSucceded)
            {
                var locations = serviceResponse.Result.Locations;
                // Plotting uses the invoke call directly, not a null-conditional call, so a
                // missing handler throws here. An empty list is still passed through to the
                // handler.
                PlotAnnotations.Invoke(locations);
            }
        }
    }
}
