/*
 * Maps a vehicle list response: a Table array whose rows carry VehicleTitle and a lowercase vin
 * key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class InsuredVehicleInfo : BaseModel
    {
        private string _vin;
        private string _vehicleTitle;
        /// <summary>
        /// The empty public constructor lets Newtonsoft create each row before filling its
        /// properties.
        /// </summary>
        public InsuredVehicleInfo()
        {
        }

        [JsonProperty("VehicleTitle")]
        public string VehicleTitle
        {
            get { return _vehicleTitle; }
            set
            {
                // Although the class derives from BaseModel, these setters only store the value
                // and never call OnPropertyChanged.
                if(_vehicleTitle != value)
                {
                    _vehicleTitle = value;
                }
            }
        }

        [JsonProperty("vin")]
        public string VIN
        {
            get { return _vin; }
            set
            {
                if (_vin != value)
                {
                    _vin = value;
                }
            }
        }
    }

    public class InsuredVehicleInfoListResponse
    {
        private IList<InsuredVehicleInfo> _vehicleList;

        /// <summary>
        /// The Table key maps to VehicleList, and a missing key leaves it null.
        /// </summary>
        [JsonProperty("Table")]
        public IList<InsuredVehicleInfo> VehicleList
        {
            get { return _vehicleList; }
            set
            {
                if (_vehicleList != value)
                {
                    _vehicleList = value;
                }
            }
        }
    }
}
