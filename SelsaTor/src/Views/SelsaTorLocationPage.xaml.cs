/*
 * Shows the offices on a Google map. The page makes its own view model after InitializeComponent,
 * replacing any binding context set before it, and passes it two callbacks. One centres a fixed
 * map on a coordinate, and the other drops one pin per office.
 */
using SelsaTor.Models;
using SelsaTor.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;

namespace SelsaTor.Views
{
    public partial class SelsaTorLocationPage : AppPageBase
    {
        #region constructors

        public SelsaTorLocationPage() : base()
        {
            InitializeComponent();

            // The base constructor has already set the page background from resources; this
            // overrides it.
            this.BackgroundColor = Color.Black;

            // The view model centres the map and plots the offices through these.
            BindingContext = new SelsaTorLocationViewModel
            {
                LoadingMap = MapLoad,
                PlotAnnotations = PlotAnnotations
            };
        }

        #endregion constructors

        #region map

        private void MapLoad(string Latitude, string Longitude)
        {
            // The invariant culture reads "40.5" as forty and a half even when the device uses a
            // comma as its decimal separator.
            var pos = new Position(Convert.ToDouble(Latitude, CultureInfo.InvariantCulture), Convert.ToDouble(Longitude, CultureInfo.InvariantCulture));

            // Gestures and zoom controls are turned off so the map stays where the view model
            // placed it.
            map.UiSettings.CompassEnabled = true;
            map.UiSettings.RotateGesturesEnabled = false;
            map.UiSettings.ScrollGesturesEnabled = false;
            map.UiSettings.TiltGesturesEnabled = false;
            map.UiSettings.ZoomGesturesEnabled = false;
            map.UiSettings.ZoomControlsEnabled = false;
            map.UiSettings.MyLocationButtonEnabled = false;

            // Zoom level 13 is used for this starting position.
            map.InitialCameraUpdate = CameraUpdateFactory.NewPositionZoom(pos, 13);

            map.MapType = MapType.Street;
        }

        private void PlotAnnotations(List<LocationTable> annotations)
        {
            // Build out the annotations
            foreach (var annotation in annotations)
            {
                // Double.Parse throws on an empty or malformed coordinate, which aborts plotting
                // of the remaining pins.
                // The service writes them with a decimal point.
                var pin = new Pin
                {
                    Tag = annotation.ID,
                    Position = new Position(Double.Parse(annotation.Latitude, CultureInfo.InvariantCulture), Double.Parse(annotation.Longitude, CultureInfo.InvariantCulture)),
                    Label = annotation.Desc + " - " + annotation.Region,
                    Address = annotation.AddressLine1 + "\n" + annotation.CityName + " " + annotation.StateAbbr + ", " + annotation.ZipCode
                };

                // Pins are only added, never cleared, so a second call plots every office again;
                // each label reads like "Main - North".
                map.Pins.Add(pin);
            }
        }

        #endregion
    }
}
