/*
 * Code-behind for a claim details page: it asks for confirmation before deleting a photo, then
 * sends the tapped item's ImageID to the view model's DeleteImage command, and switches the upload
 * button between filled and outline icons as text is entered or cleared.
 */
using System;
using SelsaTor.Models;
using SelsaTor.ViewModels;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ReportedClaimDetails : AppPageBase
    {
        public ReportedClaimDetails()
        {
            InitializeComponent();
        }

        protected async void Handle_DeleteImage(object sender, EventArgs e)
        {
            var result = await DisplayAlert("Delete photo?", @"Do you want to delete this
photo from your phone storage?", "DELETE", "CANCEL");
            // The casts assume the sender is bound to a MediaFile and the page to a
            // ReportedClaimDetailsViewModel, and throw otherwise.
            if (result)
            {
                ((ReportedClaimDetailsViewModel)BindingContext).DeleteImage.Execute(((MediaFile)((Element)sender).BindingContext).ImageID);
            }
        }

        private void Handle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Null or empty text shows the outline icon, while any character, even whitespace,
            // shows the filled one.
            if (!String.IsNullOrEmpty(e.NewTextValue))
            {
                setBtnIcon(_btnUploadIncidentReport, true);
            }
            else
            {
                setBtnIcon(_btnUploadIncidentReport, false);
            }
        }

        private void setBtnIcon(Button button, bool isFilled)
        {
            button.ImageSource = isFilled ? "upload_icon_filled.png" : "upload_icon.png";
        }
    }
}
