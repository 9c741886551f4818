using System;
using Xamarin.Essentials;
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

		protected override void OnBindingContextChanged()
		{
		}

		protected void Handle_DeleteImage(object sender, EventArgs e)
		{
		}

		public void InitImageUpload()
		{
		}

		public void UpdateImageUploadDone(int imageID)
		{
		}
	}
}
