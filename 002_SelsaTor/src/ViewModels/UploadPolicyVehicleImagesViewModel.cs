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

using SelsaTor.Constants;
using SelsaTor.Models;
using SelsaTor.Models.RequestParms;
using SelsaTor.Pages;
using SelsaTor.Services;
using SelsaTor.Services.Responses;
using SelsaTor.Views;
using SelsaTor.Resources;
using SelsaTor.CustomRenderers;


namespace SelsaTor.ViewModels
{
    public class UploadPolicyVehicleImagesViewModel : PageViewModelBase
    {
        bool _hasAlertedMaxVehicleImages = false;
        bool _hasSelectedVehicleImage = false;
        bool _enableUploadVehicleImage = false;
        bool _isSubmitting = false;
        bool _hasSubscribedImagePicker = false;
        int _lastVehicleImageID = 0;
        /// <summary>
        /// Initial height depends on the platform: 220 on iOS and WinPhone, 245 on Android.
        /// </summary>
        int _vehicleImageViewHeight = Device.OnPlatform( iOS: 220, Android: 245, WinPhone: 220 );
        string _vehicleImageDescription = null;
        ObservableCollection<MediaFile> _selectedVehicleImages = new ObservableCollection<MediaFile>();
        Command _backToMenu;
        Command _selectVehicleImage;
        Command _uploadVehicleImage;
        Command<int> _deleteVehicleImage;
        Action _onSelectedVehicleImagesUpdated;

        public bool IsSubmitting
        {
            set 
            { 
                SetProperty( ref _isSubmitting, value );
                if ( value )
                {
                    AppSettings.ShowLoadingIndicator();
                    AppSettings.SetLoadingMessage( "Uploading images ...".ToUpper() );
                }
                else
                {
                    AppSettings.HideLoadingIndicator();
                    AppSettings.ClearLoadingMessage();
                }
            }
        }

