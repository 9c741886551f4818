using Newtonsoft.Json;

namespace SelsaTor.Services.Responses.Models
{
    /// <summary>
    /// Choice Model
    /// </summary>
    public class PaymentPlanResponse
    {
        /// <summary>
        /// Choice Number
        /// </summary>
        [JsonProperty("ChoiceNumber")]
        public int PlanID { set; get; }

        /// <summary>
        /// Choice Name
        /// </summary>
        [JsonProperty("Listdesc")]
        public string PlanName { set; get; }

        /// <summary>
        /// Total Premium
        /// </summary>
        [JsonProperty("TotalPremium")]
        public float TotalPremium { set; private get; }

        /// <summary>
        /// TFee
        /// </summary>
        [JsonProperty("TotalInsFees")]
        public float TotalInsuranceFee { set; private get; }

        /// <summary>
        /// Finance Fee
        /// </summary>
        [JsonProperty("FinanceFee")]
        public float FinanceFee { set; private get; }

        /// <summary>
        /// Min Down Payment
        /// </summary>
        [JsonProperty("MinAmountDown")]
        public float MinimumDownPayment { set; get; }
        
        /// <summary>
        /// Amount financed
        /// </summary>
        [JsonProperty("AmountFinanced")]
        public float AmountFinanced { set; get; }

        /// <summary>
        /// APR
        /// </summary>
        [JsonProperty("Apr")]
        public float APR { set; private get; }

        /// <summary>
        /// RAPR
        /// </summary>
        [JsonProperty("Rapr")]
        public float RAPR { set; private get; }

        /// <summary>
        /// First Payment Date
        /// </summary>
        [JsonProperty("FirstPaymentDate")]
        public string FirstPaymentDueDate { set; get; }

        /// <summary>
        /// Number of Payments
        /// </summary>
        [JsonProperty("NumberoFpayments")]
        public int NumberOfPayments { set; get; }

        /// <summary>
        /// Payment amount
        /// </summary>
        [JsonProperty("PaymentAmount")]
        public float PaymentAmount { set; get; }

        /// <summary>
        /// last payment amount
        /// </summary>
        [JsonProperty("LastPaymentAmount")]
        public float LastPaymentAmount { set; get; }
    }
}
