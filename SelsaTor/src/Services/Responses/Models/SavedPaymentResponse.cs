using Newtonsoft.Json;
using Xamarin.Forms;

using SelsaTor.Models;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// saved payment response.
    /// </summary>
    public class SavedPaymentResponse : BaseModel
    {
        /// <summary>
        /// PayCommand is ignored by JSON, so it stays null after parsing until app code assigns it.
        /// Its parameter is the whole saved payment, not just an ID.
        /// </summary>
        private Command<SavedPaymentResponse> _payCommand;
        /// <summary>
        /// DeleteCommand is also ignored by JSON and stays null until assigned. Unlike PayCommand,
        /// it takes a string parameter instead of the item.
        /// </summary>
        private Command<string> _deleteCommand;

        /// <summary>
        /// Payment ID.
        /// </summary>
        [JsonProperty("PriorPaymentID")]
        public string PaymentID { get; set; }

        /// <summary>
        /// Payment Type.
        /// </summary>
        [JsonProperty("PriorPaymentType")]
        public string PaymentType { get; set; }

        /// <summary>
        /// Description.
        /// </summary>
        [JsonProperty("PriorPaymentDesc")]
        public string PaymentDescription { get; set; }

        /// <summary>
        /// Payment Method.
        /// </summary>
        [JsonProperty("PriorPaymentMethod")]
        public string PaymentMethod { get; set; }

        /// <summary>
        /// Unlike the Prior*, CC_ and ACH_ keys, this reply key matches the property name. The
        /// attribute still pins the key, so renaming the property won't break parsing.
        /// </summary>
        [JsonProperty("MaskedAccountNumber")]
        public string MaskedAccountNumber { get; set; }

        /// <summary>
        /// CreditCardType
        /// </summary>
        [JsonProperty("CC_Type")]
        public string CreditCardType { get; set; }

        /// <summary>
        /// CreditCardOwner
        /// </summary>
        [JsonProperty("CC_Name")]
        public string CreditCardOwner { get; set; }

        /// <summary>
        /// CreditCardNumber
        /// </summary>
        [JsonProperty("CC_Num")]
        public string CreditCardNumber { get; set; }

        /// <summary>
        /// CreditCardExpiry
        /// </summary>
        [JsonProperty("CC_ExpDate")]
        public string CreditCardExpiry { get; set; }

        /// <summary>
        /// CreditCardCvv
        /// </summary>
        [JsonProperty("CC_CCV")]
        public string CreditCardCvv { get; set; }

        /// <summary>
        /// CreditCardZip
        /// </summary>
        [JsonProperty("CC_Zip")]
        public string CreditCardZip { get; set; }

        /// <summary>
        /// ACHName
        /// </summary>
        [JsonProperty("ACH_Name")]
        public string ACHName { get; set; }

        /// <summary>
        /// ACHAccountNumber
        /// </summary>
        [JsonProperty("ACH_AcctNum")]
        public string ACHAccountNumber { get; set; }

        /// <summary>
        /// ACHRoutingNumber
        /// </summary>
        [JsonProperty("ACH_Routing")]
        public string ACHRoutingNumber { get; set; }

        /// <summary>
        /// ACHType
        /// </summary>
        [JsonProperty("ACH_Type")]
        public string ACHType { get; set; }

        /// <summary>
        /// Pay Command
        /// </summary>
        [JsonIgnore]
        public Command<SavedPaymentResponse> PayCommand { get => _payCommand; set => _payCommand = value; }

        /// <summary>
        /// Delete Command
        /// </summary>
        [JsonIgnore]
        public Command<string> DeleteCommand { get => _deleteCommand; set => _deleteCommand = value; }
    }
}
