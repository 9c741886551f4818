using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services;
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
		protected void Handle_DeleteDocumentImage(object sender, EventArgs e)
        {
          
        }

        #endregion

        #region Methods
       
       
        void RefreshCanExecutes()
        {
          
        }
        #endregion

    }
}
