namespace SelsaTor.Models
{
    /// <summary>
    /// One entry in a picker list.
    /// </summary>
    public class PickerItem:BaseModel
    {
        private string _itemName;

        public string ItemName
        {
            set
            {
                _itemName = value;
            }
        }

        public PickerItem()
        {
        }
    }
}
