using Newtonsoft.Json;

using SelsaTor.Models;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// driver info response.
    /// </summary>
    public class DriverInfoResponse : BaseModel
    {
        /// <summary>
        /// Index
        /// </summary>
        [JsonProperty("index")]
        public int Index { set; private get; }

        /// <summary>
        /// Policy Number
        /// </summary>
        [JsonProperty("PolicyNumber")]
        public string PolicyNumber { set; private get; }

        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty("name")]
        public string Name { set; private get; }

        /// <summary>
        /// first name
        /// </summary>
        [JsonProperty("firstname")]
        public string FirstName { set; private get; }

        /// <summary>
        /// Last name
        /// </summary>
        [JsonProperty("lastname")]
        public string LastName { set; private get; }
        
        /// <summary>
        /// email address
        /// </summary>
        [JsonProperty("emailAddress")]
        public string Email { set; private get; }

        /// <summary>
        /// home phone
        /// </summary>
        [JsonProperty("homephone")]
        public string HomePhone { set; private get; }

        /// <summary>
        /// celphone
        /// </summary>
        [JsonProperty("cellphone")]
        public string CellPhone { set; private get; }

        /// <summary>
        /// work phone
        /// </summary>
        [JsonProperty("workphone")]
        public string WorkPhone { set; private get; }

        /// <summary>
        /// business phone
        /// </summary>
        [JsonProperty("businessphone")]
        public string BusinessPhone { set; private get; }

        /// <summary>
        /// dob
        /// </summary>
        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { set; private get; }

        /// <summary>
        /// address line 1
        /// </summary>
        [JsonProperty("AddressLine1")]
        public string AddressLine1 { set; private get; }

        /// <summary>
        /// address line 2
        /// </summary>
        [JsonProperty("AddressLine2")]
        public string AddressLine2 { set; private get; }

        /// <summary>
        /// city
        /// </summary>
        [JsonProperty("CityName")]
        public string City { set; private get; }

        /// <summary>
        /// city
        /// </summary>
        [JsonProperty("CityName1")]
        public string City1 { set; private get; }

        /// <summary>
        /// state
        /// </summary>
        [JsonProperty("StateAbbr")]
        public string State { set; private get; }

        /// <summary>
        /// zip
        /// </summary>
        [JsonProperty("ZipCode")]
        public string Zip { set; private get; }

        /// <summary>
        /// vehicle
        /// </summary>
        [JsonProperty("vehicle")]
        public string Vehicle { set; private get; }
    }
}
