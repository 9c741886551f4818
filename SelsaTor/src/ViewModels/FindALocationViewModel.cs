/*
 * Drives a page that finds the office nearest to the device and lets the user browse every office
 * by region. Each time the page appears, LoadLocations first reads the device position, after
 * connectivity checks and a permission prompt, and asks the closest-location service for the
 * nearest office. It then fetches the full office list, derives the distinct regions, and fills
 * the region-wise list and the selected office. Both service calls take callbacks, which a
 * TaskCompletionSource turns into awaitable results, and both run on the main thread, where they
 * set bound properties and show alerts. Private flags record what has already loaded so later
 * appearances skip it, and commands switch views and open map or directions addresses.
 */
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using Plugin.Connectivity;
using Plugin.Geolocator;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.Views;

namespace SelsaTor.ViewModels
{
    public class FindALocationViewModel : PageViewModelBase
    {
        #region Private Vars

        /// <summary>
        /// The two values ViewMode takes: 1 for the nearest-office view and 2 for browsing by
        /// region. _viewMode starts at 1, so the page opens in the nearest-office view.
        /// </summary>
        private const int CLOSEST_LOCATION_VIEWMODE = 1;
        private const int ALL_LOCATIONS_VIEWMODE = 2;
        /// <summary>
        /// Set only after a non-empty closest-office response. Once true, later appearances skip
        /// the nearest lookup, and offline checks return quietly instead of alerting again.
        /// </summary>
        private bool _hasFetchedNearestLocation = false;
        /// <summary>
        /// Set once a device position has been read. From then on the stored coordinates are reused
        /// for the closest-office call, and directions use them as the origin.
        /// </summary>
        private bool _hasDetectedCurrentLocation = false;
        /// <summary>
        /// Set only after the offices and regions have loaded. Until then, region picker changes
        /// and Browse do not build any lists.
        /// </summary>
        private bool _hasLoadedLocations = false;
        /// <summary>
        /// True from the first LoadRegionWiseLocations call until Back leaves the all-locations
        /// view. While it is true, office picker changes load the chosen office.
        /// </summary>
        private bool _hasLoadedRegionWiseLocations = false;

        private bool _showFetchingLocationMessage;
        private bool _showSelectedLocationDetails;

        private int _viewMode = 1;
        /// <summary>
        /// An index into the region-wise list, not the full list. The region index defaults to 0,
        /// so the first run shows the first region.
        /// </summary>
        private int _selectedLocationIndex = 0;
        private int _selectedRegionIndex;

        private string _nearestSalesOffice;
        private string _nearestAddress;
        private string _nearestCity;
        private string _nearestState;
        private string _nearestZip;
        private string _nearestDirections;
        /// <summary>
        /// Kept as raw strings and not bound; they are used only to build map and directions
        /// addresses.
        /// </summary>
        private string _nearestLatitude;
        private string _nearestLongitude;

        private string _selectedSalesOffice;
        private string _selectedAddress;
        private string _selectedCity;
        private string _selectedState;
        private string _selectedZip;
        private string _selectedDirections;
        private string _selectedLatitude;
        private string _selectedLongitude;

        /// <summary>
        /// The device coordinates, written with the invariant culture. A latitude of 40.5 is stored
        /// as "40.5" even under a culture that uses decimal commas.
        /// </summary>
        private string _locationLat;
        private string _locationLng;

        private string _busyTitle;
        private string _busyMessage;

        private Command _browseLocations;
        private Command _back;
        private Command _showOnMap;
        private Command _getDirections;

        /// <summary>
        /// The full office list, the distinct region names in first-seen order, and the offices of
        /// the selected region.
        /// </summary>
        private ObservableCollection<LocationTable> _selsaTorLocations;
        private ObservableCollection<string> _selsaTorRegions;
        private ObservableCollection<LocationTable> _selsaTorRegionWiseLocations;

        /// <summary>
        /// The office last shown by LoadSelectedLocation.
        /// </summary>
        private LocationTable _selectedLocation;

        #endregion

        #region Public Vars

