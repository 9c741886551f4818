using SelsaTor.Common;
using SelsaTor.Contants;
using SelsaTor.Services.Requests.Model;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.ViewModels;
using SelsaTor.ViewModels.UserProfile;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class RenewPolicy : AppPageBase
    {
        public RenewPolicy()
        {
            InitializeComponent();
        }

        private void UpdateStepUi(int step)
        {
            // Label updates must run on the main thread; the total is fixed at 3, so step 2 shows
            // "Step 2 of 3".
            Device.BeginInvokeOnMainThread(() => Step.Text = $"Step {step} of {3}");
        }
    }
}
