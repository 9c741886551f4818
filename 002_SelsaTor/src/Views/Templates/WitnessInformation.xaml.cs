using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using Plugin.Connectivity;
using SelsaTor.Intefaces.Infrastucture.Services;

namespace SelsaTor.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WitnessInformation : ContentView
	{
		public WitnessInformation()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
		}

		public void OnPageAppearing()
		{
		}

		/// <summary>
		/// The parameter is the model type from the Models namespace, not this view of the same
		/// name.
		/// </summary>
		public void Load(Models.WitnessInformation witnessInformation)
		{
		}
	}
}
