using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using SelsaTor.Views.MediaPages;
using Plugin.Connectivity;
using Plugin.Geolocator;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public class FindALocationViewModel : PageViewModelBase
    {
        #region Private Vars

        /// <summary>
        /// View mode values compared against the current mode. The field's starting value of 1
        /// matches the closest-location view.
        /// </summary>
        private const int CLOSEST_LOCATION_VIEWMODE = 1;
        private const int ALL_LOCATIONS_VIEWMODE = 2;
        private bool _hasFetchedNearestLocation = false;
        private bool _hasDetectedCurrentLocation = false;
        private bool _hasLoadedLocations = false;
        private bool _hasLoadedRegionWiseLocations = false;

        private bool _showFetchingLocationMessage;
        private bool _showSelectedLocationDetails;

        private int _viewMode = 1;
        private int _selectedLocationIndex = 1;
        private int _selectedRegionIndex;

        private string _nearestSalesOffice;
        private string _nearestAddress;
        private string _nearestCity;
        private string _nearestState;
        private string _nearestZip;
        private string _nearestDirections;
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

        private Command _browseLocations;
        private Command _back;
        private Command _showOnMap;
        private Command _getDirections;

        private ObservableCollection<LocationTable> _selsaTorLocations;
        private ObservableCollection<string> _selsaTorRegions;
        private ObservableCollection<LocationTable> _selsaTorRegionWiseLocations;

        private LocationTable _selectedLocation;

        #endregion

        #region Public Vars

        /// <summary>
        /// The page supplies these callbacks so the view model can move picker selections. Only the
        /// view model reads them.
        /// </summary>
        public Action<int> SetRegionPickerIndex { set; private get; }
        public Action<int> SetLocationPickerIndex { set; private get; }

        /// <summary>
        /// Write-only bindable setters. Each assignment raises a change notification so the view
        /// refreshes.
        /// </summary>
        public bool ShowFetchingLocationMessage { set { _showFetchingLocationMessage = value; RaisePropertyChanged(); } }
        public bool ShowSelectedLocationDetails { set { _showSelectedLocationDetails = value; RaisePropertyChanged(); } }

        public int ViewMode { set { _viewMode = value; RaisePropertyChanged(); } }
        public int SelectedLocationIndex { set { _selectedLocationIndex = value; RaisePropertyChanged(); } }
        public int SelectedRegionIndex { set { _selectedRegionIndex = value; RaisePropertyChanged(); } }

        public string NearestSalesOffice { set { _nearestSalesOffice = value; RaisePropertyChanged(); } }
        public string NearestAddress { set { _nearestAddress = value; RaisePropertyChanged(); } }
        public string NearestCity { set { _nearestCity = value; RaisePropertyChanged(); } }
        public string NearestState { set { _nearestState = value; RaisePropertyChanged(); } }
        public string NearestZip { set { _nearestZip = value; RaisePropertyChanged(); } }
        public string NearestDirections { set { _nearestDirections = value; RaisePropertyChanged(); } }

        public string SelectedSalesOffice { set { _selectedSalesOffice = value; RaisePropertyChanged(); } }
        public string SelectedAddress { set { _selectedAddress = value; RaisePropertyChanged(); } }
        public string SelectedCity { set { _selectedCity = value; RaisePropertyChanged(); } }
        public string SelectedState { set { _selectedState = value; RaisePropertyChanged(); } }
        public string SelectedZip { set { _selectedZip = value; RaisePropertyChanged(); } }
        public string SelectedDirections { set { _selectedDirections = value; RaisePropertyChanged(); } }

        public bool HasLoadedRegionWiseLocations { set { _hasLoadedRegionWiseLocations = value; RaisePropertyChanged(); } }

        public ObservableCollection<LocationTable> SelsaTorLocations { set { _selsaTorLocations = value; RaisePropertyChanged(); } }
        public ObservableCollection<string> SelsaTorRegions { set { _selsaTorRegions = value; RaisePropertyChanged(); } }
        public ObservableCollection<LocationTable> SelsaTorRegionWiseLocations { set { _selsaTorRegionWiseLocations = value; RaisePropertyChanged(); } }

        public Action<int> OnSelectedLocationIndexChanged { private get; set; }
        public Action<int> onSelectedRegionIndexChanged { private get; set; }

        #endregion

        #region Commands

        public Command BrowseLocations { get; } = new Command(async () =>
        {
            
        });

        public Command Back { get; }

        public Command ShowOnMap { get; } = new Command(async () =>
        {

        });

        public Command GetDirections { get; } = new Command(async () =>
        {

        });

        #endregion

        #region Initialization

        /// <summary>
        /// The back command is built here because it calls an instance method, which a property
        /// initializer cannot reference.
        /// </summary>
        public FindALocationViewModel() : base()
        {
            Back = new Command(() =>
            {
                Handle_Back();
            });
        }

        public override void OnPageAppearing()
        {
            base.OnPageAppearing();
        }

        #endregion

        #region Load Locations for the first time

        private async void LoadLocations()
        {
            // Fetch the latest location of the user device using location service
            var hasFetchedUserLocation = await GetDeviceCurrentLocation();
            // The short-circuit skips the network request once offices have been loaded during
            // this view model's life.
            var hasFetchedSelsaTorLocations = _hasLoadedLocations || await GetSelsaTorLocations();

            // Runs after both lookups, whatever their results, and reads the region-wise list.
            LoadSelectedLocation();
        }

        #endregion

        #region Load Selected Location (after location picker changed)

        private void LoadSelectedLocation()
        {
            // The index selects from the region-wise list, not the full office list. Its starting
            // value is 1, so the list needs at least two entries on first load.
            var selectedLocation = _selsaTorRegionWiseLocations[_selectedLocationIndex];

            SelectedSalesOffice = selectedLocation.LocationName;
            SelectedAddress = selectedLocation.LocationAddress1;
            SelectedCity = selectedLocation.LocationCity;
            SelectedState = selectedLocation.LocationState;
            SelectedZip = selectedLocation.LocationZip;
            SelectedDirections = selectedLocation.NearOficeMapLabel;
            // The coordinates are kept privately and not published, since only the map and
            // directions actions need them.
            _selectedLatitude = selectedLocation.Latitude;
            _selectedLongitude = selectedLocation.Longitude;

            _selectedLocation = selectedLocation;
        }

        #endregion

        #region Custom Methods

        /// <summary>
        /// In the all-locations view, back returns to the closest-office view and clears the
        /// region-wise flag. Otherwise Android exits the app, and other platforms do nothing.
        /// </summary>
        private void Handle_Back()
        {
            if (_viewMode == ALL_LOCATIONS_VIEWMODE)
            {
                ViewMode = CLOSEST_LOCATION_VIEWMODE;
                HasLoadedRegionWiseLocations = false;
                return;
            }

            // Only Android is quit from here; other platforms leave navigation unchanged.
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
            // Bridges work that must start on the main thread to an awaitable result. True means
            // nothing further is needed or the nearest office was shown. False means the lookup
            // stopped or failed.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // A lookup already in progress, or one already completed, counts as success so
                    // callers carry on without starting a second request.
                    if (IsBusy || _hasFetchedNearestLocation)
                    {
                        tcs.SetResult(true);
                        return;
                    }

                    // The callback only runs once connectivity is confirmed and the position is
                    // not already settled. So the loading message appears only when a lookup will
                    // actually proceed.
                    var isFetchingClosestLocation = await GetDeviceCurrentLocation(() =>
                    {
                        IsBusy = true;
                        ShowFetchingLocationMessage = true;
                        ShowSelectedLocationDetails = false;
                    });

                    // A false result from the position step already showed its own alert or reset
                    // the busy state, so this is reported as success to keep the load sequence
                    // moving.
                    if (!isFetchingClosestLocation)
                    {
                        tcs.SetResult(true);
                        return;
                    }

                    // The network call runs off the main thread. The task source is completed from
                    // here, so the caller waits for the response rather than for this dispatch.
                    Task.Run(async () =>
                    {
                        ServiceResponse<NearestLocation> nearOfficeResponse = await mySelsaTorAPI.GetClosestSelsaTorLocation(
                            Service.NearestOffice(_locationLat, _locationLng));

                        // A null response completes with false and leaves the display flags as
                        // they were.
                        if (nearOfficeResponse != null)
                        {
                            ShowFetchingLocationMessage = false;
                            ShowSelectedLocationDetails = true;

                            // Only the first entry of the returned list is shown as the nearest
                            // office.
                            NearestSalesOffice = nearOfficeResponse.Model.Location[0].LocationName;
                            NearestAddress = nearOfficeResponse.Model.Location[0].Address;
                            NearestCity = nearOfficeResponse.Model.Location[0].City;
                            NearestState = nearOfficeResponse.Model.Location[0].State;
                            NearestZip = nearOfficeResponse.Model.Location[0].Zip;
                            NearestDirections = nearOfficeResponse.Model.Location[0].OfficeMapLabel;

                            _nearestLatitude = nearOfficeResponse.Model.Location[0].Latitude;
                            _nearestLongitude = nearOfficeResponse.Model.Location[0].Longitude;

                            tcs.SetResult(true);
                            return;
                        }

                        tcs.SetResult(false);
                    });
                }
                catch (Exception)
                {
                    ShowFetchingLocationMessage = false;
                    ShowSelectedLocationDetails = true;
                    tcs.SetResult(false);
                    return;
                }
            });

            return tcs.Task;
        }

        /// <summary>
        /// Returns true only when coordinates are available for the nearest-office request. Every
        /// false path has either shown an alert or needs no further work.
        /// </summary>
        private async Task<bool> GetDeviceCurrentLocation(Action action)
        {
            try
            {
                // When offline after a nearest office was already shown, the existing result is
                // kept silently instead of alerting again.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    if (_hasFetchedNearestLocation)
                        return false;

                    await mySelsaTorAPI.DisplayConnectivityErrorAlert();

                    return false;
                }

                // Position and nearest office are both known, so the loading state is never
                // raised.
                if (_hasDetectedCurrentLocation && _hasFetchedNearestLocation)
                    return false;

                // Invoke loading/update state
                action();

                // Coordinates from an earlier run are reused, skipping the settings check and the
                // permission prompt.
                if (_hasDetectedCurrentLocation)
                    return true;

                if (!CrossGeolocator.Current.IsGeolocationEnabled)
                {
                    await mySelsaTorAPI.DisplayPopUpAlert(
                        Strings.Title_DeviceLocationOff_Popup,
                        Strings.Message_DeviceLocationOff_Popup);

                    return false;
                }

                bool hasRequestedDeviceLocation = await HasRequestedDeviceLocation();

                if (!hasRequestedDeviceLocation)
                    return false;

                // Waits up to 10 seconds for at most 5 readings. Only the first reading is used.
                // An empty result leaves the coordinates unset and returns false.
                var locations = await CrossGeolocator.Current.GetPositionsForTimeAsync(maxItems: 5, timeout: TimeSpan.FromSeconds(10));

                foreach (var location in locations)
                {
                    // Set viewmodel properties
                    _locationLat = location.Latitude.ToString();
                    _locationLng = location.Longitude.ToString();

                    _hasDetectedCurrentLocation = true;
                    return true;
                }

                return false;
            }
            catch (Exception)
            {
                await mySelsaTorAPI.DisplayPopUpAlert(
                    Strings.Title_DefaultException_Popup,
                    Strings.Message_DefaultException_Popup);

                return false;
            }
        }

        /// <summary>
        /// Asks the user before reading the position. Connectivity is checked again because it may
        /// have dropped since the first check.
        /// </summary>
        async Task<bool> HasRequestedDeviceLocation()
        {
            // Give time for alert pop up animation to complete
            await Task.Delay(500);

            if (!CrossConnectivity.Current.IsConnected)
            {
                if (_hasFetchedNearestLocation)
                    return false;

                await mySelsaTorAPI.DisplayConnectivityErrorAlert();
                return false;
            }

            // Permission not provided
            var accepted = await mySelsaTorAPI.DisplayPopupYesNo(
                Title: Strings.Title_AllowDeviceLocation_Popup,
                Message: Strings.Message_AllowDeviceLocation_Popup,
                Yes: Strings.Button_Sure_Popup,
                No: Strings.Button_NoThanks_Popup);

            // On decline, the loading state set by the caller's callback is undone here, because
            // the caller just returns false.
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
            // Same main-thread bridge as the position lookup. True means the office list is
            // available.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            bool hasFetchedOfficeLocations = false;
            bool isFetchingOfficeLocations = false;

            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    if (!CrossConnectivity.Current.IsConnected)
                    {
                        await mySelsaTorAPI.DisplayConnectivityErrorAlert();
                        tcs.SetResult(false);
                        return;
                    }

                    if (isFetchingOfficeLocations || hasFetchedOfficeLocations)
                    {
                        tcs.SetResult(true);
                        return;
                    }

                    // An already-populated office list and region list are reused without another
                    // request. If either list is empty, a fetch is made.
                    if (_selsaTorLocations != null && _selsaTorRegions != null)
                    {
                        if (_selsaTorLocations.Count > 0 && _selsaTorRegions.Count > 0)
                        {
                            tcs.SetResult(true);
                            return;
                        }
                    }

                    BusyTitle = "Fetching Locations";
                    BusyMessage = "Please wait while we are fetching all the selsator locations for you";
                    IsBusy = true;

                    Task.Run(async () =>
                    {
                        ServiceResponse<LocationsModel> serviceResponse = await mySelsaTorAPI.GetSelsaTorLocations();

                        if (serviceResponse != null)
                        {
                            // Keeps one office per distinct region, in order of first appearance.
                            // For example, regions East, West, East, North give East, West, North.
                            var groupLocationsByRegion = serviceResponse.Model.Location.GroupBy(region => region.Region).Select(l => l.First()).ToList();
                            // Appends to the existing region collection, so that collection must
                            // already exist. Regions already in it are not de-duplicated.
                            groupLocationsByRegion.ForEach(location => _selsaTorRegions.Add(location.Region));

                            // The office list is published before the region list, so both are set
                            // by the time loading is marked done.
                            SelsaTorLocations = serviceResponse.Model.Location;
                            SelsaTorRegions = _selsaTorRegions;

                            _hasLoadedLocations = true;

                            IsBusy = false;

                            tcs.SetResult(true);
                        }
                    });
                }
                catch (Exception)
                {
                    await mySelsaTorAPI.DisplayPopUpAlert(
                        Strings.Title_DefaultException_Popup,
                        Strings.Message_DefaultException_Popup);

                    tcs.SetResult(false);
                }
            });


            return tcs.Task;
        }

        #endregion
    }
}
