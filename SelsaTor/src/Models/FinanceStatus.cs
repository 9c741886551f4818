/*
 * Target types for a finance status response: a Table array of FinanceTable rows, each field
 * mapped from a JSON key of the same name. The setters store a value only when it differs and
 * notify nothing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class FinanceStatus
    {
        public IList<FinanceTable> Table { get; set; }
    }

    public class FinanceTable
    {
        /// <summary>
        /// FinanceStatus and FinanceStatusDesc are stored independently, and the class never checks
        /// one against the other.
        /// </summary>
        private int _FinanceStatus;
        private string _FinanceStatusDesc;
        /// <summary>
        /// Nullable, so a JSON null or a missing DueDate stays null instead of DateTime.MinValue.
        /// The other date, CancelDate, is a plain string and is not parsed.
        /// </summary>
        private DateTime? _DueDate;
        /// <summary>
        /// The amounts are single-precision floats with about seven significant digits: a received
        /// 1234567.89 is stored as 1234567.875, and absent keys leave 0.
        /// </summary>
        private float _PaymentAmount;
        private float _AccountCredits;
        private float _LateFeesDue;
        private float _CancelFeesDue;
        private string _CancelDate;

        [JsonProperty("FinanceStatus")]
        public int FinanceStatus
        {
            get { return _FinanceStatus; }
            set
            {
                if (_FinanceStatus != value)
                {
                    _FinanceStatus = value;
                }
            }
        }


        [JsonProperty("FinanceStatusDesc")]
        public string FinanceStatusDesc
        {
            get { return _FinanceStatusDesc; }
            set
            {
                if (_FinanceStatusDesc != value)
                {
                    _FinanceStatusDesc = value;
                }
            }
        }

        [JsonProperty("DueDate")]
        public DateTime? DueDate
        {
            get { return _DueDate; }
            set
            {
                // This is a nullable comparison: null equals null, and null against any date
                // counts as a change.
                if (_DueDate != value)
                {
                    _DueDate = value;
                }
            }
        }

        [JsonProperty("PaymentAmount")]
        public float PaymentAmount
        {
            get { return _PaymentAmount; }
            set
            {
                // Float != treats NaN as unequal to itself, so assigning NaN always stores it.
                if (_PaymentAmount != value)
                {
                    _PaymentAmount = value;
                }
            }
        }

        [JsonProperty("AccountCredits")]
        public float AccountCredits
        {
            get { return _AccountCredits; }
            set
            {
                if (_AccountCredits != value)
                {
                    _AccountCredits = value;
                }
            }
        }

        [JsonProperty("LateFeesDue")]
        public float LateFeesDue
        {
            get { return _LateFeesDue; }
            set
            {
                if (_LateFeesDue != value)
                {
                    _LateFeesDue = value;
                }
            }
        }

        [JsonProperty("CancelFeesDue")]
        public float CancelFeesDue
        {
            get { return _CancelFeesDue; }
            set
            {
                if (_CancelFeesDue != value)
                {
                    _CancelFeesDue = value;
                }
            }
        }

        [JsonProperty("CancelDate")]
        public string CancelDate
        {
            get { return _CancelDate; }
            set
            {
                if (_CancelDate != value)
                {
                    _CancelDate = value;
                }
            }
        }
    }
}
