using Newtonsoft.Json;
using SelsaTor.Models;
using SelsaTor.Services.Interfaces;
using Newtonsoft.Json;
using SelsaTor.Common;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// The vehicle info response.
    /// </summary>
    public class VehicleInfoResponse : BaseModel
    {
        /// <summary>
        /// Fields are filled through the JSON properties below; the renewal checklist shows them.
        /// </summary>
        private string _make;
        private string _model;
        private string _year;
        private string _vin;

        /// <summary>
        /// Sets the Make
        /// </summary>
        [JsonProperty("make")]
        public string Make { get { return _make; } set { _make = value; } }

        /// <summary>
        /// Sets the Model
        /// </summary>
        [JsonProperty("model")]
        public string Model { get { return _model; } set { _model = value; } }

        /// <summary>
        /// Sets the Year
        /// </summary>
        [JsonProperty("year")]
        public string Year { get { return _year; } set { _year = value; } }

        /// <summary>
        /// Sets the VIN
        /// </summary>
        [JsonProperty("vin")]
        public string VIN { get { return _vin; } set { _vin = value; } }
    }
}
