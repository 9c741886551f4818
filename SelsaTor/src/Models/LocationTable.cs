/*
 * Carries one location record mapped from JSON through Newtonsoft. Each public property is bound
 * to a fixed JSON key by its JsonProperty attribute and simply stores or returns its backing
 * field, with no checks or conversion. Values that look numeric, such as the coordinates and ZIP
 * code, are held as text, so any parsing is left to whoever reads them.
 */
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class LocationTable
    {
        private int _id;
        private string _desc;
        private string _directions;
        private string _directionsInSpanish;
        private string _phoneNumber;
        private string _latitude;
        private string _longitude;
        private string _region;
        private string _addressLine1;
        private string _stateAbbr;
        private string _cityName;
        private string _zipCode;

        /// <summary>
        /// The parameterless constructor leaves every string null and ID at 0. Values arrive only
        /// through the setters, which is how a deserializer fills them.
        /// </summary>
        public LocationTable()
        {
        }

        /// <summary>
        /// ID is an int, so a record whose JSON lacks the ID key keeps the default 0 rather than
        /// null.
        /// </summary>
        [JsonProperty("ID")]
        public int ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [JsonProperty("Desc")]
        public string Desc
        {
            get
            {
                return _desc;
            }
            set
            {
                _desc = value;
            }
        }

        [JsonProperty("Directions")]
        public string Directions
        {
            get
            {
                return _directions;
            }
            set
            {
                _directions = value;
            }
        }

        /// <summary>
        /// The JSON key Directions_Spanish differs from the property name. Renaming the property is
        /// harmless, but changing this key breaks the mapping.
        /// </summary>
        [JsonProperty("Directions_Spanish")]
        public string DirectionsInSpanish
        {
            get
            {
                return _directionsInSpanish;
            }
            set
            {
                _directionsInSpanish = value;
            }
        }

        [JsonProperty("PhoneNumber")]
        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                _phoneNumber = value;
            }
        }

        /// <summary>
        /// Latitude and Longitude stay strings exactly as received. A caller that needs numbers
        /// must parse them itself, and a missing value stays null rather than zero.
        /// </summary>
        [JsonProperty("Latitude")]
        public string Latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                _latitude = value;
            }
        }

        [JsonProperty("Longitude")]
        public string Longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                _longitude = value;
            }
        }

        [JsonProperty("Region")]
        public string Region
        {
            get
            {
                return _region;
            }
            set
            {
                _region = value;
            }
        }

        [JsonProperty("AddressLine1")]
        public string AddressLine1
        {
            get
            {
                return _addressLine1;
            }
            set
            {
                _addressLine1 = value;
            }
        }

        [JsonProperty("StateAbbr")]
        public string StateAbbr
        {
            get
            {
                return _stateAbbr;
            }
            set
            {
                _stateAbbr = value;
            }
        }

        [JsonProperty("CityName")]
        public string CityName
        {
            get
            {
                return _cityName;
            }
            set
            {
                _cityName = value;
            }
        }

        /// <summary>
        /// ZipCode is text, which keeps any leading zero that a numeric type would drop.
        /// </summary>
        [JsonProperty("ZipCode")]
        public string ZipCode
        {
            get
            {
                return _zipCode;
            }
            set
            {
                _zipCode = value;
            }
        }
    }
}
