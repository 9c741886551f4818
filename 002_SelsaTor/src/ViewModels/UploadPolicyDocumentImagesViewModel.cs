using System;
using System.Collections.ObjectModel;
using System.Linq;

using PermissionsStatus = Plugin.Permissions.Abstractions.PermissionStatus;
using PermissionsPlugin = Plugin.Permissions;

using Xamarin.Forms;

using SelsaTor.Models;
using SelsaTor.Globalisation;
using SelsaTor.HelperServices.Interfaces;
using SelsaTor.Views;
using SelsaTor.Services.Requests;
using SelsaTor.Services.Responses;
using static SelsaTor.Models.Enums;
using System.IO;

namespace SelsaTor.ViewModels
{
    public partial class UploadPolicyDocumentImagesViewModel : PageViewModelBase
    {
        bool _hasAlertedMaxDocumentImages = false;
        bool _hasSelectedDocumentImage = false;
        bool _enableUploadDocumentImage = true;
        bool _isSubmitting = false;

        bool _hasSubscribedImagePicker = false;

        int _lastDocumentImageID = 0;
        int _documentImageViewHeight = 1;

        string _documentImageDescription;
        ObservableCollection<MediaFile> _selectedDocumentImages;

        Action _onSelectedDocumentImagesUpdated;

        public bool IsSubmitting { set { _isSubmitting = value; OnPropertyChanged(); } }
        public string DocumentImageDescription { set { _documentImageDescription = value; OnPropertyChanged(); } }
        public int DocumentImageViewHeight { set { _documentImageViewHeight = value; OnPropertyChanged(); } }
        public bool EnableUploadDocumentImage { set { _enableUploadDocumentImage = value; OnPropertyChanged(); } }
        public bool HasSelectedDocumentImage { set { _hasSelectedDocumentImage = value; OnPropertyChanged(); } }
        public ObservableCollection<MediaFile> SelectedDocumentImages { set { _selectedDocumentImages = value; OnPropertyChanged(); } }

        public Action OnSelectedDocumentImagesUpdated { set { _onSelectedDocumentImagesUpdated = value; } }

        Command _backToMenu;
        public Command BackToMenu { get { return _backToMenu; } }

        Command _selectDocumentImage;
        public Command SelectDocumentImage { get { return _selectDocumentImage; } }

        Command<int> _deleteDocumentImage;
        public Command<int> DeleteDocumentImage { get { return _deleteDocumentImage; } }

        Command _uploadDocumentImage;
        public Command UploadDocumentImage { get { return _uploadDocumentImage; } }

        public UploadPolicyDocumentImagesViewModel()
        {
            PageTitle = "MENU_ITEM_POLICY_DOCUMENT_IMAGES_LABEL";
            CurrentPage = AppPage.UPLOAD_DOCUMENT_IMAGES;

            _selectedDocumentImages = new ObservableCollection<MediaFile>();

            // Back, delete and upload are blocked while submitting so the batch cannot change
            // mid-upload. Select has no CanExecute predicate, so it stays enabled.
            _backToMenu = new Command(() => Handle_BackToMenu(), () => !_isSubmitting);
            _selectDocumentImage = new Command(async () =>
            {
                // Storage permission is checked first; the camera check happens only after storage
                // is granted, and the picker opens only if both are.
                bool result = await HasImageStoragePermission();
                if (!result) return;

                result = await HasCameraPermission();
                if (result) SelectPolicyDocumentImage();

                return;
            });
            _deleteDocumentImage = new Command<int>((imageID) => this.Handle_DeleteDocumentImage(imageID), (imageID) => !_isSubmitting && _selectedDocumentImages.Any());
            _uploadDocumentImage = new Command(() => InitUpload(), () => !_isSubmitting && _selectedDocumentImages.Any());
        }

        public override void OnPageAppearing()
        {
            if (!this._hasSubscribedImagePicker)
            {
                // Removing before adding keeps a single subscription even if the flag was reset
                // while the handler stayed attached, so one pick never adds an image twice.
                Xamarin.Forms.DependencyService.Get<IImagePicker>().OnDocumentImagePickedCompleted -= ImageService_OnDocumentImagePickedCompleted;
                Xamarin.Forms.DependencyService.Get<IImagePicker>().OnDocumentImagePickedCompleted += ImageService_OnDocumentImagePickedCompleted;

                this._hasSubscribedImagePicker = true;
            }
        }

        public override void OnPageDisappearing()
        {
            // Clearing the flag here means returning to the page never finds the commands disabled
            // by an upload that was left unfinished.
            _isSubmitting = false;
            _hasSubscribedImagePicker = false;

            Xamarin.Forms.DependencyService.Get<IImagePicker>().OnDocumentImagePickedCompleted -= ImageService_OnDocumentImagePickedCompleted;
        }

