/*
 * Lets a user pick vehicle photos for the policy held in SettingsService.Instance, keep them in a
 * bound collection, delete them by ID and upload them through App.AsmxManager. A pick starts in
 * Handle_SelectVehicleImage, which attaches to the shared App.ImageService. The completion handler
 * reads the file, adds it with a fresh ID and runs the page callback. Each change to the
 * collection recomputes EnableUploadVehicleImage, and the pick command's can-execute caps the
 * count at IMAGE_UPLOAD_BATCH_COUNT. Upload checks permissions, sends a copy of the collection one
 * image at a time with each success removing that image, then shows a message and pops to the root
 * page.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows;
using Xamarin.Forms;

using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.Services.ApplicationServices;
using SelsaTor.Services.Responses;
using SelsaTor.Views;


namespace SelsaTor.ViewModels
{
    public class UploadPolicyVehicleImagesViewModel : PageViewModelBase
    {
        bool _hasAlertedMaxVehicleImages = false;
        bool _hasSelectedVehicleImage = false;
        bool _enableUploadVehicleImage = false;
        bool _isSubmitting = false;
        /// <summary>
        /// Set when a pick attaches the completion handler, so OnPageDisappearing detaches only
        /// what was attached.
        /// </summary>
        bool _hasSubscribedImagePicker = false;
        /// <summary>
        /// Last ID handed out; it starts at 0, so the first image gets 1 and the second gets 2.
        /// </summary>
        int _lastVehicleImageID = 0;
        /// <summary>
        /// Height of the image view for each platform: 220 on iOS and WinPhone, 245 on Android.
        /// </summary>
        int _vehicleImageViewHeight = Device.OnPlatform( iOS: 220, Android: 245, WinPhone: 220 );
        string _vehicleImageDescription = null;
        ObservableCollection<MediaFile> _selectedVehicleImages = new ObservableCollection<MediaFile>();
        Command _backToMenu;
        Command _selectVehicleImage;
        Command _uploadVehicleImage;
        Command<int> _deleteVehicleImage;
        /// <summary>
        /// Page callback, run on the main thread after a pick adds an image; it may be null, hence
        /// the ?. at the call.
        /// </summary>
        Action _onSelectedVehicleImagesUpdated;

        public bool IsSubmitting
        {
            get { return _isSubmitting; }
            set 
            { 
                SetProperty( ref _isSubmitting, value );
                // Mirrors the flag into the base class's IsBusy, so one assignment drives both.
                IsBusy = value;
            }
        }

        public int VehicleImageViewHeight
        {
            get { return _vehicleImageViewHeight; }
            set { SetProperty( ref _vehicleImageViewHeight, value ); }
        }
        public string VehicleImageDescription
        {
            get { return _vehicleImageDescription; }
            set { SetProperty( ref _vehicleImageDescription, value ); }
        }
        public bool EnableUploadVehicleImage
        {
            get { return _enableUploadVehicleImage; }
            set { SetProperty( ref _enableUploadVehicleImage, value ); }
        }
        public bool HasSelectedVehicleImage
        {
            get { return _hasSelectedVehicleImage; }
            set { SetProperty( ref _hasSelectedVehicleImage, value ); }
        }
        public ObservableCollection<MediaFile> SelectedVehicleImages
        {
            get { return _selectedVehicleImages; }
            set 
            { 
                SetProperty( ref _selectedVehicleImages, value );
                // The handler is attached to the replacement, so upload enabling follows whichever
                // collection is current.
                _selectedVehicleImages.CollectionChanged += SelectedVehicleImages_CollectionChanged;
            }
        }
        public Action OnSelectedVehicleImagesUpdated
        {
            set { _onSelectedVehicleImagesUpdated = value; }
        }
       

        public Command BackToMenu
        {
            get
            {
                // Created on first read and reused afterwards, so every binding sees the same
                // command instance.
                return _backToMenu ?? ( _backToMenu = new Command( Handle_BackToMenu ) );
            }
        }
        /// <summary>
        /// Picking is possible while fewer than IMAGE_UPLOAD_BATCH_COUNT images are selected; the
        /// page refreshes this after each pick and delete.
        /// </summary>
        public Command SelectVehicleImage
        {
            get
            {
                return _selectVehicleImage ?? ( _selectVehicleImage = new Command( async () => await Handle_SelectVehicleImage(), () => _selectedVehicleImages.Count < Constants.IMAGE_UPLOAD_BATCH_COUNT ) );
            }
        }
        public Command<int> DeleteVehicleImage
        {
            get
            {
                // The int argument is an image ID as assigned in ProcessSelectedVehicleImages, not
                // a position in the collection.
                return _deleteVehicleImage ?? ( _deleteVehicleImage = new Command<int>( Handle_DeleteVehicleImage ) );
            }
        }
        public Command UploadVehicleImage
        {
            get
            {
                return _uploadVehicleImage ?? ( _uploadVehicleImage = new Command( async () => await Handle_UploadVehicleImage() ) );
            }
        }


        public UploadPolicyVehicleImagesViewModel() : base()
        {
            // Attached here for the initial collection; the SelectedVehicleImages setter attaches
            // for any replacement.
            _selectedVehicleImages.CollectionChanged += SelectedVehicleImages_CollectionChanged;
        }


        /// <summary>
        /// Nothing is attached here; the pick handler is attached only when a pick starts.
        /// </summary>
        public override void OnPageAppearing()
        {
        }

        /// <summary>
        /// Detaches from the shared App.ImageService, so a pick that finishes after leaving the
        /// page does not reach this view model.
        /// </summary>
        public override void OnPageDisappearing()
        {
            if ( _hasSubscribedImagePicker )
            {
                _hasSubscribedImagePicker = false;
                App.ImageService.OnMediaPickedCompleted -= ImageService_OnVehicleImagePickedCompleted;
            }
        }

        /// <summary>
        /// async void, so exceptions thrown here are not seen by the event's raiser. IsSubmitting is
        /// cleared on every outcome: picked, failed or cancelled.
        /// </summary>
        public async void ImageService_OnVehicleImagePickedCompleted( object sender, MediaPickCompletedEventArgs args )
        {
            Device.BeginInvokeOnMainThread( () =>
            {
                // Posted to the main thread, like every bound-property change in this handler.
                IsSubmitting = true;
            } );

            if ( args.HasPickedImage )
            {
                // Only the first picked file is used; a failed read or an empty file skips the
                // count check and the page callback.
                if ( await ShowSelectedImage( args.PickedFiles[ 0 ] ) )
                {
                    // Runs after the add, so the count already includes the new image.
                    await UpdateMaxVehicleImages();

                    Device.BeginInvokeOnMainThread( () =>
                    {
                        HasSelectedVehicleImage = true;

                        _onSelectedVehicleImagesUpdated?.Invoke();
                    } );
                }
            }
            else if ( args.ErrorMessage != null )
            {
                // Only errors are logged; a result with neither an image nor an error message
                // passes through with no log.
                Console.WriteLine( "{0}.ImageService_OnVehicleImagePickedCompleted: {1}", DisplayName, args.ErrorMessage );
            }

            Device.BeginInvokeOnMainThread( () =>
            {
                IsSubmitting = false;
            } );
        }

        void Handle_BackToMenu()
        {
            NavigationService.GoBackAsync();
        }

        void Handle_DeleteVehicleImage( int imageID )
        {
            // Single throws unless exactly one image has the ID, and IDs come from an
            // ever-increasing counter. The removal fires CollectionChanged, which recomputes
            // EnableUploadVehicleImage.
            _selectedVehicleImages.Remove( _selectedVehicleImages.Single( p => p.ImageID == imageID ) );
            HasSelectedVehicleImage = _selectedVehicleImages.Any();
        }

        async Task Handle_SelectVehicleImage()
        {
            // Removing before adding keeps the handler attached at most once, so repeated picks do
            // not run it twice for one result.
            App.ImageService.OnMediaPickedCompleted -= ImageService_OnVehicleImagePickedCompleted;
            _hasSubscribedImagePicker = true;
            App.ImageService.OnMediaPickedCompleted += ImageService_OnVehicleImagePickedCompleted;

            // The picked image is handled by ImageService_OnVehicleImagePickedCompleted through
            // the event, not read from this call.
            await App.ImageService.PickImageAsync();
        }

        /// <summary>
        /// Sends one image in the service slot of its position in the batch (One, Two, Three).
        /// </summary>
        void InitUpload( int slot, MediaFile imageFile, Action<ServiceResponseBase> uploadCompleted )
        {
            var settings = SettingsService.Instance;
            // Only the file name, without its directory, is sent as the image name.
            string imageName = System.IO.Path.GetFileName( imageFile.Path );

            // Slot 0 goes to One, 1 to Two and any other value to Three; a third image, for
            // example, has slot 2 and goes to Three.
            if ( slot == 0 )
            {
                // Every slot sends the same _vehicleImageDescription, and uploadCompleted is
                // handed to the service call to receive the response.
                App.AsmxManager.UploadPolicyVehicleImageOne( settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, imageName, imageFile.ImageData, _vehicleImageDescription, uploadCompleted );
            }
            else if ( slot == 1 )
            {
                App.AsmxManager.UploadPolicyVehicleImageTwo( settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, imageName, imageFile.ImageData, _vehicleImageDescription, uploadCompleted );
            }
            else
            {
                App.AsmxManager.UploadPolicyVehicleImageThree( settings.ApiAuthenticateKey, settings.DeviceAuthenticateKey, settings.PolicyGUID, imageName, imageFile.ImageData, _vehicleImageDescription, uploadCompleted );
            }
        }
        /// <summary>
        /// An uploaded image leaves the collection, found by its ID, so a failed batch leaves only
        /// the images still to send.
        /// </summary>
        void UpdateUploadDone( int imageID )
        {
            // Looked up by ID rather than position, because the batch works on its own copied
            // list.
            MediaFile imageFile = _selectedVehicleImages.Single( p => p.ImageID == imageID );
            _selectedVehicleImages.Remove( imageFile );
        }

        /// <summary>
        /// Photos is requested first and Camera second; a denial of either ends the check with
        /// false.
        /// </summary>
        async Task<bool> HasImageUploadPermission()
        {
            bool status = await CrossPermissions.Current.CheckPermissionStatusAsync( Permission.Photos ) == PermissionStatus.Granted;
            if ( !status )
            {
                // The explanation is shown before the system prompt appears.
                await NavigationService.ShowMessage( AppResources.AppName, AppResources.MandatoryCameraPermission );

                // A result that lacks a Photos entry counts as denied.
                var permissionList = await CrossPermissions.Current.RequestPermissionsAsync( Permission.Photos );
                if ( !permissionList.ContainsKey( Permission.Photos ) || permissionList[ Permission.Photos ] != PermissionStatus.Granted )
                {
                    return false;
                }
   
                // Camera is requested only on this path, that is, when Photos was not granted at
                // the first check.
                permissionList = await CrossPermissions.Current.RequestPermissionsAsync( Permission.Camera );
                if ( !permissionList.ContainsKey( Permission.Camera ) || permissionList[ Permission.Camera ] != PermissionStatus.Granted )
                {
                    return false;
                }
            }

            return true;
        }

        async Task Handle_UploadVehicleImage()
        {
            if ( !await HasImageUploadPermission() )
            {
                return;
            }

            // Set only after permissions pass, so a denial leaves the page idle.
            IsSubmitting = true;

            // A copy is passed, so the batch can consume its own list while UpdateUploadDone
            // removes from the bound collection.
            List<MediaFile> images = _selectedVehicleImages.ToList();
            bool batchStatus = await ProcessBatchVehicleImages( images );
            IsSubmitting = false;

            // On success the user is told and taken back to the first page of the tab; a failure
            // has been reported already.
            if ( batchStatus )
            {
                await NavigationService.ShowMessage( AppResources.UploadVehiclePhotoHeading, AppResources.VehicleImagesSubmitted );
                await NavigationService.PopToRootAsync();
            }
        }

        async Task<bool> ProcessBatchVehicleImages( List<MediaFile> images, bool batchStatus = false )
        {
                // The callback chain completes this, not the method itself, so the final await
                // waits for the last upload or the first failure.
                var batchDone = new TaskCompletionSource<bool>();
                // Shared with the callback, which increments it before each later upload: 0, then
                // 1, then 2.
                int slot = 0;

                // images[0] must exist; the upload button is enabled only when the collection
                // holds at least one image.
                InitUpload( slot, images[ 0 ], Handle_OnVehicleImageUploadReceived );

                // Local function, so it can capture images, slot and batchDone from the enclosing
                // method. Each success sends the next image in the list, so uploads go strictly one
                // at a time: the three slots share one service event.
                async void Handle_OnVehicleImageUploadReceived( ServiceResponseBase uploadReponse )
                {
                    if ( uploadReponse.Success )
                    {
                        // The collection is bound, so the removal and the next send are posted to
                        // the main thread.
                        Device.BeginInvokeOnMainThread( () =>
                        {
                            // Trace with IDs 4 and 5: the first success removes 4 from the
                            // collection and the list and sends 5 in slot 1. The second removes 5,
                            // empties the list and completes with true.
                            UpdateUploadDone( images[ 0 ].ImageID );

                            images.RemoveAt( 0 );
                            if ( images.Count > 0 )
                            {
                                InitUpload( ++slot, images[ 0 ], Handle_OnVehicleImageUploadReceived );
                            }
                            else
                            {
                                batchDone.SetResult( true );
                            }
                        } );                       
                    }
                    else
                    {
                        // On failure, the current image and any later ones stay in both the
                        // collection and the list, and nothing more is sent.
                        await UpdateFailedAlertMessage( AppResources.VehicleImagesSubmissionFailed );

                        // Set after the awaited alert, so Handle_UploadVehicleImage clears
                        // IsSubmitting only after that point.
                        batchDone.SetResult( false );
                    }
                }

                return await batchDone.Task;
        }

        /// <summary>
        /// iOS needs no storage permission here; other platforms must grant Storage.
        /// </summary>
        async Task<bool> HasImageManageFilesPermission()
        {
            if ( Device.RuntimePlatform == Device.iOS )
            {
                return true;
            }

            // Reached only on platforms other than iOS; the check-then-prompt flow matches the
            // Photos path of HasImageUploadPermission.
            bool status = await CrossPermissions.Current.CheckPermissionStatusAsync( Permission.Storage ) == PermissionStatus.Granted;
            if ( !status )
            {
                await NavigationService.ShowMessage( AppResources.AppName, AppResources.StoragePermissionRequired );
 
                // A result that lacks a Storage entry counts as denied.
                var permissionList = await CrossPermissions.Current.RequestPermissionsAsync( Permission.Storage );
                if ( !permissionList.ContainsKey( Permission.Storage ) || permissionList[ Permission.Storage ] != PermissionStatus.Granted )
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds the picked image with its contents; false when the file cannot be read or is empty.
        /// </summary>
        async Task<bool> ProcessSelectedVehicleImages( MediaFile image )
        {
            try
            {
                // The read runs on a pool thread, so a large file does not block the calling
                // thread.
                byte[] imageData = await Task.Run( () => System.IO.File.ReadAllBytes( image.Path ) );
                if ( imageData.Length == 0 )
                {
                    // An empty file is not added, and _lastVehicleImageID stays unchanged.
                    return false;
                }

                // IDs only ever grow, so an ID is never handed out twice, even after a delete.
                _selectedVehicleImages.Add( new MediaFile( ++_lastVehicleImageID, image.Path, imageData ) );

                return true;
            }
            catch ( Exception ex )
            {
                // Any read error is logged with the path and turned into false, so the pick
                // handler skips the count check.
                Console.WriteLine( "{0}.ProcessSelectedVehicleImage: {1} {2}", DisplayName, image?.Path, ex );
            }

            return false;
        }
        async Task<bool> ShowSelectedImage( MediaFile image )
        {
            // Set before the file is read, and not reset here if the read then fails.
            HasSelectedVehicleImage = true;

            return await ProcessSelectedVehicleImages( image );
        }
        /// <summary>
        /// Called only after a pick has added an image successfully.
        /// </summary>
        async Task UpdateMaxVehicleImages()
        {
                // Once the vehicle image count reaches IMAGE_UPLOAD_BATCH_COUNT, the page disables picking. The
                // alert is shown only once per view model, even if images are later removed.
                if ( _selectedVehicleImages.Count >= Constants.IMAGE_UPLOAD_BATCH_COUNT )
                {
                    if ( !_hasAlertedMaxVehicleImages )
                    {
                        _hasAlertedMaxVehicleImages = true;
                        
                        await UpdateMaxVehicleImagesAlertMessage( AppResources.ReachedMaximumImageLimit );
                    }
                }
        }

        /// <summary>
        /// Both alert helpers show their text under the same heading and differ only in their
        /// callers.
        /// </summary>
        async Task UpdateFailedAlertMessage( string text )
        {
            await NavigationService.ShowMessage( AppResources.UploadVehiclePhotoHeading, text );
        }

        async Task UpdateMaxVehicleImagesAlertMessage( string text )
        {
            await NavigationService.ShowMessage( AppResources.UploadVehiclePhotoHeading, text );
        }


        void SelectedVehicleImages_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            // Only Add and Remove recompute the flag; Reset, Replace and Move leave it as it was.
            switch ( e.Action )
            {
                case NotifyCollectionChangedAction.Add:

                    Device.BeginInvokeOnMainThread( () =>
                    {
                        // Upload is enabled only while the count lies in
                        // 1..IMAGE_UPLOAD_BATCH_COUNT inclusive.
                        EnableUploadVehicleImage = ( _selectedVehicleImages.Count >= 1 && _selectedVehicleImages.Count <= Constants.IMAGE_UPLOAD_BATCH_COUNT );
                    } );

                    break;

                case NotifyCollectionChangedAction.Remove:

                    Device.BeginInvokeOnMainThread( () =>
                    {
                        // Same rule as for Add; removing the last image gives a count of 0 and
                        // disables upload.
                        EnableUploadVehicleImage = ( _selectedVehicleImages.Count >= 1 && _selectedVehicleImages.Count <= Constants.IMAGE_UPLOAD_BATCH_COUNT );
                    } );

                    break;
            }
           
        }

        enum UploadImageType
        {
            Vehicle = 0,
            Document = 1
        }
    }
}
