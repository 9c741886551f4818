using SelsaTor.ViewModels.Templates;
using SelsaTor.ViewModelsServices.Templates;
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
        /// BindingContext must be a SelectPaymentPlanViewModel, or the cast throws. When the plan
        /// is not required, the index is ignored.
        /// </summary>
        public void SetPaymentPlanIndex(int index)
        {
            if (!((SelectPaymentPlanViewModel)BindingContext).IsRequired)
            {
                return;
            }

            // FindByName returns null when no element has that name, and then nothing is selected.
            ThemePicker picker = (ThemePicker)this.FindByName("PaymentPlansPicker");

            if (picker == null)
                return;

            picker.SelectedIndex = index;
        }
    }
}
