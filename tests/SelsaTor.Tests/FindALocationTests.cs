/*
 * Drives the app's Find a location screen end to end through AppHost and checks what it shows
 * against the web service's office data. Each test sets the device position in an environment
 * variable, starts the app, opens the screen from the login page and waits until the view model
 * holds both the nearest office and the office list. View model and picker state is always read
 * through OnMainThread. Expected values come from the server's Offices list or from a direct
 * GetClosestLocation call. Opened map addresses are checked through the "OPEN:" lines, after a
 * Mark so that only new lines count.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Find a location, opened from the login page's "find us": the nearest office to the device,
    /// browsing by region, and the maps addresses it opens.
    /// </summary>
    public class FindALocationTests
    {
        /// <summary>
        /// Kept as "latitude,longitude" text and split at the comma, so "30.41" and "-89.05" reach
        /// GetClosestLocation and the expected map addresses as the same strings.
        /// </summary>
        const string DevicePosition = "30.41,-89.05";

        /// <summary>Opens Find a location from the login page, on a device at DevicePosition, and waits until the offices are listed.</summary>
        static FindALocationViewModel OpenFindALocation(AppHost app)
        {
            // Tap marks the printed lines and waits for "SCREEN: FindALocation", so the next line
            // reads this page's view model and not the login page's.
            app.Tap(app.ViewModel<LoginViewModel>().FindUsCommand, "FindALocation");
            var viewModel = app.ViewModel<FindALocationViewModel>();
            // The screen fills in asynchronously, so returning before IsBusy clears and both
            // values are set would leave callers asserting on half-loaded state. It throws after
            // the 60 second timeout.
            app.WaitUntil(() => !viewModel.IsBusy && viewModel.NearestSalesOffice != null && viewModel.SelsaTorRegionWiseLocations != null,
                "the nearest office and the office list");
            return viewModel;
        }


        /// <summary>
        /// new AppHost() empties the device's Library folder and starts a fresh web service before
        /// the app runs.
        /// </summary>
        static AppHost StartOnDevicePosition()
        {
            // The variable is process-wide, so it is set before the app starts and stays set for
            // every later test in the run.
            Environment.SetEnvironmentVariable("SELSATOR_DEVICE_LOCATION", DevicePosition);
            return new AppHost().Start();
        }

        [Fact]
        public void FindALocationShowsTheNearestOfficeTheServerComputesForTheDevicePosition()
        {
            using (var app = StartOnDevicePosition())
            {
                var viewModel = OpenFindALocation(app);
                // Lines counts from the mark Tap set before "find us", so the permission alert
                // must have been raised by opening this screen.
                Assert.Contains(app.Lines, l => l == "ALERT: " + AppResources.AppName + " | " + AppResources.LocationPermission);

                var position = DevicePosition.Split(',');
                // Asks the server the same question with the same strings. Call runs it on the
                // main thread and waits for its callback, and the single row is the office the
                // screen should show.
                var nearest = app.Call<ServiceResponse<NearestLocation>>(done => App.AsmxManager.GetClosestLocation(position[0], position[1], done));
                Assert.False(nearest.HasReturnError);
                var office = nearest.ResponseData.Table.Single();

                Assert.Equal(office.Desc, viewModel.NearestSalesOffice);
                Assert.Equal(office.AddressLine1, viewModel.NearestAddress);
                Assert.Equal(office.CityName, viewModel.NearestCity);
                Assert.Equal(office.StateAbbr, viewModel.NearestState);
                Assert.Equal(office.ZipCode, viewModel.NearestZip);
                Assert.Equal(office.Directions, viewModel.NearestDirections);
                Assert.True(viewModel.ShowSelectedLocationDetails);
                Assert.False(viewModel.ShowFetchingLocationMessage);

                // The server's answer is the office at the shortest distance from the position.
                var distances = app.Server.Offices.Select(o => new
                {
                    o.Desc,
                    Distance = Math.Pow(double.Parse(o.Latitude, CultureInfo.InvariantCulture) - 30.41, 2)
                        + Math.Pow((double.Parse(o.Longitude, CultureInfo.InvariantCulture) + 89.05) * Math.Cos(30.41 * Math.PI / 180), 2),
                });
                // The distance is squared degrees, with the longitude difference scaled by
                // cos(30.41°) ≈ 0.862. An office 1° east therefore scores about 0.743 and beats
                // one 1° north, which scores 1.
                Assert.Equal(distances.OrderBy(d => d.Distance).First().Desc, office.Desc);
            }
        }

        [Fact]
        public void BrowsingARegionListsOnlyItsOffices()
        {
            using (var app = StartOnDevicePosition())
            {
                var viewModel = OpenFindALocation(app);
                app.OnMainThread(() => viewModel.BrowseLocations.Execute(null));
                Assert.Equal(2, viewModel.ViewMode);

                var page = app.OnMainThread(() => app.TopPage);
                var regionPicker = app.OnMainThread(() => page.FindByName<Picker>("searchByRegionCoverageLevelPicker"));
                var locationPicker = app.OnMainThread(() => page.FindByName<Picker>("searchByLocationNamePicker"));
                // The region picker's parent must be visible as well, so the browse view itself is
                // showing and not just the two pickers.
                Assert.True(app.OnMainThread(() => ((View)regionPicker.Parent).IsVisible && regionPicker.IsVisible && locationPicker.IsVisible));
                Assert.Equal(viewModel.SelectedRegionIndex, app.OnMainThread(() => regionPicker.SelectedIndex));
                Assert.Equal(viewModel.SelectedLocationIndex, app.OnMainThread(() => locationPicker.SelectedIndex));
                // SelectedSalesOffice is the Desc of the list entry at SelectedLocationIndex.
                Assert.Equal(viewModel.SelsaTorRegionWiseLocations[viewModel.SelectedLocationIndex].Desc, viewModel.SelectedSalesOffice);

                // Regions keep the server's first-appearance order, and the picker must list them
                // in that same order.
                var regions = app.Server.Offices.Select(o => o.Region).Distinct().ToList();
                Assert.True(regions.Count > 1);
                Assert.Equal(regions, app.OnMainThread(() => regionPicker.Items.ToList()));

                // Each region in turn, the last one first, so every choice is a change.
                for (var index = regions.Count - 1; index >= 0; index--)
                {
                    var chosen = index;
                    // Setting the picker and not the view model also checks the binding from the
                    // picker to SelectedRegionIndex. chosen is a per-iteration copy for the
                    // lambda.
                    app.OnMainThread(() => regionPicker.SelectedIndex = chosen);

                    var expected = app.Server.Offices.Where(o => o.Region == regions[chosen]).Select(o => o.Desc).ToList();
                    // At least two offices are needed so that choosing index 1 below moves the
                    // selection away from the default first office.
                    Assert.True(expected.Count >= 2);
                    Assert.Equal(expected, app.OnMainThread(() => viewModel.SelsaTorRegionWiseLocations.Select(l => l.Desc).ToList()));
                    Assert.All(app.OnMainThread(() => viewModel.SelsaTorRegionWiseLocations.ToList()), l => Assert.Equal(regions[chosen], l.Region));
                    Assert.Equal(expected, app.OnMainThread(() => locationPicker.Items.ToList()));
                    Assert.Equal(expected[0], viewModel.SelectedSalesOffice);

                    // For a region listing [A, B], the picker starts on A, and selecting index 1
                    // must make B the selected office.
                    app.OnMainThread(() => locationPicker.SelectedIndex = 1);
                    Assert.Equal(expected[1], viewModel.SelectedSalesOffice);
                }
            }
        }

        [Fact]
        public void AFirstRegionWithASingleOfficeShowsThatOffice()
        {
            using (var app = StartOnDevicePosition())
            {
                var first = app.Server.Offices[0];
                // The offices are removed before the screen opens, so the list it loads has only
                // the first office in that region.
                app.Server.Offices.RemoveAll(o => o.Region == first.Region && o != first);
                var viewModel = OpenFindALocation(app);
                Assert.Equal(first.Desc, viewModel.SelectedSalesOffice);
            }
        }

        [Fact]
        public void ShowOnMapAndGetDirectionsOpenTheMapsAddressOfTheChosenOfficeInTheInvariantCulture()
        {
            using (var app = StartOnDevicePosition())
            {
                // A Spanish phone writes "30,41"; the addresses must still use decimal points.
                app.OnMainThread(() => Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES"));
                var viewModel = OpenFindALocation(app);
                app.OnMainThread(() => viewModel.BrowseLocations.Execute(null));

                var regions = app.Server.Offices.Select(o => o.Region).Distinct().ToList();
                var region = regions.Count - 1;
                // Sets the view model's indexes directly: the last region, then its second office.
                app.OnMainThread(() => viewModel.SelectedRegionIndex = region);
                app.OnMainThread(() => viewModel.SelectedLocationIndex = 1);
                // ElementAt(1) matches index 1 because the list keeps the server's order, as the
                // browsing test checks.
                var office = app.Server.Offices.Where(o => o.Region == regions[region]).ElementAt(1);
                Assert.Equal(office.Desc, viewModel.SelectedSalesOffice);

                app.Mark();
                app.OnMainThread(() => viewModel.GetDirections.Execute(null));
                // The origin uses the position strings unchanged, and the office coordinates are
                // the server's own strings formatted invariantly. Under es-ES, any number the app
                // formatted with the current culture would show a comma and fail to match.
                var expected = string.Format(CultureInfo.InvariantCulture, Constants.GETDIRECTIONS_URL_WITH_ORIGIN, "30.41", "-89.05", office.Latitude, office.Longitude);
                app.WaitForLine(l => l == "OPEN: " + expected, "OPEN: " + expected);

                app.Mark();
                app.OnMainThread(() => viewModel.ShowOnMap.Execute(null));
                expected = string.Format(CultureInfo.InvariantCulture, Constants.SHOWONMAP_URL, office.Latitude, office.Longitude);
                app.WaitForLine(l => l == "OPEN: " + expected, "OPEN: " + expected);

                // Back in the nearest-office view, the map opens the nearest office.
                app.OnMainThread(() => viewModel.Back.Execute(null));
                var position = DevicePosition.Split(',');
                // The nearest office is fetched again here because this test does not keep the
                // view model's nearest address.
                var nearest = app.Call<ServiceResponse<NearestLocation>>(done => App.AsmxManager.GetClosestLocation(position[0], position[1], done)).ResponseData.Table.Single();
                app.Mark();
                app.OnMainThread(() => viewModel.ShowOnMap.Execute(null));
                expected = string.Format(CultureInfo.InvariantCulture, Constants.SHOWONMAP_URL, nearest.Latitude, nearest.Longitude);
                app.WaitForLine(l => l == "OPEN: " + expected, "OPEN: " + expected);
            }
        }

        [Fact]
        public void TheInAppMapShowsEveryOfficeAsAPin()
        {
            using (var app = StartOnDevicePosition())
            {
                app.Mark();
                // Opens the map page directly, not through a tile. Discarding the task keeps the
                // lambda an Action, and the screen line is waited for next.
                app.OnMainThread(() => { _ = SelsaTor.Services.ApplicationServices.AppNavigationService.Instance.NavigateToAsync<SelsaTor.Views.SelsaTorLocationPage>(null); });
                app.WaitForScreen("SelsaTorLocationPage");
                var map = app.OnMainThread(() => app.TopPage.FindByName<Xamarin.Forms.GoogleMaps.Map>("map"));
                // Pins are added asynchronously, so the test waits until there is one per office
                // and the camera is set before reading them.
                app.WaitUntil(() => map.Pins.Count == app.Server.Offices.Count && map.InitialCameraUpdate != null, "a pin for every office");

                var pins = app.OnMainThread(() => map.Pins.ToList());
                foreach (var office in app.Server.Offices)
                {
                    // Tag holds the office ID as an int. Single fails if any office has no pin or
                    // more than one.
                    var pin = pins.Single(p => (int)p.Tag == office.ID);
                    Assert.Equal(office.Desc + " - " + office.Region, pin.Label);
                    Assert.Equal(double.Parse(office.Latitude, CultureInfo.InvariantCulture), pin.Position.Latitude);
                    Assert.Equal(double.Parse(office.Longitude, CultureInfo.InvariantCulture), pin.Position.Longitude);
                }
                // The camera starts at a fixed 30, -90, not at the device position.
                Assert.Equal(30.0, map.InitialCameraUpdate.Position.Latitude);
                Assert.Equal(-90.0, map.InitialCameraUpdate.Position.Longitude);
            }
        }
    }
}
