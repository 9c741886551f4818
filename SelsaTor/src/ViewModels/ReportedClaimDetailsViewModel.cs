/*
 * Backs a page that shows one previously reported claim and lets the user edit its notes and
 * attach up to 10 photos before submitting. Load or OnPageAppearing fetches the claim details and
 * a tracking message from App.AsmxManager, turning its callbacks into awaited tasks, then copies
 * the results into bound properties. Photos come either from the camera, handed straight to
 * ImagePickedCompleted, or from the gallery through App.ImageService's OnMediaPickedCompleted
 * event, which is subscribed only while the page shows. Submitting sends the notes first, then
 * uploads a snapshot of the selected images one at a time, waiting for each callback, and
 * navigates back only when every step succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SelsaTor.Models;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using Xamarin.Forms;
using SelsaTor.Common;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Linq;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using Plugin.Media;

namespace SelsaTor.ViewModels
{
    /// <summary>
    /// IsBusy and NavigationService are used throughout but not declared here, so they are
    /// inherited from PageViewModelBase.
    /// </summary>
    public class ReportedClaimDetailsViewModel : PageViewModelBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportedClaimDetailsViewModel()
        {
            // The collection is created before the callback below, which reads _selectedImages
            // when it runs, so it also follows any later replacement of the collection.
            this._selectedImages = new ObservableCollection<MediaFile>();
            this.SelectImages = new Command(this.Handle_SelectImages);
            this.DeleteImage = new Command<int>(this.Handle_DeleteImage);
            // InitUpload is async void, so the command returns at its first await, long before the
            // notes and photos finish uploading.
            this.SubmitCommand = new Command(this.InitUpload);
            this.Back = new Command(async () => await this.NavigationService.GoBackAsync());
            // This default recomputes HasSelectedImage after a pick; the OnSelectedImagesUpdated
            // setter can replace it.
            this.OnSelectedImagesUpdated = () => this.HasSelectedImage = this._selectedImages.Count > 0;
        }

        #region Properties

        public bool IsSubmitting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The value is compared before it is stored, so assigning the same value again
                // raises no PropertyChanged; the other setters below keep the same rule.
                if (this._isSubmitting != value)
                {
                    this._isSubmitting = value;
                    this.NotifyPropertyChanged(nameof(this.IsSubmitting));
                }
            }
        }

        /// <summary>
        /// Set only after a successful details load, after which LoadPolicyDetails returns at once
        /// and never fetches again for this instance.
        /// </summary>
        private bool _loadedOnce;
        /// <summary>
        /// Never cleared in this class, so the over-limit message shows at most once per view
        /// model, however many picks overflow.
        /// </summary>
        private bool _hasAlertedMaxImages;
        private bool _isSubmitting;
        private bool _hasSelectedImage;
        private bool _enableSubmit;
        /// <summary>
        /// Keeps ImagePickedCompleted subscribed at most once, however many times OnPageAppearing
        /// runs before OnPageDisappearing.
        /// </summary>
        private bool _hasSubscribedImagePicker;
        /// <summary>
        /// Only ever incremented, so IDs stay unique within the instance even after deletions:
        /// adding three images gives 1, 2 and 3, deleting 2 and adding one more gives 4.
        /// </summary>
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
            get => this._enableSubmit;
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
            get => this._hasClaimTrackingInformationMessage;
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
            get => this._claimNumber;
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
            get => this._dateOfIncident;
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
            get => this._claimTrackingInformationMessage;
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
            get => this._createdOn;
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
            get => this._status;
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
            get => this._policyNumber;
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
            get => this._notes;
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
            get => this._hasSelectedImage;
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
            get => this._selectedImages;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Unlike the other setters, this always notifies and swaps the backing field, so
                // later adds and removes act on the new collection, not the old one.
                this._selectedImages = value;
                this.NotifyPropertyChanged(nameof(this.SelectedImages));
            }
        }

        public Action OnSelectedImagesUpdated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Write-only; ImagePickedCompleted invokes whatever was stored here after every
                // batch it accepts.
                this._onSelectedImagesUpdated = value; 
            }
        }

        public Command SelectImages { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command<int> DeleteImage { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command SubmitCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        public Command Back { [MethodImpl(MethodImplOptions.NoInlining)] get; }
        #endregion

        /// <summary>
        /// Handles the picker's completion event. Adds new, distinct images that have a path, up to
        /// 10 in total, and gives each one a fresh ID. All of this runs on the UI thread because it
        /// changes the bound collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void ImagePickedCompleted(object sender, MediaPickCompletedEventArgs args)
        {
            await Device.InvokeOnMainThreadAsync(() =>
            {
                bool showAlert = false;
                
                // An empty or missing pick leaves the list alone and also skips the update
                // callback and the limit message.
                if (args == null || args.PickedFiles == null || args.PickedFiles.Count == 0)
                {
                    return;
                }

                // A running count, so the limit applies across the whole batch and not per image.
                var existingSelectedImageCount = this._selectedImages.Count;

                /// Add images that are currently not available as eligable files
                foreach(var image in args.PickedFiles)
                {
                    // An image already in the list is skipped without using a slot.
                    if (!this._selectedImages.Contains(image))
                    {
                        // With 8 images already selected and 4 new ones picked, the first two
                        // raise the count to 9 and 10; for the third, 10 + 1 > 10, so it and the
                        // fourth are dropped and showAlert is set.
                        if((existingSelectedImageCount + 1) > 10)
                        {
                            showAlert = true;
                        }
                        else if (!String.IsNullOrEmpty(image.Path))
                        {
                            existingSelectedImageCount += 1;
                            // An image with an empty path is neither added nor counted, so it
                            // never takes one of the 10 slots.
                            image.ImageID = ++_lastImageID;
                            this._selectedImages.Add(image);
                        }
                    }
                }

                /// Call back since it not known what the final outcome is here
                this._onSelectedImagesUpdated?.Invoke();

                /// Show number of images selected exceed limit, report with HasAlertedMaxImages flag        
                if (!this._hasAlertedMaxImages && showAlert)
                {
                    // The flag is set before the message is shown, so a pick arriving while the
                    // message is open cannot show it a second time.
                    this._hasAlertedMaxImages = true;
                    this.NavigationService.ShowMessage(AppResources.AppName, "Only the first 10 images will be uploaded");
                }
            });
        }

        /// <summary>
        /// Picks are taken while the page shows; a details load that failed is tried again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageAppearing()
        {
            if (!this._hasSubscribedImagePicker)
            {
                // Gallery picks raised by App.ImageService reach this view model only while this
                // subscription is active.
                App.ImageService.OnMediaPickedCompleted += this.ImagePickedCompleted;
                this._hasSubscribedImagePicker = true;
            }
            // After the first success this returns immediately because _loadedOnce is true.
            this.LoadPolicyDetails();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnPageDisappearing()
        {
            if (this._hasSubscribedImagePicker)
            {
                // Camera photos still arrive, since Handle_SelectImages calls ImagePickedCompleted
                // directly rather than through this event.
                App.ImageService.OnMediaPickedCompleted -= this.ImagePickedCompleted;
                this._hasSubscribedImagePicker = false;
            }
        }

        /// <summary>
        /// Sets the claim to show and loads its details; the list awaits this before it opens the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Task Load(ReportedClaimModel claim)
        {
            // A null claim throws here; _claimID must be set before the load, because both service
            // calls read it.
            this._claimID = claim.ClaimId.ToString();
            this._reportedClaimModel = claim;
            // _loadedOnce is not reset here, so a second Load on an instance that already loaded
            // returns without fetching, even for a different claim.
            return this.LoadPolicyDetails();
        }

       [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task LoadPolicyDetails()
        {
            // Shared by Load and OnPageAppearing; only a failed or not yet attempted load reaches
            // the service.
            if (this._loadedOnce == true) return;

            await Device.InvokeOnMainThreadAsync(async () =>
            {
                this.IsBusy = true;
                var detailsCompletion = new TaskCompletionSource<ServiceResponseBase>();
                // The service reports through a callback; SetResult completes the task source, so
                // the await below resumes once the response arrives.
                App.AsmxManager.GetPreviouslyReportedClaimDetails(this._claimID, detailsCompletion.SetResult);
                var serviceReponse = await detailsCompletion.Task;
                var settings = SettingsService.Instance;
                var trackingCompletion = new TaskCompletionSource<ServiceResponseBase>();
                // The tracking request starts only after the details response has arrived, so the
                // two calls run one after the other.
                App.AsmxManager.GetClaimTrackingInformationMessage(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, this._claimID, trackingCompletion.SetResult);
                var trackingResponse = await trackingCompletion.Task;

                await Device.InvokeOnMainThreadAsync(() =>
                {
                    // On error, _loadedOnce stays false and the service's ReturnMessage is shown,
                    // leaving the next OnPageAppearing to try again.
                    if (!serviceReponse.HasReturnError)
                    {
                        this._loadedOnce = true;

                        // The deserialized details replace the model passed to Load, so the later
                        // steps read the service's copy.
                        this._reportedClaimModel = JsonConvert.DeserializeObject<ReportedClaimModel>(serviceReponse.ReturnObject);
                        // A failed tracking request is not treated as an error; it just leaves the
                        // message null.
                        this._reportedClaimModel.ClaimTrackingInformationMessage = trackingResponse.HasReturnError ? null : trackingResponse.ReturnObject;
                        this.HasClaimTrackingInformationMessage = this._reportedClaimModel.HasClaimTrackingInformationMessage;

                        // The backing fields are written directly so that each property raises one
                        // batched notification below, not one each.
                        this._claimNumber = this._reportedClaimModel.ClaimNumber;
                        this._status = this._reportedClaimModel.Status;
                        this._claimTrackingInformationMessage = this._reportedClaimModel.ClaimTrackingInformationMessage;
                        this._policyNumber = this._reportedClaimModel.PolicyNumber;
                        this._createdOn = this._reportedClaimModel.FormattedCreatedOn;
                        this._dateOfIncident = this._reportedClaimModel.FormattedDateOfLoss;

                        // The notes come with the details.
                        this.LoadNotes();
                        // Submitting is enabled only once details have loaded, which guarantees
                        // _claimID and the notes are in place.
                        this.EnableSubmit = true;

                        // These go out after all the fields are set, so the view reads a complete
                        // set of values.
                        this.NotifyPropertyChanged(nameof(this.ClaimNumber));
                        this.NotifyPropertyChanged(nameof(this.Status));
                        this.NotifyPropertyChanged(nameof(this.PolicyNumber));
                        this.NotifyPropertyChanged(nameof(this.CreatedOn));
                        this.NotifyPropertyChanged(nameof(this.DateOfIncident));
                        this.NotifyPropertyChanged(nameof(this.ClaimTrackingInformationMessage));
                    }
                    else this.NavigationService.ShowMessage(AppResources.AppName, serviceReponse.ReturnMessage);
                });

                // Runs after both the success and the error branch, so the busy indicator always
                // clears once both responses have arrived.
                this.IsBusy = false;
            });
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void InitUpload()
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                // Captured up front so the notes and photo uploads all use the same claim ID.
                var claimID = this._claimID;
                // Submitting stays disabled until the outcome is known; both branches below enable
                // it again.
                this.EnableSubmit = false;
                this.IsBusy = true;

                // A snapshot, so deleting or adding images during the upload does not change the
                // set being sent or disturb the loop in UploadImages.
                var imagesCopy = this._selectedImages.ToList();
                
                // The notes go first, then the photos.
                await Device.InvokeOnMainThreadAsync(async () =>
                {
                    var notesCompletion = new TaskCompletionSource<ServiceResponseBase>();
                    App.AsmxManager.UpdateNotesForClaim(claimID, this._notes, notesCompletion.SetResult);
                    // The && short-circuits: if the notes update fails, no image is uploaded and
                    // the whole submit counts as failed.
                    var successfulUpload = !(await notesCompletion.Task).HasReturnError && await this.UploadImages(claimID, imagesCopy);

                    await Device.InvokeOnMainThreadAsync(async () =>
                    {
                        if (successfulUpload)
                        {
                            await this.NavigationService.ShowMessage(AppResources.AppName, AppResources.ClaimDetailsSubmitted);
                            // The success message is awaited before navigating back, so the user
                            // sees it on this page.
                            await this.NavigationService.GoBackAsync();
                        }
                        else
                        {
                            await this.NavigationService.ShowMessage(AppResources.AppName, "Problem occured in upload the images, please try again later.");
                        }

                        this.EnableSubmit = true;
                        this.IsBusy = false;
                    });
                });
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void UpdateUploadDone(int imageID)
        {
            // Reached from the upload callback, which may fire off the main thread, so the change
            // is marshalled back onto it.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                foreach (var image in this._selectedImages)
                {
                    // Only the first image with a matching ID is updated; an unknown ID changes
                    // nothing and replaces no collection.
                    if (image.ImageID == imageID)
                    {
                        image.IsUploading = false;
                        // Setting IsUploading does not notify the view on its own, so the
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
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                // Removing and refreshing happen between setting and clearing IsBusy.
                await Device.InvokeOnMainThreadAsync(() => this.IsBusy = true);

                foreach (var image in this._selectedImages)
                {
                    if (image.ImageID == imageID)
                    {
                        // The break is required: removing from the collection while the foreach
                        // continues would make its next step throw.
                        this._selectedImages.Remove(image);
                        break;
                    }
                }

                await Device.InvokeOnMainThreadAsync(() =>
                {
                    // The view gets a fresh collection even when no ID matched, and
                    // HasSelectedImage is recomputed here because the update callback is not used
                    // on this path.
                    this.SelectedImages = new ObservableCollection<MediaFile>(this._selectedImages);
                    this.HasSelectedImage = this._selectedImages.Count > 0;
                    this.IsBusy = false;
                });
            });
        }


        /// <summary>
        /// Uploads the images one after another, into the service's photo slots one to three in
        /// turn. Returns true only when every image was uploaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> UploadImages(string claimID, List<MediaFile> images)
        {
            // Both flags are captured by the callback created below and written there.
            var hasReceivedResponse = false;
            var batchStatus = true;
            
            foreach (var image in images)
            {
                // Reset for every image, so the wait below ends only on this image's response.
                hasReceivedResponse = false;

                // The foreach variable is fresh on each pass, so each callback reports the ImageID
                // of its own image.
                Action<ServiceResponseBase> onUploadResponse = (uploadReponse) =>
                {
                    if (!uploadReponse.HasReturnError)
                    {
                        // UpdateUploadDone is async void and is not awaited, so marking the image
                        // done may finish after the loop has moved on.
                        UpdateUploadDone(image.ImageID);
                    }
                    else
                    {
                        // One failed image fails the batch, whichever image it is.
                        batchStatus = false;
                    }

                    hasReceivedResponse = true;
                };

                var settings = SettingsService.Instance;
                var imageName = System.IO.Path.GetFileName(image.Path);
                // The whole file is read into memory before the call; a missing file throws here
                // and ends the loop.
                var imageAsBytes = File.ReadAllBytes(image.Path);
                // The image's list position modulo IMAGE_UPLOAD_BATCH_COUNT picks the service
                // call: remainder 0 goes to PhotoOne, 1 to PhotoTwo and any other remainder to
                // PhotoThree, so the slots start over whenever the index reaches a multiple of the
                // constant.
                switch (images.IndexOf(image) % Constants.IMAGE_UPLOAD_BATCH_COUNT)
                {
                    case 0:
                        App.AsmxManager.UploadReportClaimPhotoOne(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, claimID, imageName, imageAsBytes, onUploadResponse);
                        break;
                    case 1:
                        App.AsmxManager.UploadReportClaimPhotoTwo(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, claimID, imageName, imageAsBytes, onUploadResponse);
                        break;
                    default:
                        App.AsmxManager.UploadReportClaimPhotoThree(settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, claimID, imageName, imageAsBytes, onUploadResponse);
                        break;
                }

                // Spin until the upload callback sets hasReceivedResponse, checking every 250 ms,
                // so the images go up one at a time and in list order. Without this wait the next
                // upload would start before the current one has answered.
                while(!hasReceivedResponse)
                {
                    // Task.Delay yields between checks, so the UI thread keeps running while the
                    // loop waits.
                    await Task.Delay(250);
                }
            }

            // An empty list never enters the loop and returns true, so a submit with notes only
            // succeeds.
            return batchStatus;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadNotes()
        {
            // This goes through the Notes property, unlike the batched fields, so it notifies on
            // its own when the value changes.
            this.Notes = this._reportedClaimModel.Notes;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void Handle_SelectImages()
        {
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                this.IsBusy = true;

                var availableActions = new Dictionary<string, Func<Task>>();

                // Both permissions are checked without prompting; a request is made only if at
                // least one is missing.
                var isCameraPermissionGranted = await this.Is_Permission_Camera_Granted();
                var isGalleryPermissionPermissionGranted = await this.Is_Permission_Gallery_Granted();
                if  ((isCameraPermissionGranted == false) || (isGalleryPermissionPermissionGranted == false))
                {
                    // Both request methods run even if only one permission is missing; each checks
                    // its status again and prompts only when that permission is not yet granted.
                    isCameraPermissionGranted = await this.Request_Camera_Permissions_If_Needed();
                    isGalleryPermissionPermissionGranted = await this.Request_Photos_Permissions_If_Needed();

                    if ((isCameraPermissionGranted == false) || (isGalleryPermissionPermissionGranted == false))
                    {
                        // The flow goes on after this message, so whichever permission was granted
                        // still gets its option in the sheet.
                        await this.NavigationService.ShowMessage(AppResources.AppName, "this app needs access to your camera and photos, please enable camera and photos access by going to app settings.");
                    }
                }

                /// camera permissions are now turned on
                if(isCameraPermissionGranted)
                {
                    /// present the add from camera option here
                    availableActions.Add("Camera", async () =>
                    {
                // A full-size rear-camera photo with metadata kept; the result is null when the
                // user cancels, and then nothing is added.
                var pickedMediaFile = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                {
                    PhotoSize = Plugin.Media.Abstractions.PhotoSize.Full,
                            DefaultCamera = Plugin.Media.Abstractions.CameraDevice.Rear,
                    SaveMetaData = true
                });

                        if (pickedMediaFile == null)
                        {
                            return;
                        }
                        
                        var mediaFileList = new List<Plugin.Media.Abstractions.MediaFile>() { pickedMediaFile };
                        // The plugin's result becomes the app's own MediaFile, with the photo path
                        // used as both Path and PreviewPath, as ImagePickedCompleted expects.
                        var mediaFiles = mediaFileList.Select(f => new MediaFile { Path = f.Path, PreviewPath = f.Path, Type = MediaFileType.Image }).ToList();
                        // The photo goes to ImagePickedCompleted, the handler the gallery pick
                        // reaches through App.ImageService.
                        var args = new MediaPickCompletedEventArgs { PickedFiles = mediaFiles };

                        // Called directly instead of through App.ImageService, so camera photos
                        // are added whether or not the event is subscribed.
                        this.ImagePickedCompleted(this, args);
                    });
                }

                /// photo albumn permissions are now turned on
                if (isGalleryPermissionPermissionGranted)
                {
                    /// present the add from photos/album option here
                    availableActions.Add("Photos/Album", async () =>
                    {
                        // Selecting this option shows the message and adds nothing when the
                        // platform cannot pick photos.
                        if (!CrossMedia.Current.IsPickPhotoSupported)
                        {
                            /// should never get here, but adding just in case
                            await this.NavigationService.ShowMessage(AppResources.AppName, "this app needs access to your photos, please enable photos in settings.");
                            return;
                        }

                        // The picker reports the pick through OnMediaPickedCompleted, which reaches
                        // ImagePickedCompleted while the page shows.
                        await App.ImageService.PickImageAsync();
                    });
                }

                // The sheet lists only the options whose permission was granted; it returns the
                // chosen title, and any other result, such as the Close button, matches no key.
                var diagChoice = await Application.Current.MainPage.DisplayActionSheet("Select or Capture Image", "Close", null, availableActions.Keys.ToArray());

                // At most one action runs, and it is awaited before IsBusy is cleared.
                foreach (var action in availableActions.Keys)
                {
                    if(action == diagChoice)
                    {
                        await availableActions[action]();
                        break;
                    }
                }
                
                // Clears IsBusy whatever was chosen, including when the sheet is closed without a
                // choice.
                await Device.InvokeOnMainThreadAsync(() => this.IsBusy = false);
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Request_Camera_Permissions_If_Needed()
        {
            var permissionGranted = true;
            // The current status is checked first, so the user is prompted only when the camera
            // permission is not already granted.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            
            if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Camera });

                // If the request result has no entry for Camera, the earlier status stands and
                // decides the outcome.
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

        
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> Request_Photos_Permissions_If_Needed()
        {
            var permissionGranted = true;
            // The same check-then-request steps as the camera method, applied to the Photos
            // permission.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);

            if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
            {
                var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Photos });

                // If the request result has no entry for Photos, the status from the earlier check
                // decides the outcome.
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
            // Only checks the status and never prompts; the prompts happen in the request methods
            // above.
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
