/*
 * Carries the details of one address: name, coordinates, raw JSON text, postal parts, formatted
 * address and place id. Every property is write-only, so values set from outside go into private
 * fields that only code inside the class can read.
 */
using Newtonsoft.Json.Linq;

namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class AddressDetails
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
        private string _pid;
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
        public string place_id
        {
            set { _pid = value; }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// The body assigns nothing, so every field keeps its default (null for strings, 0 for
        /// coordinates) until a setter is called.
        /// </summary>
        public AddressDetails(JObject jsonObject)
        {

        }
        #endregion
    }
}