        /// <summary>
        /// Callbacks the view supplies so the view model can move its pickers.
        /// Handle_BrowseLocations uses the region one to show the selected region again.
        /// </summary>
        public Action<int> SetRegionPickerIndex { set; private get; }
        public Action<int> SetLocationPickerIndex { set; private get; }

        /// <summary>
        /// Bindable properties. Each assignment raises a change notification so the view
        /// refreshes.
        /// </summary>
        public bool ShowFetchingLocationMessage { get => _showFetchingLocationMessage; set { _showFetchingLocationMessage = value; OnPropertyChanged(); } }
        public bool ShowSelectedLocationDetails { get => _showSelectedLocationDetails; set { _showSelectedLocationDetails = value; OnPropertyChanged(); } }

        public int ViewMode { get => _viewMode; set { _viewMode = value; OnPropertyChanged(); } }
        /// <summary>
        /// The pickers write -1 while their lists are being replaced; that is no choice and is
        /// ignored. Choosing another region lists its offices and shows the first; choosing an
        /// office shows it.
        /// </summary>
        public int SelectedLocationIndex { get => _selectedLocationIndex; set { if (value < 0) return; _selectedLocationIndex = value; OnPropertyChanged(); if (_hasLoadedRegionWiseLocations) LoadSelectedLocation(); } }
        /// <summary>
        /// Setting the same region again returns early, so the office choice is not reset to the
        /// first. A new region rebuilds the office list once the offices are loaded, and the
        /// assignment of 0 goes through the SelectedLocationIndex setter to show that region's
        /// first office. Example: moving from region 0 to region 2 lists region 2's offices and
        /// shows its office 0.
        /// </summary>
        public int SelectedRegionIndex { get => _selectedRegionIndex; set { if (value < 0 || value == _selectedRegionIndex) return; _selectedRegionIndex = value; OnPropertyChanged(); if (_hasLoadedLocations) { LoadRegionWiseLocations(); SelectedLocationIndex = 0; } } }

        public string NearestSalesOffice { get => _nearestSalesOffice; set { _nearestSalesOffice = value; OnPropertyChanged(); } }
        public string NearestAddress { get => _nearestAddress; set { _nearestAddress = value; OnPropertyChanged(); } }
        public string NearestCity { get => _nearestCity; set { _nearestCity = value; OnPropertyChanged(); } }
        public string NearestState { get => _nearestState; set { _nearestState = value; OnPropertyChanged(); } }
        public string NearestZip { get => _nearestZip; set { _nearestZip = value; OnPropertyChanged(); } }
        public string NearestDirections { get => _nearestDirections; set { _nearestDirections = value; OnPropertyChanged(); } }

        public string SelectedSalesOffice { get => _selectedSalesOffice; set { _selectedSalesOffice = value; OnPropertyChanged(); } }
        public string SelectedAddress { get => _selectedAddress; set { _selectedAddress = value; OnPropertyChanged(); } }
        public string SelectedCity { get => _selectedCity; set { _selectedCity = value; OnPropertyChanged(); } }
        public string SelectedState { get => _selectedState; set { _selectedState = value; OnPropertyChanged(); } }
        public string SelectedZip { get => _selectedZip; set { _selectedZip = value; OnPropertyChanged(); } }
        public string SelectedDirections { get => _selectedDirections; set { _selectedDirections = value; OnPropertyChanged(); } }

        public string BusyTitle { get => _busyTitle; set { _busyTitle = value; OnPropertyChanged(); } }
        public string BusyMessage { get => _busyMessage; set { _busyMessage = value; OnPropertyChanged(); } }

        /// <summary>
        /// Bindable, so the view can react when the region-wise list is built in
        /// LoadRegionWiseLocations or cleared in Handle_Back.
        /// </summary>
        public bool HasLoadedRegionWiseLocations { get => _hasLoadedRegionWiseLocations; set { _hasLoadedRegionWiseLocations = value; OnPropertyChanged(); } }

