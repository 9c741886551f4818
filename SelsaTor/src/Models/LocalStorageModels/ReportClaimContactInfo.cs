using Newtonsoft.Json;

namespace SelsaTor.Models.LocalStorageModels
{
    public class ReportClaimContactInfo
    {
        int _categoryID;
        int _ID;
        string _name;
        string _phone;
        string _email;
        string _streetAddress;
        string _city;
        string _zip;

        public int CategoryID { get => _categoryID; set => _categoryID = value; }
        /// <summary>
        /// JsonProperty names here differ from some member names, so Newtonsoft.Json maps "Address"
        /// to StreetAddress and "Zipcode" to Zip; renaming a JSON name breaks matching stored data.
        /// </summary>
        [JsonProperty("ID")]
        public int ID { get => _ID; set => _ID = value; }
        [JsonProperty("Name")]
        public string Name { get => _name; set => _name = value; }
        [JsonProperty("Phone")]
        public string Phone { get => _phone; set => _phone = value; }
        [JsonProperty("Email")]
        public string Email { get => _email; set => _email = value; }
        [JsonProperty("Address")]
        public string StreetAddress { get => _streetAddress; set => _streetAddress = value; }
        [JsonProperty("City")]
        public string City { get => _city; set => _city = value; }
        [JsonProperty("Zipcode")]
        public string Zip { get => _zip; set => _zip = value; }

        /// <summary>
        /// The contact under the names SoapServiceProduction reads. A contact has one name and one
        /// phone: the name is the first name and the phone each of the three.
        /// </summary>
        public string FirstName => _name;
        public string MailingAddress => _streetAddress;
        public string MailingCity => _city;
        public string MailingZip => _zip;
        public string EmailAddress => _email;
        public string HomeTelephone => _phone;
        public string WorkTelephone => _phone;
        public string CellTelephone => _phone;
        /// <summary>
        /// A contact has none of these: they stay empty.
        /// </summary>
        public string Salutation { get; }
        public string MiddleName { get; }
        public string LastName { get; }
        public string Suffix { get; }
        public string MailingState { get; }
        public string State { get; }
        public string DriversLicense { get; }
    }
}
