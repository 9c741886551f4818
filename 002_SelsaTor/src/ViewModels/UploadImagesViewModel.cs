using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// The photos picked for a claim (up to IMAGE_UPLOAD_BATCH_COUNT) and their upload, one slot
    /// per photo, once the claim has its ID.
    /// </summary>
    public class UploadImagesViewModel : PageViewModelBase
    {
        bool _hasAlertedMaxImages;
        int _lastImageID;
        int _imageViewHeight;
        PageViewModelBase _parentViewModel;
        ObservableCollection<MediaFile> _selectedImages;
        Xamarin.Forms.Command _selectImages;
        Xamarin.Forms.Command<int> _deleteImage;
        Action _onSelectedImagesUpdated;

        public int ImageViewHeight
        {
            get => _imageViewHeight;
            set => SetProperty(ref _imageViewHeight, value);
        }

        public PageViewModelBase ParentViewModel
        {
            set => SetProperty(ref _parentViewModel, value);
        }

        public ObservableCollection<MediaFile> SelectedImages
        {
            get => _selectedImages;
            set => SetProperty(ref _selectedImages, value);
        }

        public Action OnSelectedImagesUpdated
        {
            set => _onSelectedImagesUpdated = value;
        }

        public Xamarin.Forms.Command SelectImages => _selectImages;

        public Xamarin.Forms.Command<int> DeleteImage => _deleteImage;

        public UploadImagesViewModel()
        {
            Title = AppResources.ReportClaimStep8Heading;
            _selectedImages = new ObservableCollection<MediaFile>();

            // The command can only execute while the view model is not busy.
            // The gallery needs the storage permission.
            _selectImages = new Xamarin.Forms.Command(async () =>
            {
                if (await RequestStoragePermission())
                    await App.ImageService.PickImageAsync();
            }, () => !IsBusy);
            _deleteImage = new Xamarin.Forms.Command<int>(Handle_DeleteImage);
        }

        public void SubscribeMediaPickedEvent()
        {
            App.ImageService.OnMediaPickedCompleted += ImageService_OnMediaPickedCompleted;
        }

        public void UnSubscribeMediaPickedEvent()
        {
            App.ImageService.OnMediaPickedCompleted -= ImageService_OnMediaPickedCompleted;
        }

        public void ImageService_OnMediaPickedCompleted(object sender, MediaPickCompletedEventArgs args)
        {
            var pickedImages = args.PickedFiles;

            // This is true only when the list is non-null and has at least one item. A null list
            // makes the `?.` yield null, and `?? false` turns that into false.
            if (!pickedImages?.Count.Equals(0) ?? false)
            {
                // The limit counts images already selected plus the new batch. A batch that would
                // exceed it is rejected whole. For example, with a maximum of 3, 2 selected and 2
                // picked, none are added.
                if ((pickedImages.Count + _selectedImages.Count) <= Constants.IMAGE_UPLOAD_BATCH_COUNT)
                {
                    AddImages(pickedImages);

                    _onSelectedImagesUpdated?.Invoke();
                }
                else
                {
                    // The alert is shown only once for the life of this view model, because the
                    // flag is never reset here.
                    if (_hasAlertedMaxImages.Equals(false))
                    {
                        _hasAlertedMaxImages = true;

                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await NavigationService.ShowMessage(AppResources.ReportClaimStep8Heading, AppResources.ReachedMaximumImageLimit);
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Each picked image gets the next ImageID, which the delete command names it by.
        /// </summary>
        void AddImages(IList<MediaFile> pickedImages)
        {
            foreach (var image in pickedImages)
            {
                image.ImageID = ++_lastImageID;
                image.CanDelete = true;
                _selectedImages.Add(image);
            }

            ImageViewHeight = _selectedImages.Count > 0 ? 120 : 0;
        }

        async void Handle_DeleteImage(int imageID)
        {
            var answer = await App.Current.MainPage.DisplayAlert("Delete Image", "Are you sure about deleting this image?", "Yes", "Cancel");

            if (answer.Equals(true))
            {
                // The command parameter is the image's ImageID, not its position in SelectedImages.
                _selectedImages.Remove(_selectedImages.FirstOrDefault(image => image.ImageID == imageID));
                ImageViewHeight = _selectedImages.Count > 0 ? 120 : 0;
            }
        }

        /// <summary>
        /// Uploads the selected images to the claim, image 1 into slot One, 2 into Two, 3 into
        /// Three, one after the other; onUploaded gets whether every upload succeeded.
        /// </summary>
        public void InitUpload(string claimID, Action<bool> onUploaded)
        {
            IsBusy = true;

            UploadImage(claimID, 0, true, onUploaded);
        }

        /// <summary>
        /// The three slot calls answer on one service event, so each upload starts only when the one
        /// before has answered.
        /// </summary>
        void UploadImage(string claimID, int index, bool allUploaded, Action<bool> onUploaded)
        {
            if (index >= _selectedImages.Count || index >= Constants.IMAGE_UPLOAD_BATCH_COUNT)
            {
                // This runs after every upload has answered.
                IsBusy = false;
                onUploaded?.Invoke(allUploaded);
                return;
            }

            var image = _selectedImages[index];
            image.IsUploading = true;
            var imageName = Path.GetFileName(image.Path);
            var imageAsBytes = File.ReadAllBytes(image.Path);
            var settings = SettingsService.Instance;
            Action<ServiceResponseBase> uploaded = response =>
            {
                UpdateUploadDone(image.ImageID);
                UploadImage(claimID, index + 1, allUploaded && !response.HasReturnError, onUploaded);
            };

            switch (index)
            {
                case 0:
                    App.AsmxManager.UploadReportClaimPhotoOne(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, claimID, imageName, imageAsBytes, uploaded);
                    break;
                case 1:
                    App.AsmxManager.UploadReportClaimPhotoTwo(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, claimID, imageName, imageAsBytes, uploaded);
                    break;
                default:
                    App.AsmxManager.UploadReportClaimPhotoThree(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, claimID, imageName, imageAsBytes, uploaded);
                    break;
            }
        }

        private async Task<bool> RequestCameraPermission()
        {
            bool result = false;

            if (CrossPermissions.IsSupported)
            {
                var permissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);

                if (permissionStatus == PermissionStatus.Granted)
                {
                    result = true;
                }
                else
                {
                    var answer = await App.Current.MainPage.DisplayAlert("Permission denied", $"Camera permission is required to take photos directly from SelsaTor", "Grant permission", "Cancel");

                    if (answer == true)
                    {
                        // request permission
                        var requestResult = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);

                        if (requestResult.TryGetValue(Permission.Camera, out permissionStatus) == true)
                        {
                            if (permissionStatus == PermissionStatus.Granted)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }

            return result;
        }

        private async Task<bool> RequestStoragePermission()
        {
            bool result = false;

            if (CrossPermissions.IsSupported)
            {
                var permissionStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);

                if (permissionStatus == PermissionStatus.Granted)
                {
                    result = true;
                }
                else
                {
                    var answer = await App.Current.MainPage.DisplayAlert("Permission denied", $"Storage permission is required to record video and access gallery images directly from SelsaTor", "Grant permission", "Cancel");

                    if (answer == true)
                    {
                        // request permission
                        var requestResult = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);

                        if (requestResult.TryGetValue(Permission.Storage, out permissionStatus) == true)
                        {
                            if (permissionStatus == PermissionStatus.Granted)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }

            return result;
        }

        public async void UpdateUploadDone(int imageID)
        {
            var image = _selectedImages.FirstOrDefault(m => m.ImageID == imageID);
            if (image != null)
                image.IsUploading = false;

            _onSelectedImagesUpdated?.Invoke();
        }
    }
}
