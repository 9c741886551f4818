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
    }
}
