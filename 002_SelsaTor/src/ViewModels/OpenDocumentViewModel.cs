using System;
using System.Linq;

using Plugin.Media;
using Plugin.Media.Abstractions;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.Requests;
using SelsaTor.Utils;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class OpenDocumentViewModel : PageViewModelBase
    {
        #region Constants

        #endregion
        #region Observable properties

        string _pdfUri;
        public string PDFUri
        {
            set
            {
                _pdfUri = value;
            }
        }

        int _zoomLevel;
        public int ZoomLevel
        {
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
            LoadDocuments();
        }

        #endregion
        #region Methods

        /// <summary>
        /// Fetches the claim's document collections into ClaimData, then loads the files for them.
        /// </summary>
        async void LoadDocuments()
        {
            IsLoading = true;

            ClaimService.Instance
                        .FetchOpenDocument(AppSettings.Instance.AccountId,
                                           async serviceResponse =>
                                           {
                                               if (serviceResponse.IsSucceed)
                                               {
                                                   // Each collection is copied with ToList before
                                                   // storing, so ClaimData holds its own list rather
                                                   // than the response's enumerable; a null collection
                                                   // in a successful response would throw here.
                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.RegistrationPapers),
                                                                                       serviceResponse.Data.Collections.RegistrationPapers.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.ExpertReports),
                                                                                       serviceResponse.Data.Collections.ExpertReports.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.SpareCarReceipts),
                                                                                       serviceResponse.Data.Collections.SpareCarReceipts.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.Receipts),
                                                                                       serviceResponse.Data.Collections.Receipts.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.LorrodorQuotes),
                                                                                       serviceResponse.Data.Collections.LorrodorQuotes.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.LorrodorInvoices),
                                                                                       serviceResponse.Data.Collections.LorrodorInvoices.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.GoInvoices),
                                                                                       serviceResponse.Data.Collections.GoInvoices.ToList());

                                                   ClaimData.Instance.SetClaimProperty(nameof(ClaimData.Instance.OtherInvoices),
                                                                                       serviceResponse.Data.Collections.OtherInvoices.ToList());
                                               }

                                               // File loading runs even when the fetch failed, so
                                               // it then works from whatever collections ClaimData
                                               // already held.
                                               await LoadDocumentFilesAsync();

                                               ServiceHelper.ProcessServiceResponse(serviceResponse);
                                           });
        }

        #endregion
    }
}
