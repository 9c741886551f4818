using System.Collections.Generic;

namespace SelsaTor.Models
{
    /// <summary>
    /// Wraps the list of security questions, which arrive under "Table".
    /// </summary>
    public class SecurityQuestions
    {
        private IList<Questions> _table;

        public IList<Questions> Table
        {
            get => _table;
            set
            {
                _table = value;
            }
        }

        public SecurityQuestions()
        {
        }

        /// <summary>
        /// One question per text, its ID being its place in the list.
        /// </summary>
        public SecurityQuestions(List<string> questions)
        {
            _table = new List<Questions>();
            for (int i = 0; i < questions.Count; i++)
                _table.Add(new Questions { ID = i, Question = questions[i] });
        }
    }
}
