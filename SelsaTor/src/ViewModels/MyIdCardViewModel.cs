/*
 * Loads the policy's ID card and documents into one bindable list and acts on view, email,
 * download and print requests for a single document. When the page appears, the view model
 * subscribes to four MessagingCenter messages whose sender is the Document itself, then starts the
 * load. When it disappears, it drops those subscriptions. The ID card request runs first, and its
 * callback fills the list and then asks for the other documents, whose callback adds them and ends
 * the busy state. Each message handler first writes the document to a temporary PDF through
 * DownloadDocument, then reads the shared folderPath to find that file.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using SelsaTor.Common;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Views;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;
using SelsaTor.Services.Interfaces;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public partial class MyIdCardViewModel : PageViewModelBase
    {
        private bool _myIdAvailable;
        private bool _docsAvailable;
        private string _myIdCardName;
        /// <summary>
        /// Its emptiness alone decides MyIdAvailable; it is set only from the first row of a
        /// non-empty ID card response.
        /// </summary>
        private string _myIdCardID;
        /// <summary>
        /// Path of the most recently written temporary PDF, overwritten by every DownloadDocument
        /// call and read by the handler that called it.
        /// </summary>
        private string folderPath;
        /// <summary>
        /// Prefix of temporary file names; document ID "42" gives "SelsaTorTempIDFile_42.pdf" in
        /// the temp folder.
        /// </summary>
        private string tempDocumentFilePrefix = "SelsaTorTempIDFile_";
        private ObservableCollection<Document> _documentsCollection;

        public bool MyIdAvailable {
            get => _myIdAvailable;
            set {
                if (_myIdAvailable != value) {
                    _myIdAvailable = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool DocsAvailable {
            get => _docsAvailable;
            set {
                if (_docsAvailable != value) {
                    _docsAvailable = value;
                    OnPropertyChanged();
                }
            }
        }

        public string MyIdCardName {
            get => _myIdCardName;
            set {
                if (_myIdCardName != value) {
                    _myIdCardName = value;
                    OnPropertyChanged();
                }
            }
        }

        public string MyIdCardID {
            get => _myIdCardID;
            set {
                if (_myIdCardID != value) {
                    _myIdCardID = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, the setter raises PropertyChanged even when the same
        /// instance is assigned again.
        /// </summary>
        public ObservableCollection<Document> DocumentsCollection {
            get => _documentsCollection;
            set {
                _documentsCollection = value;
                OnPropertyChanged();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MyIdCardViewModel()
        {
       

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {

            // Both flags are reset each time the page appears, before any document data is loaded.
            MyIdAvailable = false;
            DocsAvailable = false;

            // The four subscriptions match the four Unsubscribe calls in OnPageDisappearing, which
            // use the same message keys and subscriber.
            MessagingCenter.Subscribe<Document>(this, Constants.VIEW_DOCUMENT_MESSAGE_CONTRACT, Handle_ViewDocumentCommand);
            MessagingCenter.Subscribe<Document>(this, Constants.EMAIL_DOCUMENT_MESSAGE_CONTRACT, Handle_EmailDocumentCommand);
            MessagingCenter.Subscribe<Document>(this, Constants.DOWNLOAD_DOCUMENT_MESSAGE_CONTRACT, Handle_DownloadDocCommand);
            MessagingCenter.Subscribe<Document>(this, Constants.PRINT_DOCUMENT_MESSAGE_CONTRACT, Handle_PrintDocumentCommand);
            LoadDocumentsList();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageDisappearing()
        {
            MessagingCenter.Unsubscribe<Document>(this, Constants.VIEW_DOCUMENT_MESSAGE_CONTRACT);
            MessagingCenter.Unsubscribe<Document>(this, Constants.EMAIL_DOCUMENT_MESSAGE_CONTRACT);
            MessagingCenter.Unsubscribe<Document>(this, Constants.DOWNLOAD_DOCUMENT_MESSAGE_CONTRACT);
            MessagingCenter.Unsubscribe<Document>(this, Constants.PRINT_DOCUMENT_MESSAGE_CONTRACT);
        }

        /// <summary>
        /// Lists the ID card first, then the policy documents, which are asked for once the ID card
        /// is in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentsList()
        {
            IsBusy = true;
            // A fresh collection on each load keeps entries from an earlier appearance from being
            // listed twice. It is assigned through the property, so the backing field that
            // LoadDocumentsCollectionFromData adds to is the same instance bound to the view.
            DocumentsCollection = new ObservableCollection<Document>();
            SettingsService settings = SettingsService.Instance;
            // The same three settings values authenticate both requests and pick the policy.
            App.AsmxManager.GetPolicyIdCard(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, idCardResponse =>
            {
                FetchMyIdResponse(idCardResponse);
                // Issued inside the ID card callback, so the documents are appended after the ID
                // card rows, and the documents request only starts once the ID card response has
                // been handled.
                App.AsmxManager.GetPolicyDocuments(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, FetchDocumentsResponse);
            });
        }
            
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentsCollectionFromData(IList<DocTable> documentDataList)
        {
            // Every row is added, so an ID card response with several rows lists all of them,
            // though only the first gives the name and ID.
            foreach (DocTable documentData in documentDataList)
            {
                _documentsCollection.Add(new Document
                {
                    DocumentID = documentData.DocumentID,
                    DocumentName = documentData.DocumentName,
                    DocumentPath = documentData.DocumentPath,
                    DocumentDataString = documentData.DocumentData
                });
            }
        }

        /// <summary>
        /// Decodes the document's bytes into a file and leaves its path in folderPath.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task DownloadDocument(Document document)
        {
            folderPath = Path.Combine(Path.GetTempPath(), $"{tempDocumentFilePrefix}{document.DocumentID}.pdf");
            // DocumentDataString must be valid Base64, since it is decoded whole into memory
            // before the file is created.
            byte[] documentBytes = Convert.FromBase64String(document.DocumentDataString);
            using (FileStream file = File.Create(folderPath))
            {
                await file.WriteAsync(documentBytes, 0, documentBytes.Length);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_ViewDocumentCommand(Document document)
        {
            IsBusy = true;
            await DownloadDocument(document);
            // Opens whatever file folderPath points to after the download, so DownloadDocument
            // must leave the file path in folderPath.
            SettingsService.Instance.OpenPDFPath = folderPath;
            await NavigationService.NavigateToAsync<OpenDocumentWebView>(null);
            IsBusy = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_EmailDocumentCommand(Document document)
        {
            IsBusy = true;
            await DownloadDocument(document);
            // The attachment comes from the same folderPath written by DownloadDocument.
            List<EmailAttachment> attachments = new List<EmailAttachment> { new EmailAttachment(folderPath) };
            // Subject and body are empty; only the attachment carries content.
            // There is no recipient; the user picks one in the composer.
            EmailMessage message = new EmailMessage(string.Empty, string.Empty) { Attachments = attachments };
            await Email.ComposeAsync(message);
            IsBusy = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_DownloadDocCommand(Document document)
        {
            IsBusy = true;
            await DownloadDocument(document);

            // The file is saved into the device's documents folder under the document's name.
            ISaveService saveService = DependencyService.Get<ISaveService>();
            // The temporary file is read back into memory and saved under the document's display
            // name, so "Policy" becomes "Policy.pdf", while the temporary file keeps its ID-based
            // name.
            saveService.SaveToDevice($"{document.DocumentName}.pdf", new MemoryStream(File.ReadAllBytes(folderPath)));
            await NavigationService.ShowMessage(AppResources.MyIDCardMenuHeading, AppResources.DownloadDocumentSuccessIOS);
            IsBusy = false;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_PrintDocumentCommand(Document document)
        {
            IsBusy = true;
            await DownloadDocument(document);
            IPrintService printService = DependencyService.Get<IPrintService>();
            // Printing uses the file at folderPath, so the download must finish first.
            using (FileStream file = File.OpenRead(folderPath))
            {
                // The print service receives the temporary file's name, such as
                // "SelsaTorTempIDFile_42.pdf", not the document's display name, together with an
                // open read stream that is closed once PrintPDF returns.
                printService.PrintPDF(Path.GetFileName(folderPath), file);
            }
            IsBusy = false;


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentState()
        {
            // The count covers the whole collection, ID card rows included, so a single ID card
            // entry with no other documents still makes DocsAvailable true.
            DocsAvailable = _documentsCollection.Count > 0;
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadMyIdState()
        {
            MyIdAvailable = !string.IsNullOrEmpty(_myIdCardID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FetchMyIdResponse(ServiceResponse<Documents> serviceResponse)
        {
            // The count check guards the index into Table. When the response has an error or no
            // rows, the name and ID are left as they were and nothing is added.
            if (!serviceResponse.HasReturnError && serviceResponse.ResponseData.Table.Count > 0)
            {
                MyIdCardName = serviceResponse.ResponseData.Table[0].DocumentName;
                MyIdCardID = serviceResponse.ResponseData.Table[0].DocumentID;
                LoadDocumentsCollectionFromData(serviceResponse.ResponseData.Table);
            }
            // Runs whatever the response held, so MyIdAvailable is always recomputed from the
            // current ID.
            LoadMyIdState();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FetchDocumentsResponse(ServiceResponse<Documents> serviceResponse)
        {
            // This response is judged by Success, while the ID card response is judged by
            // HasReturnError.
            if (serviceResponse.Success)
            {
                LoadDocumentsCollectionFromData(serviceResponse.ResponseData.Table);

            }
            LoadDocumentState();
            // Loading is marked finished even when the response failed, so the loading state
            // always ends.
            IsBusy = false;
        }
    }
}
