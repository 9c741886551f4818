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
        /// Fields are filled only through the write-only JSON properties below; nothing shown reads
        /// them back.
        /// </summary>
        private string _make;
        private string _model;
        private string _year;
        private string _vin;

        /// <summary>
        /// Sets the Make
        /// </summary>
        [JsonProperty("make")]
        public string Make { set { _make = value; } }

        /// <summary>
        /// Sets the Model
        /// </summary>
        [JsonProperty("model")]
        public string Model { set { _model = value; } }

        /// <summary>
        /// Sets the Year
        /// </summary>
        [JsonProperty("year")]
        public string Year { set { _year = value; } }

        /// <summary>
        /// Sets the VIN
        /// </summary>
        [JsonProperty("vin")]
        public string VIN { set { _vin = value; } }
    }
}
