/*
 * Holds the list of security questions read from JSON, with each row carrying an id and the
 * question text; an absent id leaves QuestionID at 0.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class ForgotPasswordQestionModel
    {
        public IList<QuestionsForgotPassword> Table { get; set; }
    }

    public class QuestionsForgotPassword
    {
        private int _QuestionID;

        /// <summary>
        /// The JSON key is lowercase id, while code and bindings use the property name QuestionID.
        /// </summary>
        [JsonProperty("id")]
        public int QuestionID
        {
            get { return _QuestionID; }
            set
            {
                if (_QuestionID != value)
                {
                    _QuestionID = value;
                }
            }
        }

        private string _Question;

        [JsonProperty("Question")]
        public string Question
        {
            get { return _Question; }
            set
            {
                if (_Question != value)
                {
                    _Question = value;
                }
            }
        }
    }
}
