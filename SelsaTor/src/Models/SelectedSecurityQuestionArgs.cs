namespace SelsaTor.Models
{
    /// <summary>
    /// Answers and questions are set in pairs: the two questions chosen in the popup and their
    /// answers.
    /// </summary>
    public class SelectedSecurityQuestionArgs
    {
        string _selectedAnswer1;
        string _selectedAnswer2;
        Questions _selectedQuestion1;
        Questions _selectedQuestion2;

        public string SelectedAnswer1 { get => _selectedAnswer1; set => _selectedAnswer1 = value; }
        public string SelectedAnswer2 { get => _selectedAnswer2; set => _selectedAnswer2 = value; }
        public Questions SelectedQuestion1 { get => _selectedQuestion1; set => _selectedQuestion1 = value; }
        public Questions SelectedQuestion2 { get => _selectedQuestion2; set => _selectedQuestion2 = value; }
    }
}