        public async void ImageService_OnDocumentImagePickedCompleted(object sender, MediaPickCompletedEventArgs args)
        {
            // Video and gallery picks are validated differently from camera captures, based only
            // on the sender's type.
            bool isVideoOrGalleryImage = (sender is VideoPicker || sender is GalleryImagePicker) ? true : false;

            FileStreamResult validFileStream = await ValidatePickedImageFileStream(args.PickedMediaFile, isVideoOrGalleryImage);
            if (validFileStream.IsValid)
            {
                if (_selectedDocumentImages.Count > 0)
                {
                    // IDs of images added after the first count down from the lowest ID in use or
                    // the last-used counter, whichever is lower, so a new ID never repeats one
                    // still in the list. Example: with IDs 0 and -1 present and the counter at 2,
                    // the next image gets -2.
                    int minSlotId = _selectedDocumentImages.Select(n => n.ImageID).Concat(new int[] { _lastDocumentImageID }).Min() - 1;
                    _selectedDocumentImages.Add(new MediaFile(minSlotId, args.PickedMediaFile.Path, validFileStream.ImageData));
                }
                else
                    _selectedDocumentImages.Add(new MediaFile(_lastDocumentImageID, args.PickedMediaFile.Path, validFileStream.ImageData));

                // The counter rises on every add while IDs after the first go down; when the list
                // empties, the next first image takes the counter's value, which lies above every
                // ID handed out before.
                _lastDocumentImageID += 1;

                // Each row is 50 units and an extra 10 is added here, so two images give 110.
                // After a delete the height is Count * 50 without the 10.
                DocumentImageViewHeight = (_selectedDocumentImages.Count * 50) + 10;

                this.HasSelectedDocumentImage = true;
                this.EnableUploadDocumentImage = true;

                _deleteDocumentImage.ChangeCanExecute();
                _uploadDocumentImage.ChangeCanExecute();
            }
        }

        void Handle_BackToMenu()
        {
            base.PopToRoot();
        }

        /// <summary>
        /// This is a linear search by ImageID. An ID that is not found changes nothing and raises
        /// no error.
        /// </summary>
        void Handle_DeleteDocumentImage(int imageID)
        {
            int index = -1;
            for (int i = 0; i < _selectedDocumentImages.Count; i++)
            {
                if (_selectedDocumentImages[i].ImageID == imageID)
                {
                    index = i;
                    break;
                }
            }

            if (index != -1)
            {
                _selectedDocumentImages.RemoveAt(index);

                DocumentImageViewHeight = _selectedDocumentImages.Count * 50;
                _deleteDocumentImage.ChangeCanExecute();

                // Both branches refresh upload's CanExecute, but only an emptied list clears the
                // selection and upload flags.
                if (!_selectedDocumentImages.Any())
                {
                    this.HasSelectedDocumentImage = false;
                    this.EnableUploadDocumentImage = false;

                    _uploadDocumentImage.ChangeCanExecute();
                }
                else
                    _uploadDocumentImage.ChangeCanExecute();
            }
        }

        async void InitUpload()
        {
            // IsSubmitting must be set before the ChangeCanExecute calls, because every CanExecute
            // predicate reads _isSubmitting.
            this.IsSubmitting = true;

            _backToMenu.ChangeCanExecute();
            _selectDocumentImage.ChangeCanExecute();
            _deleteDocumentImage.ChangeCanExecute();
            _uploadDocumentImage.ChangeCanExecute();

            // The warning is shown without being awaited, so the upload calls below begin while it
            // is still on screen.
            this.PromptMessageToUser("WARNING_TITLE", "WARNING_UPLOAD_NOTIFICATION_MESSAGE", "OK", "WARNING_CANCEL", () => PopPage());

            bool result = await this.DeductCustomerClaim();
            if (!result)
            {
                // When DeductCustomerClaim returns false, the batch is validated. Success keeps
                // the page in its submitting state, and failure unlocks the commands.
                result = await this.ValidateUploadBatch();
                this.IsSubmitting = !result;

                _backToMenu.ChangeCanExecute();
                _selectDocumentImage.ChangeCanExecute();
                _deleteDocumentImage.ChangeCanExecute();
                _uploadDocumentImage.ChangeCanExecute();
            }
        }

        /// <summary>
        /// This removes one uploaded image by ID. The submitting state ends only when the list is
        /// empty, so a partly finished batch keeps back, delete and upload disabled.
        /// </summary>
        void UpdateUploadDone(int imageID)
        {
            int index = -1;
            for (int i = 0; i < _selectedDocumentImages.Count; i++)
            {
                if (_selectedDocumentImages[i].ImageID == imageID)
                {
                    index = i;
                    break;
                }
            }

            if (index != -1)
            {
                _selectedDocumentImages.RemoveAt(index);
                if (!_selectedDocumentImages.Any())
                {
                    this.HasSelectedDocumentImage = false;
                    this.EnableUploadDocumentImage = false;

                    this.IsSubmitting = false;
                }
            }

            // CanExecute is refreshed even when the ID was not found, so the buttons always
            // reflect the current _isSubmitting.
            _backToMenu.ChangeCanExecute();
            _selectDocumentImage.ChangeCanExecute();
            _deleteDocumentImage.ChangeCanExecute();
            _uploadDocumentImage.ChangeCanExecute();
        }
    }
}