        public ObservableCollection<LocationTable> SelsaTorLocations { get => _selsaTorLocations; set { _selsaTorLocations = value; OnPropertyChanged(); } }
        public ObservableCollection<string> SelsaTorRegions { get => _selsaTorRegions; set { _selsaTorRegions = value; OnPropertyChanged(); } }
        public ObservableCollection<LocationTable> SelsaTorRegionWiseLocations { get => _selsaTorRegionWiseLocations; set { _selsaTorRegionWiseLocations = value; OnPropertyChanged(); } }

        public Action<int> OnSelectedLocationIndexChanged { private get; set; }
        public Action<int> onSelectedRegionIndexChanged { private get; set; }

        #endregion

        #region Commands

        public Command BrowseLocations { get; }

        public Command Back { get; }

        public Command ShowOnMap { get; }

        public Command GetDirections { get; }

        #endregion

        #region Initialization

        /// <summary>
        /// The back command is built here because it calls an instance method, which a property
        /// initializer cannot reference.
        /// The browse, map and directions commands are built here for the same reason.
        /// </summary>
        public FindALocationViewModel() : base()
        {
            BrowseLocations = new Command(() =>
            {
                Handle_BrowseLocations();
            });

            Back = new Command(() =>
            {
                Handle_Back();
            });

            ShowOnMap = new Command(() =>
            {
                Handle_ShowOnMap();
            });

            GetDirections = new Command(() =>
            {
                Handle_GetDirections();
            });
        }

        /// <summary>
        /// Runs LoadLocations on every appearance. The loaded flags make repeat runs skip the
        /// lookups that already succeeded.
        /// </summary>
        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
            LoadLocations();
        }

        #endregion

        #region Load Locations for the first time

        private async void LoadLocations()
        {
            // Fetch the latest location of the user device using location service
            var hasFetchedUserLocation = await GetDeviceCurrentLocation();
            // When the offices are already loaded, the service is not called again. The office
            // list is fetched whatever the nearest lookup returned.
            var hasFetchedSelsaTorLocations = _hasLoadedLocations || await GetSelsaTorLocations();

            // Runs after both lookups, once the offices are there: the first region's offices
            // and the one at the selected index.
            if (hasFetchedSelsaTorLocations)
            {
                // Uses the current region and office indices, which are 0 and 0 on the first run.
                LoadRegionWiseLocations();
                LoadSelectedLocation();
            }
        }

        #endregion

        #region Load Selected Location (after location picker changed)

        /// <summary>
        /// Copies the chosen office's fields into the bound Selected properties. Its coordinates go
        /// to private fields that OfficeCoordinates reads in the all-locations view.
        /// </summary>
        private void LoadSelectedLocation()
        {
            // The index selects from the region-wise list, not the full office list. It starts at
            // the region's first office.
            var selectedLocation = _selsaTorRegionWiseLocations[_selectedLocationIndex];

            SelectedSalesOffice = selectedLocation.Desc;
            SelectedAddress = selectedLocation.AddressLine1;
            SelectedCity = selectedLocation.CityName;
            SelectedState = selectedLocation.StateAbbr;
            SelectedZip = selectedLocation.ZipCode;
            SelectedDirections = selectedLocation.Directions;
            _selectedLatitude = selectedLocation.Latitude;
            _selectedLongitude = selectedLocation.Longitude;

            _selectedLocation = selectedLocation;
        }

