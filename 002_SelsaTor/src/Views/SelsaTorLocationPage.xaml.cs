using SelsaTor.Managers;
using SelsaTor.Models;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.GoogleMaps;

namespace SelsaTor.Views
{
    public partial class SelsaTorLocationPage : AppPageBase
    {
        #region constructors

        /// <summary>
        /// Overrides the base page background with black.
        /// </summary>
        public SelsaTorLocationPage() : base()
        {
            InitializeComponent();

            this.BackgroundColor = Color.Black;

            MapLoad(Latitude: LocationManager.Instance.Latitude, Longitude: LocationManager.Instance.Longitude);
        }

        #endregion constructors

        #region map

        private void MapLoad(string Latitude, string Longitude)
        {
            var pos = new Position(Convert.ToDouble(Latitude), Convert.ToDouble(Longitude));

            map.UiSettings.CompassEnabled = true;
            // All gestures are disabled, so the map stays fixed on the initial camera position.
            map.UiSettings.RotateGesturesEnabled = false;
            map.UiSettings.ScrollGesturesEnabled = false;
            map.UiSettings.TiltGesturesEnabled = false;
            map.UiSettings.ZoomGesturesEnabled = false;
            map.UiSettings.ZoomControlsEnabled = false;
            map.UiSettings.MyLocationButtonEnabled = false;

            // Zoom 13 centred on the stored location.
            map.InitialCameraUpdate = CameraUpdateFactory.NewPositionZoom(pos, 13);

            map.MapType = MapType.Street;

            PlotAnnotations(LocationManager.Instance.Annotations);
        }

        private void PlotAnnotations(List<LocationTable> annotations)
        {
            // Build out the annotations
            foreach (var annotation in annotations)
            {
                // Double.Parse throws on an empty or malformed coordinate, which aborts plotting
                // of the remaining pins.
                var pin = new Pin
                {
                    Tag = annotation.LocationID,
                    Position = new Position(Double.Parse(annotation.Latitude), Double.Parse(annotation.Longitude)),
                    Label = annotation.BusinessName + " - " + annotation.CoverageType,
                    Address = annotation.Address + "\n" + annotation.City + " " + annotation.State + ", " + annotation.Zip
                };

                map.Pins.Add(pin);
            }
        }

        #endregion
    }
}
