/*
 * Reads a document path from the shared settings once, in the constructor, and exposes it as the
 * bindable PDFUri, alongside a zoom level the view can read and set.
 */
using System;
using System.Linq;

using Plugin.Media;
using Plugin.Media.Abstractions;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class OpenDocumentViewModel : PageViewModelBase
    {
        #region Constants

        #endregion
        #region Observable properties

        /// <summary>
        /// Holds whatever string the settings held when it was read, including null.
        /// </summary>
        string _pdfUri;
        public string PDFUri
        {
            get => _pdfUri;
            set
            {
                // The setter raises a change notification on every assignment, even when the new
                // value equals the old one.
                _pdfUri = value;
                OnPropertyChanged(nameof(PDFUri));
            }
        }

        int _zoomLevel;
        /// <summary>
        /// No range is enforced here; it starts at 0 until the view sets it.
        /// </summary>
        public int ZoomLevel
        {
            get => _zoomLevel;
            set
            {
                _zoomLevel = value;
                OnPropertyChanged(nameof(ZoomLevel));
            }
        }

        #endregion
        #region Fields

        /// <summary>
        /// The tick count makes the temp file prefix differ between instances created at different
        /// times.
        /// </summary>
        string tempIDFilePrefix = $"SelsaTorTempIDFile_OpenDocument_{DateTime.Now.Ticks}";

        #endregion
        #region Constructors

        public OpenDocumentViewModel()
        {
            // The path is read only at construction, so a later change to
            // SettingsService.OpenPDFPath is not shown unless LoadDocuments runs again.
            LoadDocuments();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Shows the file the documents page left in SettingsService.OpenPDFPath.
        /// </summary>
        void LoadDocuments()
        {
            PDFUri = SettingsService.Instance.OpenPDFPath;
        }

        #endregion
    }
}
