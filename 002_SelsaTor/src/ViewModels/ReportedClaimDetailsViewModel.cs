using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Async.Infrastructure;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using Xamarin.Forms;
using SelsaTor.Helpers;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Linq;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using Plugin.Media;

namespace SelsaTor.ViewModels
{
    public class ReportedClaimDetailsViewModel : PageViewModelBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportedClaimDetailsViewModel() { }

        #region Properties

        public bool IsSubmitting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // A notification is raised only when the value actually changes, which avoids
                // redundant binding updates.
                if (this._isSubmitting != value)
                {
                    this._isSubmitting = value;
                    this.NotifyPropertyChanged(nameof(this.IsSubmitting));
                }
            }
        }

        private bool _hasAlertedMaxImages;
        private bool _isSubmitting;
        private bool _hasSelectedImage;
        private bool _enableSubmit;
        private bool _hasSubscribedImagePicker;
        private int _lastImageID;
        private bool _hasClaimTrackingInformationMessage;
        private int _imageViewHeight;

        private string _notes;
        private string _status;
        private string _claimID;
        private string _claimNumber;
        private string _policyNumber;
        private string _dateOfIncident;
        private string _createdOn;
        private string _claimTrackingInformationMessage;
        private ReportedClaimModel _reportedClaimModel;
        private ObservableCollection<MediaFile> _selectedImages;
        private Command _selectImages;
        private Command _submitCommand;
        private Command<int> _deleteImage;
        private Command _back;
        private Action _onSelectedImagesUpdated;
        public int ImageViewHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                if(this._imageViewHeight != value)
                {
                    this._imageViewHeight = value;
                    this.NotifyPropertyChanged(nameof(this.ImageViewHeight));
                }
            }
        }
        

        public bool EnableSubmit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._enableSubmit)
                {
                    this._enableSubmit = value;
                    this.NotifyPropertyChanged(nameof(this.EnableSubmit));
                }
            }
        }

        public bool HasClaimTrackingInformationMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._hasClaimTrackingInformationMessage != value)
                {
                    this._hasClaimTrackingInformationMessage = value;
                    this.NotifyPropertyChanged(nameof(this.HasClaimTrackingInformationMessage));
                }
            }
        }

        public string ClaimNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._claimNumber)
                {
                    this._claimNumber = value;
                    this.NotifyPropertyChanged(nameof(this.ClaimNumber));
                }
            }
        }

        public string DateOfIncident
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._dateOfIncident)
                {
                    this._dateOfIncident = value;
                    this.NotifyPropertyChanged(nameof(this.DateOfIncident));
                }
            }
        }

        public string ClaimTrackingInformationMessage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._claimTrackingInformationMessage)
                {
                    this._claimTrackingInformationMessage = value;
                    this.NotifyPropertyChanged(nameof(this.ClaimTrackingInformationMessage));
                }
            }
        }

        public string CreatedOn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._createdOn)
                {
                    this._createdOn = value;
                    this.NotifyPropertyChanged(nameof(this.CreatedOn));
                }
            }

        }

        public string Status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._status)
                {
                    this._status = value;
                    this.NotifyPropertyChanged(nameof(this.Status));
                }
            }
        }

        public string PolicyNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._policyNumber)
                {
                    this._policyNumber = value;
                    this.NotifyPropertyChanged(nameof(this.PolicyNumber));
                }
            }
        }

        public string Notes
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != this._notes)
                {
                    this._notes = value;
                    this.NotifyPropertyChanged(nameof(this.Notes));
                }
            }
        }

        public bool HasSelectedImage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (this._hasSelectedImage != value)
                {
                    this._hasSelectedImage = value;
                    this.NotifyPropertyChanged(nameof(this.HasSelectedImage));
                }
            }
        }

        public ObservableCollection<MediaFile> SelectedImages
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Always notifies, even for the same instance, so that replacing the collection
                // makes the view rebind.
                this._selectedImages = value;
                this.NotifyPropertyChanged(nameof(this.SelectedImages));
            }
        }

        public Action OnSelectedImagesUpdated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._onSelectedImagesUpdated = value; 
            }
        }

        public Command SelectImages { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command<int> DeleteImage { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command SubmitCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command Back { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        #endregion

        /// <summary>
        /// Handles the picker's completion event. Adds new, distinct images that have a URL, up to
        /// 10 in total, and gives each one a fresh ID. All of this runs on the UI thread because it
        /// changes the bound collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ImagePickedCompleted(object sender, MediaPickCompletedEventArgs args)
        {
            await this.UIThreadExecutor(() =>
            {
                bool showAlert = false;
                
                // An empty or missing file list leaves the selection unchanged and does not call
                // the callback.
                if (args == null || args.FileList == null || args.FileList.Count == 0)
                {
                    return;
                }

                var existingSelectedImageCount = this._selectedImages.Count;

                /// Add images that are currently not available as eligable files
                foreach(var image in args.FileList)
                {
                    // Files already in the collection are not added a second time when a pick
                    // event repeats them.
                    if (!this._selectedImages.Contains(image))
                    {
                        // The cap of 10 counts images already selected plus the ones accepted so
                        // far in this pick. For example, with 8 selected and 4 new files, two are
                        // added and the other two set showAlert.
                        if((existingSelectedImageCount + 1) > 10)
                        {
                            showAlert = true;
                        }
                        else if (!String.IsNullOrEmpty(image.URL))
                        {
                            existingSelectedImageCount += 1;
                            // IDs come from a counter that only ever increases, so an ID is never
                            // reused after a delete. DeleteImage and UpdateUploadDone find an
                            // image by this ID.
                            image.ImageId = ++_lastImageID;
                            this._selectedImages.Add(image);
                        }
                    }
                }

                /// Call back since it not known what the final outcome is here
                this._onSelectedImagesUpdated?.Invoke();

                /// Show number of images selected exceed limit, report with HasAlertedMaxImages flag        
                if (!this._hasAlertedMaxImages && showAlert)
                {
                    this._hasAlertedMaxImages = true;
                    this.DialogMessage = "Only the first 10 images will be uploaded";
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageDisappearing() { }

       [MethodImpl(MethodImplOptions.NoInlining)]
        private async void LoadPolicyDetails()
        {
            // Details load only once. _loadedOnce is set only on a successful response, so a
            // failed load is tried again on the next call.
            if (this._loadedOnce == true) return;

            await this.AsyncOperation(async () =>
            {
                this.IsBusy = true;
                var serviceReponse = await this.ReportedClaimsService.GetInflightClaimDetails(this._claimID);

                await this.UIThreadExecutor(() =>
                {
                    if (serviceReponse.ResponseSuccessful())
                    {
                        this._loadedOnce = true;

                        this._reportedClaimModel = serviceReponse.GetReportedClaimModel();
                        this.HasClaimTrackingInformationMessage = this._reportedClaimModel.HasClaimTrackingInformationMessage;

                        // The backing fields are written directly so that each property raises one
                        // batched notification below, not one each. Status is notified but not set
                        // here.
                        this._claimNumber = this._reportedClaimModel.ClaimNumber;
                        this._claimTrackingInformationMessage = this._reportedClaimModel.ClaimTrackingInformationMessage;
                        this._policyNumber = this._reportedClaimModel.Policy.PolicyNumber;
                        this._createdOn = this._reportedClaimModel.FormattedCreatedOn;
                        this._dateOfIncident = this._reportedClaimModel.FormattedDateOfLoss;

                        // Notes and documents are fetched with separate callback-based calls and
                        // come back after this method has returned.
                        this.LoadNotes();
                        this.LoadImages();

                        this.NotifyPropertyChanged(nameof(this.ClaimNumber));
                        this.NotifyPropertyChanged(nameof(this.Status));
                        this.NotifyPropertyChanged(nameof(this.PolicyNumber));
                        this.NotifyPropertyChanged(nameof(this.CreatedOn));
                        this.NotifyPropertyChanged(nameof(this.DateOfIncident));
                        this.NotifyPropertyChanged(nameof(this.ClaimTrackingInformationMessage));
                    }
                    else this.HandleResponse(serviceReponse);
                });

                this.IsBusy = false;
            });
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void InitUpload()
        {
            await this.AsyncOperation(async () =>
            {
                var claimID = this._claimID;
                                
                // NullImage is removed only when real images sit next to it. If it is the only
                // entry, it stays in the list that gets uploaded.
                if(this._selectedImages.Contains(MediaFile.NullImage) && this._selectedImages.Count > 1)
                {
                    this._selectedImages.Remove(MediaFile.NullImage);
                }

                // The upload works on a snapshot, so deletes or picks made during the upload do
                // not change which files are sent.
                var imagesCopy = this._selectedImages.ToList();
                
                await this.AsyncOperation(async () =>
                {
                    var successfulUpload = await this.UploadImages(claimID, imagesCopy);

                    await this.UIThreadExecutor(() =>
                    {
                        if (successfulUpload)
                        {
                            this.PageTransitionSource = PageTransitionSource.ReportedClaimDetails;
                            this.Navigation.NavigateTo(new ReportedClaimImageListViewModel(claimID));
                        }
                        else
                        {
                            this.DialogMessage = "Problem occured in upload the images, please try again later.";
                        }

                        // Submit is enabled again whether or not the upload succeeded, so the user
                        // can try again after an error.
                        this.EnableSubmit = true;
                        this.IsBusy = false;
                    });
                });
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void UpdateUploadDone(int imageID)
        {
            await this.UIThreadExecutor(() =>
            {
                foreach (var image in this._selectedImages)
                {
                    if (image.ImageId == imageID)
                    {
                        image.UploadDone = true;
                        // Setting UploadDone does not notify the view on its own, so the
                        // collection is replaced to force the bound list to redraw.
                        this.SelectedImages = new ObservableCollection<MediaFile>(this._selectedImages);
                        break;
                    }
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_DeleteImage(int imageID)
        {
            await this.AsyncOperation(async () =>
            {
                await this.UIThreadExecutor(() => this.IsBusy = true);

                this.LastPageViewModel = this;

                foreach (var image in this._selectedImages)
                {
                    if (image.ImageId == imageID)
                    {
                        // The loop breaks straight after Remove. Going on to enumerate a
                        // collection that has just been changed would throw.
                        this._selectedImages.Remove(image);
                        break;
                    }
                }

                await this.UIThreadExecutor(() =>
                {
                    // A new collection instance is assigned so that the SelectedImages binding is
                    // re-evaluated after the removal.
                    this.SelectedImages = new ObservableCollection<MediaFile>(this._selectedImages);
                    this.HasSelectedImage = this._selectedImages.Count > 0;
                    this.IsBusy = false;
                });
            });
        }


        /// <summary>
        /// Uploads the images one after another, adding each to the claim's documents once its
        /// upload succeeds. Returns false on a timeout; otherwise returns the claim-document result
        /// of the last image that got a successful upload response.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> UploadImages(string claimID, List<MediaFile> images)
        {
            var hasReceivedResponse = false;
            var batchStatus = false;
            
            foreach (var image in images)
            {
                // Reset for each image so the wait loop below waits for this image's callback and
                // not one left over from the previous image.
                hasReceivedResponse = false;

                Action<ServiceResponseBase> onUploadResponse = async(uploadReponse) =>
                {
                    if (uploadReponse.ResponseSuccessful())
                    {
                        UpdateUploadDone(image.ImageId);                    
                        // batchStatus is overwritten on every image, so the value returned by the
                        // whole batch is the result of the last AddToClaimDocument call. A failure
                        // on an earlier image does not carry through unless the loop stops on it.
                        batchStatus = await this.AddToClaimDocument(claimID, image);
                    }
                    else
                    {
                        this.DialogMessage = "Problem occured in upload the images, please try again later.";
                    }

                    // The flag is set only after AddToClaimDocument has been awaited. The loop
                    // therefore also waits for the claim-document step before moving to the next
                    // image.
                    hasReceivedResponse = true;
                };
                
                this.ReportedClaimsService.UploadClaimImage(image.URL, image.MimeType, onUploadResponse);

                // Spin until the upload callback sets hasReceivedResponse, checking every 250 ms,
                // so the images go up one at a time and in list order. Without this wait the next
                // upload would start before the current one has answered. IsTimedOut is the only
                // way out if no callback ever comes.
                while(!hasReceivedResponse)
                {
                    if(this.IsTimedOut)
                    {
                        this.DialogMessage = "Problem occured in upload the images, please try again later.";
                        return false;
                    }
                    await Task.Delay(250);
                }
            }

            return batchStatus;
        }

        /// <summary>
        /// Adds an uploaded image to the claim's documents by name and MIME type. Returns the
        /// service's success flag, or false if IsTimedOut becomes true first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> AddToClaimDocument(string claimID, MediaFile image)
        {
            var uploadStatus = false;
            var hasReceivedResponse = false;

            Action<ServiceResponseBase> onUploadResponse = async (uploadReponse) =>
            {
                hasReceivedResponse = true;
                uploadStatus = uploadReponse.ResponseSuccessful();
            };

            this.ReportedClaimsService.AddFileClaimDocumentTypeKVS(claimID, image.Name, image.MimeType, onUploadResponse);
            
            // Same polling pattern as the upload loop. The service reports its result through a
            // callback, so the code polls a flag to turn that callback into an awaitable result.
            while (!hasReceivedResponse)
            {
                if (this.IsTimedOut)
                {
                    this.DialogMessage = "Problem occured in upload the images, please try again later.";
                    return false;
                }
                await Task.Delay(250);
            }

            return uploadStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadImages()
        {
            Action<ServiceResponseBase> onResponse = async (serviceResponse) =>
            {
                await this.UIThreadExecutor(() =>
                {
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.NullValueHandling = NullValueHandling.Ignore;

                    var responseString = this.ReportedClaimsService.GetJsonResonseString(serviceResponse);
                    var itemsResults = JsonConvert.DeserializeObject<ServiceResponseData<DocumentImageModelPayLoad>>(responseString, settings);
                });
            };

            this.ReportedClaimsService.GetClaimDocuments(this._claimID, onResponse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void LoadNotes()
        {
            Action<ServiceResponseBase> notesResponse = (serviceResponse) =>
            {
                if (serviceResponse != null && serviceResponse.ResponseSuccessful())
                {
                    var responseString = this.ReportedClaimsService.GetJsonResonseString(serviceResponse);

                    // An empty body is ignored so that deserializing it does not fail.
                    if (String.IsNullOrEmpty(responseString)) return;

                    var notesResult = JsonConvert.DeserializeObject<ServiceResponseData<ClaimsViewModelPayLoad>>(responseString);

                    // Only the first notification-of-loss entry supplies the incident description.
                    // When there are no entries, Notes keeps its current value.
                    if (notesResult.Body.ClaimsViewModel.NotificationOfLoss.Count > 0)
                    {
                        Notes = notesResult.Body.ClaimsViewModel.NotificationOfLoss[0].Attributes.ClaimIncidentDescription;
                    }
                }
            };

            this.ReportedClaimsService.GetNotesOnClaims(this._claimID, notesResponse);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void PreviewImage(int imageID)
        {
            await this.UIThreadExecutor(() =>
            {
                this.IsBusy = true;
                this.PageTransitionSource = PageTransitionSource.ReportedClaimDetails;
                this.Navigation.NavigateTo(new ImagePreviewViewModel());
                this.IsBusy = false;
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_SelectImages()
        {
            await this.AsyncOperation(async () =>
            {
                this.IsBusy = true;

                var availableActions = new Dictionary<string, Func<Task>>();

                var isCameraPermissionGranted = await this.Is_Permission_Camera_Granted();
                var isGalleryPermissionPermissionGranted = await this.Is_Permission_Gallery_Granted();
                // The app asks for permissions only when at least one is missing. It asks for
                // both, and each request returns Granted straight away if that permission is
                // already held.
                if  ((isCameraPermissionGranted == false) || (isGalleryPermissionPermissionGranted == false))
                {
                    isCameraPermissionGranted = await this.Request_Camera_Permissions_If_Needed();
                    isGalleryPermissionPermissionGranted = await this.Request_Photos_Permissions_If_Needed();

                    // The warning is shown, but the flow goes on: any permission that was granted
                    // still adds its option to the sheet.
                    if ((isCameraPermissionGranted == false) || (isGalleryPermissionPermissionGranted == false))
                    {
                        this.DialogMessage = "this app needs access to your camera and photos, please enable camera and photos access by going to app settings.";
                    }
                }

                /// camera permissions are now turned on
                if(isCameraPermissionGranted)
                {
                    /// present the add from camera option here
                    availableActions.Add("Camera", async () =>
                    {
                var pickedMediaFile = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                {
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                            DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear,
                    SaveMetaData = true
                });

                        // A null file means the user cancelled the camera, so nothing is added.
                        if (pickedMediaFile == null)
                        {
                            return;
                        }
                        
                        var mediaFileList = new List<Plugin.Media.Abstractions.MediaFile>() { pickedMediaFile };
                        var mediaFiles = await SelsaTor.Helpers.MediaFilePicker.ConvertToMediaFileList(mediaFileList);
                        var image = mediaFiles[0];
                        // The pick is passed through MediaFilePicker.OnMediaPickComplete, which
                        // routes it to ImagePickedCompleted through the subscribed event. This is
                        // the same path the gallery pick uses.
                        image.MediaPickedEvent += ImagePickedCompleted;

                        var args = new MediaPickCompletedEventArgs(mediaFiles);

                        SelsaTor.Helpers.MediaFilePicker.OnMediaPickComplete(sender: this, args: args);
                    });
                }

                /// photo albumn permissions are now turned on
                if (isGalleryPermissionPermissionGranted)
                {
                    /// present the add from photos/album option here
                    availableActions.Add("Photos/Album", async () =>
                    {
                        if (!CrossMedia.Current.IsPickPhotoSupported)
                        {
                            /// should never get here, but adding just in case
                            this.DialogMessage = "this app needs access to your photos, please enable photos in settings.";
                            return;
                        }

                        var pickedMediaFile = await CrossMedia.Current.PickPhotoAsync(new Plugin.Media.Abstractions.PickMediaOptions
                        {
                            PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full
                        });

                        if (pickedMediaFile == null)
                        {
                            return;
                        }

                        var mediaFileList = new List<Plugin.Media.Abstractions.MediaFile>() { pickedMediaFile };
                        var mediaFiles = await SelsaTor.Helpers.MediaFilePicker.ConvertToMediaFileList(mediaFileList);
                        var image = mediaFiles[0];
                        image.MediaPickedEvent += ImagePickedCompleted;

                        var args = new MediaPickCompletedEventArgs(mediaFiles);
                        SelsaTor.Helpers.MediaFilePicker.OnMediaPickComplete(sender:this, args:args);
                    });
                }

                // Only options whose permission was granted are listed. Close, or dismissing the
                // sheet, matches no key, so no action runs.
                var diagChoice = await Application.Current.MainPage.DisplayActionSheet("Select or Capture Image", "Close", null, availableActions.Keys.ToArray());

                foreach (var action in availableActions.Keys)
                {
                    if(action == diagChoice)
                    {
                        await availableActions[action]();
                        break;
                    }
                }
                
                await UIThreadExecutor(() => this.IsBusy = false);
            });
        }

        /// <summary>
        /// Returns true only if the camera status is Granted, asking the user first when it is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Request_Camera_Permissions_If_Needed()
        {
            var permissionGranted = true;
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            
            if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera });

                // If the request result has no Camera entry, the status found by the earlier check
                // stays in force.
                if(results.ContainsKey(Permission.Camera))
                {
                    status = results[Permission.Camera];
                }
            }
                        
            if(status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                permissionGranted = false;
            }
            
            return permissionGranted;
        }

        
        /// <summary>
        /// Returns true only if the photos status is Granted, asking the user first when it is not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Request_Photos_Permissions_If_Needed()
        {
            var permissionGranted = true;
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);

            if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Photos });

                // If the request result has no Photos entry, the status found by the earlier check
                // stays in force.
                if (results.ContainsKey(Permission.Photos))
                {
                    status = results[Permission.Photos];
                }
            }

            if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                permissionGranted = false;
            }

            return permissionGranted;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Is_Permission_Camera_Granted()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            return status == Plugin.Permissions.Abstractions.PermissionStatus.Granted;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Is_Permission_Gallery_Granted()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);
            return status == Plugin.Permissions.Abstractions.PermissionStatus.Granted;
        }
    }
}
