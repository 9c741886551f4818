using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Views.Shared;
using Plugin.Connectivity;
using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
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
            set => SetProperty(ref _imageViewHeight, value);
        }

        public PageViewModelBase ParentViewModel
        {
            set => SetProperty(ref _parentViewModel, value);
        }

        public ObservableCollection<MediaFile> SelectedImages
        {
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
            PageTitle = "Upload Images";

            // The command can only execute while the view model is not busy.
            _selectImages = new Xamarin.Forms.Command(async () => await MediaService.PickImageAsync(), () => !IsBusy);
            _deleteImage = new Xamarin.Forms.Command<int>(Handle_DeleteImage);
        }

        public void SubscribeMediaPickedEvent()
        {
            MediaService.OnMediaPickedCompleted += ImageService_OnMediaPickedCompleted;
        }

        public void UnSubscribeMediaPickedEvent()
        {
            MediaService.OnMediaPickedCompleted -= ImageService_OnMediaPickedCompleted;
        }

        public void ImageService_OnMediaPickedCompleted(object sender, MediaPickCompletedEventArgs args)
        {
            var pickedImages = args.MediaFiles;

            // This is true only when the list is non-null and has at least one item. A null list
            // makes the `?.` yield null, and `?? false` turns that into false.
            if (!pickedImages?.Count.Equals(0) ?? false)
            {
                // The limit counts images already selected plus the new batch. A batch that would
                // exceed it is rejected whole. For example, with a maximum of 10, 7 selected and 4
                // picked, none are added.
                if ((pickedImages.Count + _selectedImages.Count) <= AppSettings.MaxImages)
                {
                    AddImages(pickedImages);

                    SetBusy(true);

                    showLoader();

                    // The images are added to the collection first, so they show at once. Saving
                    // them and updating their status then runs on a worker thread.
                    Task.Run(async () =>
                      {
                          Task<bool> t = Task.Run(() => addImages_download_task(pickedImages));

                          await t;

                          // The loader and the busy state are UI state, so they are reset on the
                          // main thread. The callback below still runs on the worker thread.
                          Device.BeginInvokeOnMainThread(() =>
                          {
                              hideLoader();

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
                            await App.Current.MainPage.DisplayAlert($"Max {AppSettings.MaxImages} Images", $"Selected images exceeded the maximum {AppSettings.MaxImages} image selection limit", "Ok");
                        });
                    }
                }
            }
        }

        async void Handle_DeleteImage(int imageID)
        {
            var answer = await App.Current.MainPage.DisplayAlert("Delete Image", "Are you sure about deleting this image?", "Yes", "Cancel");

            if (answer.Equals(true))
            {
                // The command parameter is used as a position in SelectedImages, not as a database
                // ID.
                _selectedImages.RemoveAt(imageID);
            }
        }

        public async void InitUpload()
        {
            SetBusy(true);

            showLoader();

            await Task.Run(async () =>
            {
                Task<bool> taskAddImages = null;

                // Pending images are reloaded only when online and both permission checks pass.
                // Otherwise taskAddImages stays null and is skipped.
                if (CrossConnectivity.Current.IsConnected.Equals(true))
                {
                    // only add images on online mode

                    if (IsCameraPermissionGranted())
                    {
                        if (IsStoragePermissionGranted())
                        {
                            taskAddImages = Task.Run(() => addImages());
                        }
                    }
                }

                // Expiry cleanup and export start right away and run alongside addImages. The
                // awaits that follow only wait for all of them to finish, in this order.
                Task<bool> taskRemoveExpiredImages = Task.Run(() => removeExpiredImages());
                Task<string> taskExport = Task.Run(() => ExportService.ExportAsync());

                if (taskAddImages != null)
                {
                    await taskAddImages;
                }

                await taskRemoveExpiredImages;
                await taskExport;

                Device.BeginInvokeOnMainThread(() =>
                {
                    hideLoader();
                });
            });

            // This runs after the whole background block has finished.
            SetBusy(false);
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
            // The callback fires only after the database row has been updated.
            Task<bool> taskUpdate = Task.Run(() => updateUploadDone(imageID));

            await taskUpdate;

            _onSelectedImagesUpdated?.Invoke();
        }

        async Task<bool> addImages()
        {
            // These are rows that are pending (status 0) and not deleted, left from earlier pick
            // sessions.
            var sql = @"select * from media_files where mediaStatus = 0 and deleted = 0";

            var result = await DatabaseService.Connection.QueryAsync<MediaFile>(sql);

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
                var result = DatabaseService.Connection.Query<MediaFile>(sql, DateTimeOffset.Now.ToUnixTimeMilliseconds() - GlobalService.MillisecondsDay, (int)MediaStatus.Exported);

                if (result.Count.Equals(0).Equals(false))
                {
                    foreach (var m in result)
                    {
                        // The file is deleted before its row is flagged deleted. If the file
                        // deletion throws, that row keeps deleted = 0 and the loop stops. The
                        // catch below ends the pass, and the remaining rows are picked up on a
                        // later run.
                        await MediaService.DeleteImageFile(m.GetFullPath());

                        var sqlDelete = "update media_files set deleted = 1 where ID = ?";

                        await DatabaseService.Connection.ExecuteAsync(sqlDelete, m.ID);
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
                    await MediaService.setFileStatus(m, MediaStatus.Processing);

                    var fullPath = m.GetFullPath();

                    await m.RealmMediaFile.SaveAsync(fullPath);

                    await MediaService.setFileStatus(m, MediaStatus.Uploading);
                }
                catch (Exception ex)
                {
                    await MediaService.setFileStatus(m, MediaStatus.Failed);

                    LogEventService.TraceEvent(LogEvents.Media_add_images_download_task, new Dictionary<string, string>
                    {
                        { ex.Message, ex.ToString() },
                        { "MediaFile", m.ToString() }
                    });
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
            await DatabaseService.Connection.ExecuteAsync(sql, DateTimeOffset.Now.ToUnixTimeMilliseconds() - GlobalService.MillisecondsDay, (int)MediaStatus.Exported, imageID);

            return await Task.FromResult(true);
        }
    }
}
