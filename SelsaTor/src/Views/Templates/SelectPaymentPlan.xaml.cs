using SelsaTor.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectPaymentPlan : ContentView
    {


        public SelectPaymentPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the plan at the index, as the renewal's default plan.
        /// </summary>
        public void SetPaymentPlanIndex(int index)
        {
            // FindByName returns null when no element has that name, and then nothing is selected.
            PickerWithoutBorder picker = (PickerWithoutBorder)this.FindByName("PaymentPlansPicker");

            if (picker == null)
                return;

            picker.SelectedIndex = index;
        }
    }
}
