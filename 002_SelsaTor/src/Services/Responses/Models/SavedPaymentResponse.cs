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
        public string PaymentID { set; private get; }

        /// <summary>
        /// Payment Type.
        /// </summary>
        [JsonProperty("PriorPaymentType")]
        public string PaymentType { set; private get; }

        /// <summary>
        /// Description.
        /// </summary>
        [JsonProperty("PriorPaymentDesc")]
        public string PaymentDescription { set; private get; }

        /// <summary>
        /// Payment Method.
        /// </summary>
        [JsonProperty("PriorPaymentMethod")]
        public string PaymentMethod { set; private get; }

        /// <summary>
        /// Unlike the Prior*, CC_ and ACH_ keys, this reply key matches the property name. The
        /// attribute still pins the key, so renaming the property won't break parsing.
        /// </summary>
        [JsonProperty("MaskedAccountNumber")]
        public string MaskedAccountNumber { set; private get; }

        /// <summary>
        /// CreditCardType
        /// </summary>
        [JsonProperty("CC_Type")]
        public string CreditCardType { set; private get; }

        /// <summary>
        /// CreditCardOwner
        /// </summary>
        [JsonProperty("CC_Name")]
        public string CreditCardOwner { set; private get; }

        /// <summary>
        /// CreditCardNumber
        /// </summary>
        [JsonProperty("CC_Num")]
        public string CreditCardNumber { set; private get; }

        /// <summary>
        /// CreditCardExpiry
        /// </summary>
        [JsonProperty("CC_ExpDate")]
        public string CreditCardExpiry { set; private get; }

        /// <summary>
        /// CreditCardCvv
        /// </summary>
        [JsonProperty("CC_CCV")]
        public string CreditCardCvv { set; private get; }

        /// <summary>
        /// CreditCardZip
        /// </summary>
        [JsonProperty("CC_Zip")]
        public string CreditCardZip { set; private get; }

        /// <summary>
        /// ACHName
        /// </summary>
        [JsonProperty("ACH_Name")]
        public string ACHName { set; private get; }

        /// <summary>
        /// ACHAccountNumber
        /// </summary>
        [JsonProperty("ACH_AcctNum")]
        public string ACHAccountNumber { set; private get; }

        /// <summary>
        /// ACHRoutingNumber
        /// </summary>
        [JsonProperty("ACH_Routing")]
        public string ACHRoutingNumber { set; private get; }

        /// <summary>
        /// ACHType
        /// </summary>
        [JsonProperty("ACH_Type")]
        public string ACHType { set; private get; }

        /// <summary>
        /// Pay Command
        /// </summary>
        [JsonIgnore]
        public Command<SavedPaymentResponse> PayCommand { set; private get; }

        /// <summary>
        /// Delete Command
        /// </summary>
        [JsonIgnore]
        public Command<string> DeleteCommand { set; private get; }
    }
}
