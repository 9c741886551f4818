/*
 * A template view that passes page-appearing and loading calls to a WitnessInformationViewModel
 * set as its binding context. With any other context, or none, both calls do nothing, and Load
 * passes null as the view model's second argument.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.ViewModels;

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
			base.OnBindingContextChanged();
		}

		public void OnPageAppearing()
		{
			(BindingContext as WitnessInformationViewModel)?.OnPageAppearing();
		}

		public void Load(Models.WitnessInformation witnessInformation)
		{
			(BindingContext as WitnessInformationViewModel)?.Load(witnessInformation, null);
		}
	}
}
