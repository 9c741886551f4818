/*
 * One security question: an int ID and its text. The SecurityQuestions constructor that takes
 * strings sets each ID to the question's index in its list.
 */
using Newtonsoft.Json;

namespace SelsaTor.Models
{
    public class Questions
    {
        private int _id;
        private string _question;

        public int ID
        {
            get => _id;
            set
            {
                _id = value;
            }
        }

        public string Question
        {
            get => _question;
            set
            {
                _question = value;
            }
        }

        public Questions()
        {
        }
    }
}
