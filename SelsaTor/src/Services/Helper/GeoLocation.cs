/*
 * Holds a geocode API key string, supplied through the constructor or later through a write-only
 * property; the class never reads it back.
 */
using System.Net.Http;
using SelsaTor.Services.Helper.GooglePlaces;
using SelsaTor.Services.Responses;
using Newtonsoft.Json;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;

namespace SelsaTor.Services.Helper
{
    public class GeoLocation
    {
        /// <summary>
        /// Starts empty until the constructor argument or the setter assigns it.
        /// </summary>
        string szGeocodeAPIKey = "";

        #region - Properties -
        public string GeocodeAPIKey
        {
            set
            {
                szGeocodeAPIKey = value;
            }
        }
        #endregion

        public GeoLocation()
        {
        }

        public GeoLocation(string geocodeAPIKey)
        {
            szGeocodeAPIKey = geocodeAPIKey;
        }
    }
}
