/*
 * Holds one document's ID and name as two plain strings, both null until set; the class has no
 * serialization attributes or other logic.
 */
namespace SelsaTor.Models
{
    public class MyIdCardtData
    {
        private string _documentId;
        private string _documentName;

        public string DocumentID
        {
            get => _documentId;
            set
            {
                _documentId = value;
            }
        }

        public string DocumentName
        {
            get => _documentName;
            set
            {
                _documentName = value;
            }
        }

        public MyIdCardtData()
        {
        }
    }
}