        public int VehicleImageViewHeight
        {
            set { SetProperty( ref _vehicleImageViewHeight, value ); }
        }
        public string VehicleImageDescription
        {
            set { SetProperty( ref _vehicleImageDescription, value ); }
        }
        public bool EnableUploadVehicleImage
        {
            set { SetProperty( ref _enableUploadVehicleImage, value ); }
        }
        public bool HasSelectedVehicleImage
        {
            set { SetProperty( ref _hasSelectedVehicleImage, value ); }
        }
        public ObservableCollection<MediaFile> SelectedVehicleImages
        {
            set 
            { 
                SetProperty( ref _selectedVehicleImages, value );
                // The handler is attached to the new collection, but never detached from the old
                // one.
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
                return _backToMenu ?? ( _backToMenu = new Command( Handle_BackToMenu ) );
            }
        }
        public Command SelectVehicleImage
        {
            get
            {
                return _selectVehicleImage ?? ( _selectVehicleImage = new Command( async () => await Handle_SelectVehicleImage() ) );
            }
        }
        public Command<int> DeleteVehicleImage
        {
            get
            {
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
            CrossMedia.Current.Initialize();
            AppSettings.LockOrientationPortrait();
        }


        public override void OnPageAppearing()
        {
        }

        /// <summary>
        /// Detaches from the shared ImageHelperService, so a pick that finishes after leaving the
        /// page does not reach this view model.
        /// </summary>
        public override void OnPageDisappearing()
        {
            if ( _hasSubscribedImagePicker )
            {
                _hasSubscribedImagePicker = false;
                ImageHelperService.Current.OnMediaPickCompleted -= ImageService_OnVehicleImagePickedCompleted;
            }
        }

        /// <summary>
        /// async void, so exceptions thrown here are not seen by the event's raiser. On Error the
        /// loading indicator is left on, because only Success and Cancel clear IsSubmitting.
        /// </summary>
        public async void ImageService_OnVehicleImagePickedCompleted( object sender, MediaPickCompletedEventArgs args )
        {
            Device.BeginInvokeOnMainThread( () =>
            {
                IsSubmitting = true;
            } );

            switch( args.PickResult )
            {
                case PickResult.Success:
                    // When processing fails, IsSubmitting is never reset on this path.
                    if ( await ShowSelectedImage( args.MediaFile ) )
                    {
                        await UpdateMaxVehicleImages();

                        Device.BeginInvokeOnMainThread( () =>
                        {
                            HasSelectedVehicleImage = true;
                            IsSubmitting = false;

                            _onSelectedVehicleImagesUpdated?.Invoke();
                        } );
                    }
                    break;

                case PickResult.Error:
                    AppSettings.ErrorLogger.DoLog( (Exception)args.PickArg, ClassName, "ImageService_OnVehicleImagePickedCompleted", 
                        System.Environment.StackTrace, "MediaPickCompletedEventArgs doesn't return with a result" );
                    break;

                case PickResult.Cancel:
                    Device.BeginInvokeOnMainThread( () =>
                    {
                        IsSubmitting = false;
                    } );
                    break;
            }
        }

        void Handle_BackToMenu()
        {
            AppSettings.LockOrientationPortrait();

            if ( Device.RuntimePlatform != Device.iOS )
            {
                AppSettings.CurrentPage?.OnBackButtonClicked();
            }
            else
            {
                AppSettings.WelcomePage.ProcessLogOff();
                AppSettings.WelcomePage.LoadRootPage();
            }
        }

        void Handle_DeleteVehicleImage( int imageID )
        {
        }

        /// <summary>
        /// Removing before adding means repeated taps never stack handlers; the flag tells
        /// OnPageDisappearing that there is something to detach.
        /// </summary>
        async Task Handle_SelectVehicleImage()
        {
            ImageHelperService.Current.OnMediaPickCompleted -= ImageService_OnVehicleImagePickedCompleted;
            _hasSubscribedImagePicker = true;
            ImageHelperService.Current.OnMediaPickCompleted += ImageService_OnVehicleImagePickedCompleted;
            ImageHelperService.Current.CallingPageName = "UploadPolicyVehicleImagesPage";

            await ImageHelperService.Current.Pick();
        }

        void InitUpload()
        {
            // _lastVehicleImageID is treated as a 1-based position. For example, with three
            // vehicle images and _lastVehicleImageID at 2, image 2 is handled; an ID of 0 fails
            // this check, so nothing is sent.
            if ( _lastVehicleImageID < _selectedVehicleImages.Count( p => p.ImageType == ImageHelperService.UploadImageType.Vehicle ) )
            {
                // UploadImageType.Vehicle
                MediaFile imageFile = _selectedVehicleImages.Single( p => p.ImageID == _lastVehicleImageID );
                // An image that was never uploaded or has used all its URIs is dropped, and the
                // previous image is tried recursively; RemoveAt(ImageID - 1) relies on each
                // ImageID matching its 1-based index in the collection.
                if ( imageFile.UploadCount == 0 || imageFile.UploadCount >= imageFile.UploadURIs.Count )
                {
                    _selectedVehicleImages.RemoveAt( imageFile.ImageID - 1 );
                    _lastVehicleImageID--;

                    InitUpload();
                }
                else
                {
                    AppSettings.ImageHttpService.ProcessRequest( new VehicleImageUploadRequestParms()
                    {
                        UploadURI = imageFile.UploadURIs[ imageFile.UploadCount ],
                        Image = imageFile.Image,
                        ClaimRef = "somerandom1"
                    } );    
                }
            }
        }
        /// <summary>
        /// Counts one finished upload for the image and deletes its local file; once every upload
        /// URI has been used, the image leaves the collection, otherwise the next request is sent.
        /// </summary>
        void UpdateUploadDone( int imageID )
        {
            MediaFile imageFile = _selectedVehicleImages.Single( p => p.ImageID == imageID );
            imageFile.UploadCount++;
            ImageHelperService.Current.DeleteFile( imageFile.Image );
            
            if ( imageFile.UploadCount >= imageFile.UploadURIs.Count )
            {
                // Index imageID - 1 assumes IDs still run 1..n with no gaps; removing an earlier
                // item shifts later positions, so their IDs and indexes stop matching.
                _selectedVehicleImages.RemoveAt( imageID - 1 );
            }
            else
            {
                InitUpload();
            }
        }

        /// <summary>
        /// Photos is requested first and Camera second; a denial of either ends the check with
        /// false, and PermissionService records the grant only when both are granted.
        /// </summary>
        async Task<bool> HasImageUploadPermission()
        {
            bool status = await PermissionService.Current.HasImageUploadPermission();
            if ( !status )
            {
                await AppSettings.CurrentPage.DisplayAlert( AppResources.Caption_PermissionsRequired, AppResources.Text_PermissionsRequired );

                var permissionList = await CrossPermissions.Current.RequestPermissionsAsync( Permission.Photos );
                if ( !permissionList.ContainsKey( Permission.Photos ) || permissionList[ Permission.Photos ] != PermissionStatus.Granted )
                {
                    return false;
                }
   
                permissionList = await CrossPermissions.Current.RequestPermissionsAsync( Permission.Camera );
                if ( !permissionList.ContainsKey( Permission.Camera ) || permissionList[ Permission.Camera ] != PermissionStatus.Granted )
                {
                    return false;
                }

                await PermissionService.Current.GetImageUploadPermission();
            }

            return true;
        }

        async Task Handle_UploadVehicleImage()
        {
            if ( !await HasImageUploadPermission() )
            {
                return;
            }

            IsSubmitting = true;

            List<MediaFile> images = _selectedVehicleImages.Where( p => p.ImageType == ImageHelperService.UploadImageType.Vehicle ).ToList();
            bool batchStatus = await ProcessBatchVehicleImages( images );

            // On success the loading indicator is left on while the app moves to the welcome page,
            // where the result is shown.
            if ( batchStatus )
            {
                await Task.Delay( AppSettings.ImageAppearDelay );
                AppSettings.GoToPage( AppSettings.WelcomePage );
                await AppSettings.WelcomePage.DisplayAlert( AppResources.Caption_ImageUploadStatus, AppResources.Info_ImageUploadSucess );
            }
            else
            {
                IsSubmitting = false;
            }
        }

        async Task<bool> ProcessBatchVehicleImages( List<MediaFile> images, bool batchStatus = false )
        {
            return await Task.Run( () =>
            {
                bool hasReceivedResponse = false;
                bool hasFailed = false;

                // Unsubscribing before subscribing keeps one handler attached when the upload is
                // started more than once; a second copy would process each response twice and skip
                // images.
                AppSettings.ImageHttpService.OnVehicleImageUploadReceived -= Handle_OnVehicleImageUploadReceived;
                AppSettings.ImageHttpService.OnVehicleImageUploadReceived += Handle_OnVehicleImageUploadReceived;

                // images[0] must exist; the upload command is enabled only when the collection
                // holds at least Min_VehicleImages items.
                AppSettings.ImageHttpService.ProcessRequest( new VehicleImageUploadRequestParms()
                {
                    UploadURI = images[ 0 ].UploadURIs[ 0 ],
                    Image = images[ 0 ].Image,
                    ClaimRef = "somerandom1"
                } );

                // Blocks a thread-pool thread, polling every 500 ms, until the response handler
                // below sets batchStatus or hasFailed. The handler runs on other threads, so this
                // loop is the only thing that keeps the task from returning before the batch ends.
                // If no response ever arrives, it never exits.
                while( batchStatus == false && !hasFailed )
                {
                    Task.Delay( 500 ).Wait();
                }

                // Local function, so it can capture images, batchStatus and hasFailed from the
                // enclosing lambda. Each success sends the next image in the list, so uploads go
                // strictly one at a time, always to the image's first upload URI.
                async void Handle_OnVehicleImageUploadReceived( ServiceResponseBase uploadReponse )
                {
                    hasReceivedResponse = true;

                    if ( uploadReponse.Success )
                    {
                        // UpdateUploadDone and the list changes run on the main thread because
                        // they change the bound ObservableCollection; images[0] is read there, so
                        // it must still be the image that was just sent.
                        Device.BeginInvokeOnMainThread( () =>
                        {
                            UpdateUploadDone( images[ 0 ].ImageID );

                            images.RemoveAt( 0 );
                            if ( images.Count > 0 )
                            {
                                AppSettings.ImageHttpService.ProcessRequest( new VehicleImageUploadRequestParms()
                                {
                                    UploadURI = images[ 0 ].UploadURIs[ 0 ],
                                    Image = images[ 0 ].Image,
                                    ClaimRef = "somerandom1"
                                } );
                            }
                            else
                            {
                                // Detaching before batchStatus is set keeps a late response from
                                // reaching a handler whose batch is already finished.
                                AppSettings.ImageHttpService.OnVehicleImageUploadReceived -= Handle_OnVehicleImageUploadReceived;
                                batchStatus = true;
                            }
                        } );                       
                    }
                    else
                    {
                        // hasFailed is set first, before the alert is awaited, so the wait loop
                        // exits on failure even if the alert takes time.
                        hasFailed = true;

                        await UpdateFailedAlertMessage( AppResources.Info_ImageUploadFailedTryLater );

                        Device.BeginInvokeOnMainThread( () =>
                        {
                            AppSettings.ImageHttpService.OnVehicleImageUploadReceived -= Handle_OnVehicleImageUploadReceived;
                            IsSubmitting = false;
                        } );
                    }
                }

                return batchStatus;
            } );
        }

        /// <summary>
        /// iOS needs no storage permission here; other platforms must grant Storage before
        /// PermissionService records the grant.
        /// </summary>
        async Task<bool> HasImageManageFilesPermission()
        {
            if ( Device.RuntimePlatform == Device.iOS )
            {
                return true;
            }

            bool status = await PermissionService.Current.HasImageManageFilesPermission();
            if ( !status )
            {
                await AppSettings.CurrentPage.DisplayAlert( AppResources.Caption_PermissionsRequired, AppResources.Text_PermissionsRequired );
 
                var permissionList = await CrossPermissions.Current.RequestPermissionsAsync( Permission.Storage );
                if ( !permissionList.ContainsKey( Permission.Storage ) || permissionList[ Permission.Storage ] != PermissionStatus.Granted )
                {
                    return false;
                }

                await PermissionService.Current.GetImageManageFilesPermission();
            }

            return true;
        }

        async Task<bool> ProcessSelectedVehicleImages( MediaFile image )
        {
            // A second picker is opened here; the MediaFile passed in is not used.
            var pickedMediaFile = await CrossMedia.Current.PickPhotoAsync();

            try
            {
                string desc_imageType = await Task.Run( () => AppResources.Info_ImageTypeVehicle );
                string desc_imageDescription = await Task.Run( () => AppResources.Caption_Image );
                // The filename is the text after the last '/'; with no '/' in the path,
                // LastIndexOf returns -1 and the whole path is used.
                string desc_imageFilename = await Task.Run( () => pickedMediaFile.Path.Substring( pickedMediaFile.Path.LastIndexOf( '/' ) + 1 ) );
                string desc_imageCaption = string.Format( "{0}: {1} -  {2}", desc_imageType, desc_imageDescription, desc_imageFilename );

                await Task.Run( async () =>
                {
                    Xamarin.Forms.ImageSource imgSrc = await Task.Run( () => FileImageSource.FromFile( pickedMediaFile.Path ) );

                    Device.BeginInvokeOnMainThread( () =>
                    {
                        _selectedVehicleImages.Add( new MediaFile()
                        {
                            ImageID = _selectedVehicleImages.Count + 1,
                            ImageType = ImageHelperService.UploadImageType.Vehicle,
                            ImageCaption = desc_imageCaption,
                            Image = imgSrc
                        } );

                        // Marks the newest image as the one InitUpload starts from.
                        _lastVehicleImageID = _selectedVehicleImages.Count;
                    } );
                } );

                return true;
            }
            catch ( Exception ex )
            {
                AppSettings.ErrorLogger.DoLog( ex, ClassName, "ProcessSelectedVehicleImage", System.Environment.StackTrace, pickedMediaFile?.Path );
            }
            finally
            {
                // The picked file is disposed on every path, after its path has been read into the
                // image source and caption.
                if ( pickedMediaFile != null )
                {
                    pickedMediaFile.Dispose();
                }
            }

            return false;
        }
        async Task<bool> ShowSelectedImage( MediaFile image )
        {
            HasSelectedVehicleImage = true;

            return await ProcessSelectedVehicleImages( image );
        }
        async Task UpdateMaxVehicleImages()
        {
            await Task.Run( async () =>
            {
                // Once the vehicle image count reaches Max_VehicleImages, picking is disabled. The
                // alert is shown only once per view model, even if images are later removed.
                if ( _selectedVehicleImages.Count( p => p.ImageType == ImageHelperService.UploadImageType.Vehicle ) >= AppConstants.Max_VehicleImages )
                {
                    AppSettings.SelectVehicleImage.IsEnabled = false;

                    if ( !_hasAlertedMaxVehicleImages )
                    {
                        _hasAlertedMaxVehicleImages = true;
                        
                        await UpdateMaxVehicleImagesAlertMessage( string.Format( AppResources.Info_MaxVehicleImages, AppConstants.Max_VehicleImages ) );
                    }
                }
            } );
        }

        async Task UpdateFailedAlertMessage( string text )
        {
            await Task.Run( () =>
            {
                string[] condition = new string[] { AppResources.Caption_Ok };
                string[] result = PageMessage2ResultTask( text, condition );
            } );
        }

        async Task UpdateMaxVehicleImagesAlertMessage( string text )
        {
            await Task.Run( () =>
            {
                string[] condition = new string[] { AppResources.Caption_Ok };
                string[] result = PageMessage2ResultTask( text, condition );
            } );
        }


        void SelectedVehicleImages_CollectionChanged( object sender, NotifyCollectionChangedEventArgs e )
        {
            switch ( e.Action )
            {
                case NotifyCollectionChangedAction.Add:

                    Device.BeginInvokeOnMainThread( () =>
                    {
                        // Upload is enabled only while the count lies in
                        // Min_VehicleImages..Max_VehicleImages inclusive. This count includes
                        // every image type, unlike the vehicle-only counts used elsewhere.
                        EnableUploadVehicleImage = ( _selectedVehicleImages.Count >= AppConstants.Min_VehicleImages && _selectedVehicleImages.Count <= AppConstants.Max_VehicleImages );
                    } );

                    break;

                case NotifyCollectionChangedAction.Remove:

                    Device.BeginInvokeOnMainThread( () =>
                    {
                        EnableUploadVehicleImage = ( _selectedVehicleImages.Count >= AppConstants.Min_VehicleImages && _selectedVehicleImages.Count <= AppConstants.Max_VehicleImages );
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
