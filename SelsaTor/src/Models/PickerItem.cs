namespace SelsaTor.Models
{
    /// <summary>
    /// One entry in a picker list: the text shown and the value it stands for.
    /// </summary>
    public class PickerItem:BaseModel
    {
        private string _text;
        private int _value;

        public string Text
        {
            get => _text;
            set
            {
                _text = value;
            }
        }

        public int Value
        {
            get => _value;
            set
            {
                _value = value;
            }
        }

        public PickerItem()
        {
        }

        public PickerItem(string text, int value)
        {
            _text = text;
            _value = value;
        }
    }
}
