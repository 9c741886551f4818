namespace SelsaTor.Models
{
    /// <summary>
    /// Answers and questions are set in pairs; the properties are write-only, so values can only be
    /// assigned from outside.
    /// </summary>
    public class SelectedSecurityQuestionArgs
    {
        string _selectedAnswer1;
        string _selectedAnswer2;
        Questions _selectedQuestion1;
        Questions _selectedQuestion2;

        public string SelectedAnswer1 { set => _selectedAnswer1 = value; }
        public string SelectedAnswer2 { set => _selectedAnswer2 = value; }
        public Questions SelectedQuestion1 { set => _selectedQuestion1 = value; }
        public Questions SelectedQuestion2 { set => _selectedQuestion2 = value; }
    }
}
