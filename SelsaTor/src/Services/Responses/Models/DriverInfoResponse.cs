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
        public int Index { get; set; }

        /// <summary>
        /// Policy Number
        /// </summary>
        [JsonProperty("PolicyNumber")]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty("name")]
        public string Name { set; get; }

        /// <summary>
        /// first name
        /// </summary>
        [JsonProperty("firstname")]
        public string FirstName { get; set; }

        /// <summary>
        /// Last name
        /// </summary>
        [JsonProperty("lastname")]
        public string LastName { get; set; }
        
        /// <summary>
        /// email address
        /// </summary>
        [JsonProperty("emailAddress")]
        public string Email { get; set; }

        /// <summary>
        /// home phone
        /// </summary>
        [JsonProperty("homephone")]
        public string HomePhone { get; set; }

        /// <summary>
        /// celphone
        /// </summary>
        [JsonProperty("cellphone")]
        public string CellPhone { get; set; }

        /// <summary>
        /// work phone
        /// </summary>
        [JsonProperty("workphone")]
        public string WorkPhone { get; set; }

        /// <summary>
        /// business phone
        /// </summary>
        [JsonProperty("businessphone")]
        public string BusinessPhone { get; set; }

        /// <summary>
        /// dob
        /// </summary>
        [JsonProperty("dateOfBirth")]
        public string DateOfBirth { get; set; }

        /// <summary>
        /// address line 1
        /// </summary>
        [JsonProperty("AddressLine1")]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// address line 2
        /// </summary>
        [JsonProperty("AddressLine2")]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// city
        /// </summary>
        [JsonProperty("CityName")]
        public string City { get; set; }

        /// <summary>
        /// city
        /// </summary>
        [JsonProperty("CityName1")]
        public string City1 { get; set; }

        /// <summary>
        /// state
        /// </summary>
        [JsonProperty("StateAbbr")]
        public string State { get; set; }

        /// <summary>
        /// zip
        /// </summary>
        [JsonProperty("ZipCode")]
        public string Zip { get; set; }

        /// <summary>
        /// vehicle
        /// </summary>
        [JsonProperty("vehicle")]
        public string Vehicle { set; get; }
    }
}
