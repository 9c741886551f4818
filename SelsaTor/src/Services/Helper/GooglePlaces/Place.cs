/*
 * Carries the details of one place: name, coordinates, raw JSON, postal parts, formatted address
 * and url, each set through a write-only property into a private field. Places.GetPlaceDetails
 * creates one from the parsed details response.
 */
using Newtonsoft.Json.Linq;

namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class Place
    {
        #region Private
        private string _name;
        private double _lat;
        private double _lng;
        private string _rawjson;
        private string _zip;
        private string _city;
        private string _state;
        private string _country;
        private string _fad;
        private string _url;
        #endregion
        #region Public
        public string Name
        {
            set { _name = value; }
        }

        public double Latitude
        {
            set { _lat = value; }
        }

        public double Longitude
        {
            set { _lng = value; }
        }
        public string Raw
        {
            set { _rawjson = value; }
        }
        public string Zip
        {
            set { _zip = value; }
        }
        public string City
        {
            set { _city = value; }
        }
        public string State
        {
            set { _state = value; }
        }
        public string Country
        {
            set { _country = value; }
        }
        public string FormattedAddress
        {
            set { _fad = value; }
        }
        public string url
        {
            set { _url = value; }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// Receives the parsed response from Places.GetPlaceDetails. Because that caller casts with
        /// as, the argument is null when the body is JSON null or not an object. The body assigns
        /// no field.
        /// </summary>
        public Place(JObject jsonObject)
        {
        }
        #endregion
    }
}
