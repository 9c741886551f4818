/*
 * Maps one saved payment record from JSON through Newtonsoft. Most properties read keys whose
 * names differ from the property, so the JsonProperty text, not the property name, must match what
 * the server sends. Card fields and bank-account fields sit side by side, and nothing here links
 * them to PaymentType or PaymentMethod.
 */
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class SavedPayment
    {

        private string _paymentId;
        private string _paymentType;
        private string _paymentDescription;
        private string _paymentMethod;
        private string _maskedAccountNumber;
        private string _creditCardType;
        private string _creditCardOwner;
        private string _creditCardNumber;
        private string _creditCardExpiry;
        private string _creditCardCvv;
        private string _creditCardZip;
        private string _achName;
        private string _achAccountNumber;
        private string _achRoutingNumber;
        private string _achType;

        /// <summary>
        /// The four PriorPayment keys feed PaymentID, PaymentType, PaymentDescription and
        /// PaymentMethod. Renaming a property keeps the mapping, but changing a key breaks it.
        /// </summary>
        [JsonProperty("PriorPaymentID")]
        public string PaymentID
        {
            get => _paymentId;
            set
            {
                _paymentId = value;
            }
        }

        [JsonProperty("PriorPaymentType")]
        public string PaymentType
        {
            get => _paymentType;
            set
            {
                _paymentType = value;
            }
        }

        [JsonProperty("PriorPaymentDesc")]
        public string PaymentDescription
        {
            get => _paymentDescription;
            set
            {
                _paymentDescription = value;
            }
        }

        [JsonProperty("PriorPaymentMethod")]
        public string PaymentMethod
        {
            get => _paymentMethod;
            set
            {
                _paymentMethod = value;
            }
        }

        /// <summary>
        /// The only key in this class that matches its property name.
        /// </summary>
        [JsonProperty("MaskedAccountNumber")]
        public string MaskedAccountNumber
        {
            get => _maskedAccountNumber;
            set
            {
                _maskedAccountNumber = value;
            }
        }

        [JsonProperty("CC_Type")]
        public string CreditCardType
        {
            get => _creditCardType;
            set
            {
                _creditCardType = value;
            }
        }

        /// <summary>
        /// CC_Name maps to CreditCardOwner, and CC_CCV below maps to CreditCardCvv; the key and the
        /// property spell it differently.
        /// </summary>
        [JsonProperty("CC_Name")]
        public string CreditCardOwner
        {
            get => _creditCardOwner;
            set
            {
                _creditCardOwner = value;
            }
        }

        /// <summary>
        /// Every card field, including the number and expiry, is a string, so leading zeros and
        /// separators stay exactly as received and nothing is validated here.
        /// </summary>
        [JsonProperty("CC_Num")]
        public string CreditCardNumber
        {
            get => _creditCardNumber;
            set
            {
                _creditCardNumber = value;
            }
        }

        [JsonProperty("CC_ExpDate")]
        public string CreditCardExpiry
        {
            get => _creditCardExpiry;
            set
            {
                _creditCardExpiry = value;
            }
        }

        [JsonProperty("CC_CCV")]
        public string CreditCardCvv
        {
            get => _creditCardCvv;
            set
            {
                _creditCardCvv = value;
            }
        }

        [JsonProperty("CC_Zip")]
        public string CreditCardZip
        {
            get => _creditCardZip;
            set
            {
                _creditCardZip = value;
            }
        }

        /// <summary>
        /// ACH fields follow the same pattern. Routing and account numbers are strings, which keeps
        /// leading zeros that a numeric type would lose.
        /// </summary>
        [JsonProperty("ACH_Name")]
        public string ACHName
        {
            get => _achName;
            set
            {
                _achName = value;
            }
        }

        [JsonProperty("ACH_AcctNum")]
        public string ACHAccountNumber
        {
            get => _achAccountNumber;
            set
            {
                _achAccountNumber = value;
            }
        }

        [JsonProperty("ACH_Routing")]
        public string ACHRoutingNumber
        {
            get => _achRoutingNumber;
            set
            {
                _achRoutingNumber = value;
            }
        }

        /// <summary>
        /// ACH_Type is free text here; no set of allowed values is enforced.
        /// </summary>
        [JsonProperty("ACH_Type")]
        public string ACHType
        {
            get => _achType;
            set
            {
                _achType = value;
            }
        }

        /// <summary>
        /// All fields start null; values come only through the setters.
        /// </summary>
        public SavedPayment()
        {
        }
    }
}
