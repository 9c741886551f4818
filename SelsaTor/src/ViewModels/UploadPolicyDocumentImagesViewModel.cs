/*
 * Drives a page where the user picks document photos up to a batch limit, reviews or deletes them,
 * and uploads them all with one shared description. The select command checks permissions and
 * starts App.ImageService's picker. The picked image comes back later through the
 * OnMediaPickedCompleted event, which is subscribed while the page is shown. Each picked file is
 * read into memory, given a unique ImageID and added to SelectedDocumentImages, and the delete
 * command finds images by that ID. Upload asks the user to confirm, then sends the images one by
 * one and removes each from the list as it succeeds. Every change to the list or to _isSubmitting
 * must be followed by ChangeCanExecute on the commands so their enabled state keeps up.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using PermissionsStatus = Plugin.Permissions.Abstractions.PermissionStatus;
using PermissionsPlugin = Plugin.Permissions;

using Xamarin.Forms;

using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Views;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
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

        /// <summary>
        /// Seed for ImageIDs. It only grows, by one per picked image, and is the ID given when the
        /// list is empty.
        /// </summary>
        int _lastDocumentImageID = 0;
        /// <summary>
        /// Height bound to the view of selected images, recomputed from the count whenever an image
        /// is added or deleted.
        /// </summary>
        int _documentImageViewHeight = 1;

        /// <summary>
        /// One description, sent with every image of the batch.
        /// </summary>
        string _documentImageDescription;
        ObservableCollection<MediaFile> _selectedDocumentImages;

        Action _onSelectedDocumentImagesUpdated;

        public bool IsSubmitting { get { return _isSubmitting; } set { _isSubmitting = value; OnPropertyChanged(); } }
        public string DocumentImageDescription { get { return _documentImageDescription; } set { _documentImageDescription = value; OnPropertyChanged(); } }
        public int DocumentImageViewHeight { get { return _documentImageViewHeight; } set { _documentImageViewHeight = value; OnPropertyChanged(); } }
        public bool EnableUploadDocumentImage { get { return _enableUploadDocumentImage; } set { _enableUploadDocumentImage = value; OnPropertyChanged(); } }
        public bool HasSelectedDocumentImage { get { return _hasSelectedDocumentImage; } set { _hasSelectedDocumentImage = value; OnPropertyChanged(); } }
        public ObservableCollection<MediaFile> SelectedDocumentImages { get { return _selectedDocumentImages; } set { _selectedDocumentImages = value; OnPropertyChanged(); } }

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
            Title = AppResources.UploadDocumentPhotoHeading;

            _selectedDocumentImages = new ObservableCollection<MediaFile>();

            // Back, delete and upload are blocked while submitting so the batch cannot change
            // mid-upload. Select is also blocked once IMAGE_UPLOAD_BATCH_COUNT images are selected.
            _backToMenu = new Command(() => Handle_BackToMenu(), () => !_isSubmitting);
            // Only checks the storage permission and then the camera permission, without
            // requesting either; if one is not granted the command does nothing. The picked image
            // is not returned here but arrives through OnMediaPickedCompleted.
            _selectDocumentImage = new Command(async () =>
            {
                bool result = await HasImageStoragePermission();
                if (!result) return;

                result = await HasCameraPermission();
                if (result) await App.ImageService.PickImageAsync();

                return;
            }, () => !_isSubmitting && _selectedDocumentImages.Count < Constants.IMAGE_UPLOAD_BATCH_COUNT);
            // The can-execute check ignores the ID argument and only needs a non-empty list; an ID
            // that is not in the list is left to Handle_DeleteDocumentImage, which then changes
            // nothing.
            _deleteDocumentImage = new Command<int>((imageID) => this.Handle_DeleteDocumentImage(imageID), (imageID) => !_isSubmitting && _selectedDocumentImages.Any());
            _uploadDocumentImage = new Command(() => InitUpload(), () => !_isSubmitting && _selectedDocumentImages.Any());
        }

        public override void OnPageAppearing()
        {
            if (!this._hasSubscribedImagePicker)
            {
                // Removing before adding leaves a single handler attached, since removing a
                // handler that is not attached has no effect.
                App.ImageService.OnMediaPickedCompleted -= ImageService_OnDocumentImagePickedCompleted;
                App.ImageService.OnMediaPickedCompleted += ImageService_OnDocumentImagePickedCompleted;

                this._hasSubscribedImagePicker = true;
            }
        }

        public override void OnPageDisappearing()
        {
            // The field is set directly, so no property change is raised and the commands'
            // can-execute state is not refreshed here.
            _isSubmitting = false;
            _hasSubscribedImagePicker = false;

            App.ImageService.OnMediaPickedCompleted -= ImageService_OnDocumentImagePickedCompleted;
        }

        /// <summary>
        /// The file is read on a thread-pool thread so the UI thread is not blocked by the read.
        /// </summary>
        public async void ImageService_OnDocumentImagePickedCompleted(object sender, MediaPickCompletedEventArgs args)
        {
            // A picked image is valid when its file has contents.
            byte[] imageData = args.HasPickedImage ? await Task.Run(() => File.ReadAllBytes(args.PickedFiles[0].Path)) : new byte[0];
            // Empty data, either because nothing was picked or because the file is empty, leaves
            // the list and the commands unchanged.
            if (imageData.Length > 0)
            {
                if (_selectedDocumentImages.Count > 0)
                {
                    // A new ID is one below the lowest of the existing IDs and the counter, so it
                    // never matches an image already in the list. Example: the first image gets 0
                    // and the counter becomes 1; the second gets min(0, 1) - 1 = -1; the third
                    // gets min(0, -1, 2) - 1 = -2.
                    int minSlotId = _selectedDocumentImages.Select(n => n.ImageID).Concat(new int[] { _lastDocumentImageID }).Min() - 1;
                    _selectedDocumentImages.Add(new MediaFile(minSlotId, args.PickedFiles[0].Path, imageData));
                }
                else
                    _selectedDocumentImages.Add(new MediaFile(_lastDocumentImageID, args.PickedFiles[0].Path, imageData));

                _lastDocumentImageID += 1;

                // Fifty units per row plus ten, so three images give 160.
                DocumentImageViewHeight = (_selectedDocumentImages.Count * 50) + 10;

                this.HasSelectedDocumentImage = true;
                this.EnableUploadDocumentImage = true;

                // Select may now turn disabled if the batch limit has been reached, while delete
                // and upload become enabled.
                _selectDocumentImage.ChangeCanExecute();
                _deleteDocumentImage.ChangeCanExecute();
                _uploadDocumentImage.ChangeCanExecute();
            }
        }

        void Handle_BackToMenu()
        {
            NavigationService.GoBackAsync();
        }

        void Handle_DeleteDocumentImage(int imageID)
        {
            // Linear search by ImageID; when no image matches, nothing is changed.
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

                // Recomputed as fifty per row without the extra ten added on pick, so two
                // remaining images give 100 and none gives 0.
                DocumentImageViewHeight = _selectedDocumentImages.Count * 50;
                _selectDocumentImage.ChangeCanExecute();
                _deleteDocumentImage.ChangeCanExecute();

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
            // Raising the property updates the view, and the refreshes that follow disable all
            // four commands.
            this.IsSubmitting = true;

            _backToMenu.ChangeCanExecute();
            _selectDocumentImage.ChangeCanExecute();
            _deleteDocumentImage.ChangeCanExecute();
            _uploadDocumentImage.ChangeCanExecute();

            // The warning is awaited, so the upload begins only once the user accepts it; cancel
            // leaves the page.
            if (!await NavigationService.ShowMessage(AppResources.UploadDocumentPhotoHeading, AppResources.UploadImagesText, AppResources.OKText, AppResources.CancelText))
            {
                // Cancelling returns with IsSubmitting still true and the commands still disabled;
                // only OnPageDisappearing resets the field.
                await NavigationService.GoBackAsync();
                return;
            }

            // On success UploadDocumentImages has already shown the message and navigated away, so
            // nothing more is done here.
            bool result = await this.UploadDocumentImages();
            if (!result)
            {
                // A failed batch unlocks the commands, so the images not sent yet can be sent
                // again.
                this.IsSubmitting = false;

                _backToMenu.ChangeCanExecute();
                _selectDocumentImage.ChangeCanExecute();
                _deleteDocumentImage.ChangeCanExecute();
                _uploadDocumentImage.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Runs after each successful send and drops that image from the list by ID; when the last
        /// one goes, submitting ends and the page flags clear. The commands are refreshed in every
        /// case, even when the ID is not found.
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

            _backToMenu.ChangeCanExecute();
            _selectDocumentImage.ChangeCanExecute();
            _deleteDocumentImage.ChangeCanExecute();
            _uploadDocumentImage.ChangeCanExecute();
        }

        /// <summary>
        /// Sends the images one at a time, each in the service slot of its position (One, Two,
        /// Three), the next only after the reply to the one before, because the slots share one
        /// service event. On success the user is told and taken back to the first page of the tab.
        /// </summary>
        async Task<bool> UploadDocumentImages()
        {
            // A copy is iterated because UpdateUploadDone removes each sent image from the live
            // collection, and indexing that shrinking list would skip images.
            List<MediaFile> images = _selectedDocumentImages.ToList();
            for (int slot = 0; slot < images.Count; slot++)
            {
                ServiceResponseBase response = await SendDocumentImage(slot, images[slot]);
                // The loop stops at the first failed reply. Images already sent are gone from the
                // list and the rest stay there, so a later upload starts again at slot 0 with
                // them.
                if (response.HasReturnError)
                {
                    await NavigationService.ShowMessage(AppResources.UploadDocumentPhotoHeading, AppResources.DocumentImagesSubmissionFailed);
                    return false;
                }

                UpdateUploadDone(images[slot].ImageID);
            }

            await NavigationService.ShowMessage(AppResources.UploadDocumentPhotoHeading, AppResources.DocumentImagesSubmitted);
            // After success the page pops to the root instead of going back a single page.
            await NavigationService.PopToRootAsync();
            return true;
        }

        Task<ServiceResponseBase> SendDocumentImage(int slot, MediaFile image)
        {
            // Turns the service's callback into a task: completion.SetResult is passed as the
            // callback, so the awaiting loop resumes when the reply arrives, and not before.
            var completion = new TaskCompletionSource<ServiceResponseBase>();
            var settings = SettingsService.Instance;
            // Only the file name is sent, not the full local path.
            string imageName = Path.GetFileName(image.Path);

            // Slots 0 and 1 use methods One and Two; any higher slot uses Three.
            if (slot == 0)
                App.AsmxManager.UploadPolicyDocumentImageOne(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, imageName, image.ImageData, _documentImageDescription, completion.SetResult);
            else if (slot == 1)
                App.AsmxManager.UploadPolicyDocumentImageTwo(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, imageName, image.ImageData, _documentImageDescription, completion.SetResult);
            else
                App.AsmxManager.UploadPolicyDocumentImageThree(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, imageName, image.ImageData, _documentImageDescription, completion.SetResult);

            return completion.Task;
        }

        async Task<bool> HasImageStoragePermission()
        {
            // Only Granted counts as permission; every other status returns false.
            return await PermissionsPlugin.CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Storage) == PermissionsStatus.Granted;
        }

        async Task<bool> HasCameraPermission()
        {
            return await PermissionsPlugin.CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Camera) == PermissionsStatus.Granted;
        }
    }
}
