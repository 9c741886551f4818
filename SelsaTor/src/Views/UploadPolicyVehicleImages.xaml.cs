using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
using SelsaTor.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions.Abstractions;

namespace SelsaTor.Views
{
    public partial class UploadPolicyVehicleImages : AppPageBase
    {
        public UploadPolicyVehicleImages()
        {
            InitializeComponent();

            ((UploadPolicyVehicleImagesViewModel)BindingContext).OnSelectedVehicleImagesUpdated = RefreshCanExecutes;
        }

		
		#region Events
		protected void Handle_DeleteVehicleImage(object sender, EventArgs e)
        {
            // Each row's button carries its image; the view model removes it by ID.
            var image = (Models.MediaFile)((Button)sender).BindingContext;
            ((UploadPolicyVehicleImagesViewModel)BindingContext).DeleteVehicleImage.Execute(image.ImageID);
            RefreshCanExecutes();
        }

        #endregion

        #region Methods
     

        /// <summary>
        /// Picking is enabled again once an image is removed, and disabled at the image limit.
        /// </summary>
        void RefreshCanExecutes()
        {
            ((UploadPolicyVehicleImagesViewModel)BindingContext).SelectVehicleImage.ChangeCanExecute();
        }
        #endregion

    }
}