        /// <summary>
        /// Lists the offices of the selected region, in the order the service gave them.
        /// </summary>
        private void LoadRegionWiseLocations()
        {
            // The region name is looked up by index, and offices are matched to it by plain string
            // equality on Region.
            var region = _selsaTorRegions[_selectedRegionIndex];

            // A new collection replaces the old one, so the office picker rebinds to the new
            // region's offices.
            SelsaTorRegionWiseLocations = new ObservableCollection<LocationTable>(_selsaTorLocations.Where(l => l.Region == region));
            HasLoadedRegionWiseLocations = true;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// Switches to the all-locations view with the selected region's offices, moves the
        /// pickers to the selected region and office, and shows that office.
        /// </summary>
        private void Handle_BrowseLocations()
        {
            // The view switches even before the offices have loaded; in that case it shows the
            // all-locations mode with no lists built.
            ViewMode = ALL_LOCATIONS_VIEWMODE;

            if (!_hasLoadedLocations)
                return;

            LoadRegionWiseLocations();
            // Null-conditional, so nothing happens if the view has not supplied the callback.
            SetRegionPickerIndex?.Invoke(_selectedRegionIndex);
            // Set again so the office picker, whose list was just replaced, shows it too.
            SelectedLocationIndex = _selectedLocationIndex;
        }

        /// <summary>
        /// The office the map and directions are for: the nearest one in the closest-location
        /// view, the chosen one in the all-locations view. Null until that office is known.
        /// </summary>
        private string[] OfficeCoordinates => _viewMode == ALL_LOCATIONS_VIEWMODE
            ? new[] { _selectedLatitude, _selectedLongitude }
            : new[] { _nearestLatitude, _nearestLongitude };

        /// <summary>
        /// The coordinates are written with the invariant culture (see Constants) so Spanish
        /// decimal commas never reach the address.
        /// </summary>
        private void Handle_ShowOnMap()
        {
            var office = OfficeCoordinates;
            // Only the latitude is checked. If it is missing, the command does nothing and gives
            // no message.
            if (office[0] == null)
                return;

            // The latitude fills the first placeholder of the address template and the longitude
            // fills the second.
            Device.OpenUri(new Uri(string.Format(CultureInfo.InvariantCulture, Constants.SHOWONMAP_URL, office[0], office[1])));
        }

        /// <summary>
        /// Directions start from the device's position once it has been read, else from wherever
        /// the maps app finds the user.
        /// </summary>
        private void Handle_GetDirections()
        {
            var office = OfficeCoordinates;
            if (office[0] == null)
                return;

            // The origin template takes four values: device latitude and longitude, then office
            // latitude and longitude, in that order.
            var address = _hasDetectedCurrentLocation
                ? string.Format(CultureInfo.InvariantCulture, Constants.GETDIRECTIONS_URL_WITH_ORIGIN, _locationLat, _locationLng, office[0], office[1])
                : string.Format(CultureInfo.InvariantCulture, Constants.GETDIRECTIONS_URL, office[0], office[1]);

            Device.OpenUri(new Uri(address));
        }

        /// <summary>
        /// In the all-locations view, Back returns to the nearest-office view and clears the
        /// region-wise flag, so office picker changes stop loading offices until Browse rebuilds
        /// the list. In the nearest-office view it quits the app on Android and does nothing on any
        /// other platform.
        /// </summary>
        private void Handle_Back()
        {
            if (_viewMode == ALL_LOCATIONS_VIEWMODE)
            {
                ViewMode = CLOSEST_LOCATION_VIEWMODE;
                HasLoadedRegionWiseLocations = false;
                return;
            }

            if (Device.RuntimePlatform == Device.Android)
            {
                Application.Current.Quit();
                return;
            }
        }

        /// <summary>
        /// Fetch Locations
        /// </summary>
        private Task<bool> GetDeviceCurrentLocation()
        {
            // Completed from the dispatched work or from the service callback, so the caller can
            // await a callback-based sequence.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            // The whole sequence runs on the main thread, where it sets bound properties and shows
            // alerts.
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // If another load is busy or the nearest office is already known, this reports
                    // success at once and changes nothing.
                    if (IsBusy || _hasFetchedNearestLocation)
                    {
                        tcs.SetResult(true);
                        return;
                    }

                    // The position step calls this action only after its connectivity and
                    // already-done checks pass. The action puts the page into its loading state
                    // before the position is read.
                    var isFetchingClosestLocation = await GetDeviceCurrentLocation(() =>
                    {
                        IsBusy = true;
                        ShowFetchingLocationMessage = true;
                        ShowSelectedLocationDetails = false;
                    });

                    // A false result from the position step already showed its own alert or reset
                    // the busy state, so this is reported as success to keep the load sequence
                    // moving.
                    // The loading state is undone here too, as an alert leaves it on.
                    if (!isFetchingClosestLocation)
                    {
                        IsBusy = false;
                        ShowFetchingLocationMessage = false;
                        ShowSelectedLocationDetails = true;
                        tcs.SetResult(true);
                        return;
                    }

                    // The response arrives on the main thread. The task source is completed from
                    // there, so the caller waits for the response rather than for this dispatch.
                    App.AsmxManager.GetClosestLocation(_locationLat, _locationLng, nearOfficeResponse =>
                    {
                        IsBusy = false;
                        ShowFetchingLocationMessage = false;
                        ShowSelectedLocationDetails = true;

                        // A failed or empty response completes with false and shows no office.
                        if (nearOfficeResponse != null && !nearOfficeResponse.HasReturnError && nearOfficeResponse.ResponseData?.Table?.Count > 0)
                        {
                            // Only the first row of the response is taken as the nearest office.
                            NearestSalesOffice = nearOfficeResponse.ResponseData.Table[0].Desc;
                            NearestAddress = nearOfficeResponse.ResponseData.Table[0].AddressLine1;
                            NearestCity = nearOfficeResponse.ResponseData.Table[0].CityName;
                            NearestState = nearOfficeResponse.ResponseData.Table[0].StateAbbr;
                            NearestZip = nearOfficeResponse.ResponseData.Table[0].ZipCode;
                            NearestDirections = nearOfficeResponse.ResponseData.Table[0].Directions;

                            _nearestLatitude = nearOfficeResponse.ResponseData.Table[0].Latitude;
                            _nearestLongitude = nearOfficeResponse.ResponseData.Table[0].Longitude;
                            // Once this flag is set, later appearances return at the early check
                            // above.
                            _hasFetchedNearestLocation = true;

                            tcs.SetResult(true);
                            return;
                        }

                        tcs.SetResult(false);
                    });
                }
                catch (Exception)
                {
                    // Any exception thrown during the dispatched steps clears the loading state
                    // and completes with false.
                    IsBusy = false;
                    ShowFetchingLocationMessage = false;
                    ShowSelectedLocationDetails = true;
                    tcs.SetResult(false);
                    return;
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Returns true only when device coordinates are ready for the closest-office call.
        /// Offline, it alerts only if no nearest office is known yet. If both the position and the
        /// nearest office are known, it returns false without invoking the action. A position that
        /// was already read is reused and returns true straight away. Disabled location services, a
        /// declined prompt, an empty position result or an exception all give false.
        /// </summary>
        private async Task<bool> GetDeviceCurrentLocation(Action action)
        {
            try
            {
                if (!ConnectivityManager.IsConnected)
                {
                    if (_hasFetchedNearestLocation)
                        return false;

                    await ShowNoInternetConnectionAlert();

                    return false;
                }

                // Nothing left to do, and the action is not invoked, so the page is not put into a
                // loading state.
                if (_hasDetectedCurrentLocation && _hasFetchedNearestLocation)
                    return false;

                // Invoke loading/update state
                action();

                if (_hasDetectedCurrentLocation)
                    return true;

                if (!CrossGeolocator.Current.IsGeolocationEnabled)
                {
                    // The loading state the action turned on stays on here; the caller clears it
                    // on false.
                    await NavigationService.ShowMessage(
                        AppResources.AppName,
                        AppResources.LocationServicesDisabledMessage);

                    return false;
                }

                bool hasRequestedDeviceLocation = await HasRequestedDeviceLocation();

                if (!hasRequestedDeviceLocation)
                    return false;

                // The loop returns on its first element, so only the first position from this call
                // is used. An empty result falls through to false.
                var locations = await CrossGeolocator.Current.GetPositionsForTimeAsync(maxItems: 5, timeout: TimeSpan.FromSeconds(10));

                foreach (var location in locations)
                {
                    // Set viewmodel properties
                    _locationLat = location.Latitude.ToString(CultureInfo.InvariantCulture);
                    _locationLng = location.Longitude.ToString(CultureInfo.InvariantCulture);

                    _hasDetectedCurrentLocation = true;
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                await NavigationService.ShowMessage(
                    AppResources.AppName,
                    AppResources.UnexpectedError);

                return false;
            }
        }

        /// <summary>
        /// Checks connectivity again after the delay, then asks the user with OK and Cancel.
        /// Declining clears the loading state and returns false, so no position is read.
        /// </summary>
        async Task<bool> HasRequestedDeviceLocation()
        {
            // Give time for alert pop up animation to complete
            await Task.Delay(500);

            if (!ConnectivityManager.IsConnected)
            {
                // After a nearest office has been found, going offline fails quietly instead of
                // alerting again.
                if (_hasFetchedNearestLocation)
                    return false;

                await ShowNoInternetConnectionAlert();
                return false;
            }

            // Permission not provided
            var accepted = await NavigationService.ShowMessage(
                title: AppResources.AppName,
                message: AppResources.LocationPermission,
                acceptText: AppResources.OKText,
                cancelText: AppResources.CancelText);

            if (!accepted)
            {
                IsBusy = false;
                ShowFetchingLocationMessage = false;
                ShowSelectedLocationDetails = true;
            }

            return accepted;
        }

        /// <summary>
        /// Fetch Locations
        /// </summary>
        private Task<bool> GetSelsaTorLocations()
        {
            // Bridges the callback-based office service into an awaitable result, the same way the
            // nearest-office lookup does.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            bool hasFetchedOfficeLocations = false;
            bool isFetchingOfficeLocations = false;

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // Offline, this shows the alert and completes with false. The lists stay
                    // empty, and the next appearance tries again because _hasLoadedLocations is
                    // still false.
                    if (!ConnectivityManager.IsConnected)
                    {
                        await ShowNoInternetConnectionAlert();
                        tcs.SetResult(false);
                        return;
                    }

                    if (isFetchingOfficeLocations || hasFetchedOfficeLocations)
                    {
                        tcs.SetResult(true);
                        return;
                    }

                    // Lists that are already filled count as success, and no new request is sent.
                    if (_selsaTorLocations != null && _selsaTorRegions != null)
                    {
                        if (_selsaTorLocations.Count > 0 && _selsaTorRegions.Count > 0)
                        {
                            tcs.SetResult(true);
                            return;
                        }
                    }

                    // Title and message for the busy state while the office list is requested.
                    BusyTitle = "Fetching Locations";
                    BusyMessage = "Please wait while we are fetching all the selsator locations for you";
                    IsBusy = true;

                    App.AsmxManager.GetSelsaTorLocations(serviceResponse =>
                    {
                        // The busy state is cleared first, so it ends whether the response
                        // succeeds or fails.
                        IsBusy = false;

                        if (serviceResponse != null && !serviceResponse.HasReturnError && serviceResponse.ResponseData?.Table?.Count > 0)
                        {
                            // One row per region, in the order each region first appears. Example:
                            // rows in regions A, B, A, C give the regions A, B, C.
                            var groupLocationsByRegion = serviceResponse.ResponseData.Table.GroupBy(region => region.Region).Select(l => l.First()).ToList();
                            // A new region collection each time, so no region is listed twice.
                            _selsaTorRegions = new ObservableCollection<string>();
                            groupLocationsByRegion.ForEach(location => _selsaTorRegions.Add(location.Region));

                            // Every office is kept in the order the service returned it;
                            // LoadRegionWiseLocations filters this list by region.
                            SelsaTorLocations = new ObservableCollection<LocationTable>(serviceResponse.ResponseData.Table);
                            // The region list is filled before this assignment raises its
                            // notification, so the picker receives the complete list.
                            SelsaTorRegions = _selsaTorRegions;

                            // Set only here, after both lists are in place. It lets the region
                            // picker setter and Browse build the region-wise lists.
                            _hasLoadedLocations = true;

                            tcs.SetResult(true);
                            return;
                        }

                        // A failed or empty response completes with false; the offices stay unlisted.
                        tcs.SetResult(false);
                    });
                }
                catch (Exception)
                {
                    // Clears the busy state and shows a generic error; the offices stay unloaded,
                    // so the next appearance tries again.
                    IsBusy = false;
                    await NavigationService.ShowMessage(
                        AppResources.AppName,
                        AppResources.UnexpectedError);

                    tcs.SetResult(false);
                }
            });


            return tcs.Task;
        }

        #endregion
    }
}
