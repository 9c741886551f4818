/*
 * Mirrors a nearby-search response as nested types: AddressDetailsNearby holds a status and a list
 * of Result, and each Result holds a Geometry wrapping a Location point, along with name, ids,
 * rating and vicinity. All properties are write-only and store into private fields, so the data
 * can be filled in from outside but can only be read inside each class.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SelsaTor.Services.Helper.GooglePlaces
{
    public class AddressDetailsNearby
    {
        private IList<Result> _results;
        public IList<Result> results
        {
            set { _results = value; }
        }
        private string _status;
        public string status
        {
            set { _status = value; }
        }
    }

    public class Result
    {
        private Geometry _geometry;

        public Geometry geometry
        {
            set { _geometry = value; }
        }
        private string _icon;
        public string icon
        {
            set { _icon = value; }
        }
        private string _id;
        public string id
        {
            set { _id = value; }
        }
        private string _name;
        public string name
        {
            set { _name = value; }
        }
        private string _place_id;
        public string place_id
        {
            set { _place_id = value; }
        }
        private double _rating;
        public double rating
        {
            set { _rating = value; }
        }
        private string _reference;
        public string reference
        {
            set { _reference = value; }
        }
        private string _scope;
        public string scope
        {
            set { _scope = value; }
        }
        private int _user_ratings_total;
        public int user_ratings_total
        {
            set { _user_ratings_total = value; }
        }
        private string _vicinity;
        public string vicinity
        {
            set { _vicinity = value; }
        }
        /// <summary>
        /// Nullable, so a result without a price level holds null rather than the 0 that a plain
        /// int would default to.
        /// </summary>
        private int? _price_level;
        public int? price_level
        {
            set { _price_level = value; }
        }


    }

    public class Geometry
    {
        private Location _location;

        public Location location
        {
            set { _location = value; }
        }

    }
    /// <summary>
    /// Separate from Xamarin.Essentials.Location; inside this namespace the name Location refers to
    /// this class, with its lat and lng.
    /// </summary>
    public class Location
    {
        private double _lat;

        public double lat
        {
            set { _lat = value; }
        }
        private double _lng;

        public double lng
        {
            set { _lng = value; }
        }
    }
}
