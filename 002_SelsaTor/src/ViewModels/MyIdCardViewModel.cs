using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using SelsaTor.Helpers;
using System.IO;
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
        /// <summary>
        /// These fields are only written through their setters in this file.
        /// </summary>
        private bool _myIdAvailable;
        private bool _docsAvailable;
        private string _myIdCardName;
        private string _myIdCardID;
        private string folderPath;
        private string tempDocumentFilePrefix;
        private ObservableCollection<Document> _documentsCollection;

        public bool MyIdAvailable {
            set {
                if (_myIdAvailable != value) {
                    _myIdAvailable = value;
                }
            }
        }

        public bool DocsAvailable {
            set {
                if (_docsAvailable != value) {
                    _docsAvailable = value;
                }
            }
        }

        public string MyIdCardName {
            set {
                if (_myIdCardName != value) {
                    _myIdCardName = value;
                }
            }
        }

        public string MyIdCardID {
            set {
                if (_myIdCardID != value) {
                    _myIdCardID = value;
                }
            }
        }

        public ObservableCollection<Document> DocumentsCollection {
            set {
                _documentsCollection = value;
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

         
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageDisappearing()
        {
        
        }
            
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentsCollectionFromData(List<DocumentData> documentDataList)
        {
            
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_ViewDocumentCommand(Document document)
        {
            PopupLoadingViewModel.Display();
            await DownloadDocument(document);
            // Opens whatever file folderPath points to after the download, so DownloadDocument
            // must leave the file path in folderPath.
            await Launcher.OpenAsync(new OpenFileRequest{ File = new ReadOnlyFile(folderPath)});
            PopupLoadingViewModel.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_EmailDocumentCommand(Document document)
        {
            PopupLoadingViewModel.Display();
            await DownloadDocument(document);
            // The attachment comes from the same folderPath written by DownloadDocument.
            List<EmailAttachment> attachments = new List<EmailAttachment> { new EmailAttachment(folderPath) };
            // Subject and body are empty; only the attachment carries content.
            EmailMessage message = new EmailMessage(string.Empty, string.Empty, "noreply@mail.com") { Attachments = attachments };
            await Email.ComposeAsync(message);
            PopupLoadingViewModel.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_DownloadDocCommand(Document document)
        {
            PopupLoadingViewModel.Display();
            // Storage permission is checked and requested only on Android, before the download;
            // the request result is not used.
            if (Device.RuntimePlatform == Device.Android) {
                PermissionStatus wstatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
                if (wstatus != PermissionStatus.Granted) {
                    var status = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
                }
            }
            await DownloadDocument(document);

            if (Device.RuntimePlatform == Device.Android) {
                var dependencyService = MyApp.Services.Resolve<IPermissionsManager>();
                // The file is saved to external storage only when write permission is held at this
                // point; otherwise permission is requested again and nothing is saved.
                if (await dependencyService.CheckWriteExternalStoragePermissionAsync()) {
                    AndroidFileManager androidFileManager = new AndroidFileManager();
                    // Saves with the "image/jpeg" MIME type whatever the document type.
                    AndroidFileManager.Save(folderPath, "image/jpeg");

                } else {
                    await CrossPermissions.Current.RequestPermissionsAsync(Plugin.Permissions.Abstractions.Permission.Storage);
                    // On this branch Close runs twice, once here and again below.
                    PopupLoadingViewModel.Close();
                }
            }
            PopupLoadingViewModel.Close();

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_PrintDocumentCommand(Document document)
        {
            PopupLoadingViewModel.Display();
            await DownloadDocument(document);
            PdfHelper helper = new PdfHelper();
            // Printing uses the file at folderPath, so the download must finish first.
            helper.PrintPdf(folderPath);
            PopupLoadingViewModel.Close();


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void LoadCustomerInformation(ServiceResponseBase serviceResponse)
        {

            await LoadDocumentsList();
           
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDocumentState()
        {
        
        }
       
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadMyIdState()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void FetchDocumentsResponse(ServiceResponse<Documents> serviceResponse)
        {
            if (serviceResponse.Success)
            {
                // The English document list is stored globally before the localized list fills the
                // collection.
                CustomerLanguages.currentCustomerDocs = serviceResponse.Data.enDocuments;
                LoadDocumentsCollectionFromData(serviceResponse.Data.documents);

            }
            // Loading is marked finished even when the response failed, so the loading state
            // always ends.
            userDetailsLoaded = true;
            LoadingEnded();
        }
    }
}
