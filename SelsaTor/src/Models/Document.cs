/*
 * Shapes the document data the app reads and shows. DocumentsTest and Documents are
 * Newtonsoft.Json targets whose Table1 or Table array holds rows mapped from the keys ID, Desc and
 * DocumentBytes; DocTable also maps SharePath and DocFileName. Document is the per-row object for
 * the list screen: each instance builds its four button labels and four commands once, in its
 * constructor, and each command posts the instance under its own message constant. DocumentData
 * keeps only an ID and a name. The setters in these classes only store values and raise no change
 * notifications.
 */
using System.Collections.Generic;
using System.Windows.Input;
using SelsaTor.Common;
using Xamarin.Forms;

namespace SelsaTor.Models
{
    public class DocumentsTest
    {
        /// <summary>
        /// With no JsonProperty here, the JSON key is matched to the name Table1 (Newtonsoft
        /// matches names case-insensitively when reading), and a missing key leaves the list null.
        /// </summary>
        public IList<Table1> Table1 { get; set; }

        /// <summary>
        /// The first document SoapServiceProduction reads from a "name;url" record locator.
        /// </summary>
        public string FileName { get; set; }

        public System.Uri DocumentUrl { get; set; }
    }

  

    public class Documents
    {
        public IList<DocTable> Table { get; set; }

        /// <summary>
        /// The first document SoapServiceProduction reads from a "name;url" record locator.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Newtonsoft reads this System.Uri from a JSON string, and an absent key leaves it null.
        /// </summary>
        public System.Uri DocumentUrl { get; set; }
    }


    public class Table1
    {
        private string _Documentid;

        [Newtonsoft.Json.JsonProperty("ID")]
        public string DocumentID
        {
            get { return _Documentid; }
            set
            {
                if (_Documentid != value)
                {
                    _Documentid = value;
                }
            }
        }

        private string _Documentname;

        [Newtonsoft.Json.JsonProperty("Desc")]
        public string DocumentName
        {
            get { return _Documentname; }
            set
            {
                if (_Documentname != value)
                {
                    _Documentname = value;
                }
            }
        }

        private string _Documentdata;

        /// <summary>
        /// The JSON DocumentBytes value is kept as the string received; nothing in this class
        /// decodes it to bytes.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("DocumentBytes")]
        public string DocumentData
        {
            get { return _Documentdata; }
            set
            {
                if (_Documentdata != value)
                {
                    _Documentdata = value;
                }
            }
        }


    }

    public class DocTable
    {
        private string _Documentid;

        [Newtonsoft.Json.JsonProperty("ID")]
        public string DocumentID
        {
            get { return _Documentid; }
            set
            {
                if (_Documentid != value)
                {
                    _Documentid = value;
                }
            }
        }

        private string _Documentname;

        [Newtonsoft.Json.JsonProperty("Desc")]
        public string DocumentName
        {
            get { return _Documentname; }
            set
            {
                if (_Documentname != value)
                {
                    _Documentname = value;
                }
            }
        }

        private string _Documentdata;

        [Newtonsoft.Json.JsonProperty("DocumentBytes")]
        public string DocumentData
        {
            get { return _Documentdata; }
            set
            {
                if (_Documentdata != value)
                {
                    _Documentdata = value;
                }
            }
        }

        private string _DocumentPath;

        /// <summary>
        /// SharePath and DocFileName exist only on DocTable. Rows read into Table1 drop those keys,
        /// because Newtonsoft skips JSON members that have no matching property by default.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("SharePath")]
        public string DocumentPath
        {
            get { return _DocumentPath; }
            set
            {
                if (_DocumentPath != value)
                {
                    _DocumentPath = value;
                }
            }
        }


        private string _DocFileName;

        [Newtonsoft.Json.JsonProperty("DocFileName")]
        public string DocFileName
        {
            get { return _DocFileName; }
            set
            {
                if (_DocFileName != value)
                {
                    _DocFileName = value;
                }
            }
        }

    }
    /// <summary>
    /// Row bound to a document list screen. Its buttons send the row through MessagingCenter to
    /// the page's view model.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// AppResources values are copied once per instance into getter-only properties, so rows
        /// built before those values change keep the old labels.
        /// </summary>
        public Document()
        {
            ViewButtonText = AppResources.ViewButtonText;
            EmailButtonText = AppResources.EmailButtonText;
            DownloadButtonText = AppResources.DownloadButtonText;
            PrintButtonText = AppResources.PrintButtonText;

            // MessagingCenter.Send(this, ...) uses Document as the sender type, so a subscriber
            // receives these only if it subscribes with Document as its sender type and the same
            // message constant. Each lambda captures this row, which tells the receiver which
            // document was tapped. No canExecute is given, so the commands are always enabled.
            ViewDocCommand = new Command(() => MessagingCenter.Send(this, Constants.VIEW_DOCUMENT_MESSAGE_CONTRACT));
            EmailDocCommand = new Command(() => MessagingCenter.Send(this, Constants.EMAIL_DOCUMENT_MESSAGE_CONTRACT));
            DownloadDocCommand = new Command(() => MessagingCenter.Send(this, Constants.DOWNLOAD_DOCUMENT_MESSAGE_CONTRACT));
            PrintDocCommand = new Command(() => MessagingCenter.Send(this, Constants.PRINT_DOCUMENT_MESSAGE_CONTRACT));
        }

        private string _DocumentID;
        public string DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                if (_DocumentID != value)
                {
                    _DocumentID = value;
                }
            }
        }

        private string _DocumentName;
        public string DocumentName
        {
            get
            {
                return _DocumentName;
            }
            set
            {
                if (_DocumentName != value)
                {
                    _DocumentName = value;
                }
            }
        }

        private string _DocumentPath;
        public string DocumentPath
        {
            get
            {
                return _DocumentPath;
            }
            set
            {
                if (_DocumentPath != value)
                {
                    _DocumentPath = value;
                }
            }
        }

        /// <summary>
        /// The backing field is named _DocumentData but the property is DocumentDataString, so
        /// bindings and mapping code must use the property name.
        /// </summary>
        private string _DocumentData;
        public string DocumentDataString
        {
            get
            {
                return _DocumentData;
            }
            set
            {
                if (_DocumentData != value)
                {
                    _DocumentData = value;
                }

            }
        }

        public string ViewButtonText { get; }
        public string EmailButtonText { get; }
        public string DownloadButtonText { get; }
        public string PrintButtonText { get; }

        public ICommand ViewDocCommand { get; }
        public ICommand EmailDocCommand { get; }
        public ICommand DownloadDocCommand { get; }
        public ICommand PrintDocCommand { get; }

    }

    /// <summary>
    /// A lighter record with only an ID and a name; it carries neither the content string nor the
    /// path that Document holds.
    /// </summary>
    public class DocumentData
    {
        private string _DocumentID;
        public string DocumentID
        {
            get
            {
                return _DocumentID;
            }
            set
            {
                if (_DocumentID != value)
                {
                    _DocumentID = value;
                }
            }
        }

        private string _DocumentName;
        public string DocumentName
        {
            get
            {
                return _DocumentName;
            }
            set
            {
                if (_DocumentName != value)
                {
                    _DocumentName = value;
                }
            }
        }

    }
}
