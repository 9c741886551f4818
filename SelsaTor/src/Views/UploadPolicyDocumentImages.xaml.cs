/*
 * Page for a policy's document images; deleting passes the image bound to the tapped row's button
 * to the view model's DeleteDocumentImage command by its ImageID.
 */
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
    public partial class UploadPolicyDocumentImages : AppPageBase
    {
        public UploadPolicyDocumentImages()
        {
            InitializeComponent();
        }
 
		#region Events
		/// <summary>
		/// The sender must be a Button whose BindingContext is a Models.MediaFile, and the page
		/// must be bound to an UploadPolicyDocumentImagesViewModel, or a cast throws.
		/// </summary>
		protected void Handle_DeleteDocumentImage(object sender, EventArgs e)
        {
            // Each row's button carries its image; the view model removes it by ID and refreshes
            // its commands itself.
            var image = (Models.MediaFile)((Button)sender).BindingContext;
            ((UploadPolicyDocumentImagesViewModel)BindingContext).DeleteDocumentImage.Execute(image.ImageID);
        }

        #endregion

        #region Methods
       
       
        void RefreshCanExecutes()
        {
          
        }
        #endregion

    }
}
