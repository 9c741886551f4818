using System;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UploadImages : ContentView
	{
		/// <summary>
		/// InitializeComponent must run before anything else here, or the XAML-declared content
		/// will not exist yet.
		/// </summary>
		public UploadImages()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The base call must stay so that bindings on child elements pick up the new context.
		/// </summary>
		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

		/// <summary>
		/// The button's CommandParameter is the image's ImageID.
		/// </summary>
		protected void Handle_DeleteImage(object sender, EventArgs e)
		{
			(BindingContext as UploadImagesViewModel)?.DeleteImage.Execute((int)((Button)sender).CommandParameter);
		}

		/// <summary>
		/// Starts taking the photos the user picks, and shows the ones kept from earlier picks; the
		/// page stops taking them when it goes.
		/// </summary>
		public void InitImageUpload()
		{
			(BindingContext as UploadImagesViewModel)?.SubscribeMediaPickedEvent();
			(BindingContext as UploadImagesViewModel)?.InitUpload();
		}

		public void UpdateImageUploadDone(int imageID)
		{
			(BindingContext as UploadImagesViewModel)?.UpdateUploadDone(imageID);
		}
	}
}
