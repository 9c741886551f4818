using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.LocalStorage.Helpers;
using SelsaTor.Services.Responses;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// The photos picked for a claim (up to IMAGE_UPLOAD_BATCH_COUNT) and their upload, one slot
    /// per photo, once the claim has its ID. Picked photos are kept on the device (media_files)
    /// until they are uploaded, so the step shows them again when it is opened again.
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

                    SetBusy(true);

                    // The images are added to the collection first, so they show at once. Saving
                    // them and updating their status then runs on a worker thread.
                    Task.Run(async () =>
                      {
                          Task<bool> t = Task.Run(() => addImages_download_task(pickedImages));

                          await t;

                          // The busy state is UI state, so it is reset on the main thread. The
                          // callback below still runs on the worker thread.
                          Device.BeginInvokeOnMainThread(() =>
                          {
                              SetBusy(false);
                          });

                          _onSelectedImagesUpdated?.Invoke();
                      });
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
        /// Each picked image gets the next ImageID, which the delete command names it by. The list
        /// changes on the main thread; a photo already in it (the same media_files row) is not
        /// added twice.
        /// </summary>
        void AddImages(IList<MediaFile> pickedImages)
        {
            if (Device.IsInvokeRequired)
            {
                Device.BeginInvokeOnMainThread(() => AddImages(pickedImages));
                return;
            }

            foreach (var image in pickedImages.Where(p => p.ID == 0 || !_selectedImages.Any(s => s.ID == p.ID)))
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
                var image = _selectedImages.FirstOrDefault(m => m.ImageID == imageID);
                _selectedImages.Remove(image);
                ImageViewHeight = _selectedImages.Count > 0 ? 120 : 0;

                // A removed photo does not come back when the step is opened again. Its own record is
                // marked too: while its copy is being made, setFileStatus writes the row from it.
                if (image != null)
                    lock (image)
                    {
                        image.Deleted = true;
                        SelsaTorDataStore.Connection.Execute("update media_files set deleted = 1 where ID = ?", image.ID);
                    }
            }
        }

        /// <summary>
        /// Run when the photo step's page appears: shows the photos kept from earlier picks and
        /// cleans up the kept files of uploaded photos.
        /// </summary>
        public async void InitUpload()
        {
            SetBusy(true);

            await Task.Run(async () =>
            {
                Task<bool> taskAddImages = null;

                // Pending images are reloaded only when online and both permission checks pass.
                // Otherwise taskAddImages stays null and is skipped.
                if (CrossConnectivity.Current.IsConnected.Equals(true))
                {
                    // only add images on online mode

                    if (await RequestCameraPermission())
                    {
                        if (await RequestStoragePermission())
                        {
                            taskAddImages = Task.Run(() => addImages());
                        }
                    }
                }

                // Expiry cleanup starts right away and runs alongside addImages. The awaits that
                // follow only wait for both to finish, in this order.
                Task<bool> taskRemoveExpiredImages = Task.Run(() => removeExpiredImages());

                if (taskAddImages != null)
                {
                    await taskAddImages;
                }

                await taskRemoveExpiredImages;
            });

            // This runs after the whole background block has finished.
            SetBusy(false);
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

            // The callback fires only after the database row (the image's ID there) has been
            // updated.
            Task<bool> taskUpdate = Task.Run(() => updateUploadDone(image?.ID ?? 0));

            await taskUpdate;

            _onSelectedImagesUpdated?.Invoke();
        }

        async Task<bool> addImages()
        {
            // These are rows that are pending (status 0) and not deleted, left from earlier pick
            // sessions.
            var sql = @"select * from media_files where mediaStatus = 0 and deleted = 0";

            var result = SelsaTorDataStore.Connection.Query<MediaFile>(sql);

            if (result.Count > 0)
            {
                AddImages(result);

                await addImages_download_task(result);
            }

            return await Task.FromResult(true);
        }

        async Task<bool> removeExpiredImages()
        {
            var sql = "select * from media_files where deleted = 0 and expire < ? and mediaStatus = ?";

            try
            {
                // The cutoff is one day before now. Only rows marked Exported, not yet deleted and
                // with an expire value below this cutoff are removed.
                var result = SelsaTorDataStore.Connection.Query<MediaFile>(sql, DateTimeOffset.Now.ToUnixTimeMilliseconds() - Constants.MILLISECONDS_DAY, (int)MediaStatus.Exported);

                if (result.Count.Equals(0).Equals(false))
                {
                    foreach (var m in result)
                    {
                        // The file is deleted before its row is flagged deleted. If the file
                        // deletion throws, that row keeps deleted = 0 and the loop stops. The
                        // catch below ends the pass, and the remaining rows are picked up on a
                        // later run.
                        File.Delete(m.GetFullPath());

                        var sqlDelete = "update media_files set deleted = 1 where ID = ?";

                        SelsaTorDataStore.Connection.Execute(sqlDelete, m.ID);
                    }
                }
            }
            catch (Exception)
            {

            }

            return await Task.FromResult(true);
        }

        /// <summary>
        /// Each file moves from Processing to Uploading once saved to its full path. On any
        /// exception it is marked Failed and the failure is logged. The loop then goes on with the
        /// next file, so one bad file does not stop the rest.
        /// </summary>
        async Task<bool> addImages_download_task(IList<MediaFile> result)
        {
            foreach (var m in result)
            {
                try
                {
                    // The status is set before the save, so a file interrupted mid-save is left as
                    // Processing rather than pending.
                    await setFileStatus(m, MediaStatus.Processing);

                    var fullPath = m.GetFullPath();

                    await m.SaveAsync(fullPath);

                    await setFileStatus(m, MediaStatus.Uploading);
                }
                catch (Exception ex)
                {
                    await setFileStatus(m, MediaStatus.Failed);

                    Console.WriteLine("{0}.addImages_download_task: {1} {2}", DisplayName, m.Path, ex);
                }
            }

            return await Task.FromResult(true);
        }

        async Task<bool> updateUploadDone(int imageID)
        {
            var sql = "update media_files set expire = ?,mediaStatus = ? where ID = ?";

            // The stored expire is one day before the upload finished. Measured against
            // removeExpiredImages' cutoff, which is now minus one day, the row qualifies on any
            // later run. For example, an upload marked done at time T becomes eligible once the
            // clock passes T.
            SelsaTorDataStore.Connection.Execute(sql, DateTimeOffset.Now.ToUnixTimeMilliseconds() - Constants.MILLISECONDS_DAY, (int)MediaStatus.Exported, imageID);

            return await Task.FromResult(true);
        }

        /// <summary>
        /// Keeps the photo's media_files row at the given status; the first status adds the row.
        /// </summary>
        Task setFileStatus(MediaFile m, MediaStatus status)
        {
            lock (m)
            {
                m.MediaStatus = status;

                if (m.ID == 0)
                    SelsaTorDataStore.Connection.Insert(m);
                else
                    SelsaTorDataStore.Connection.Update(m);
            }

            return Task.CompletedTask;
        }
    }
}
