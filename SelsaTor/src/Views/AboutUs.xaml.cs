using SelsaTor.Common;
using SelsaTor.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    public partial class AboutUs : AppPageBase
    {
        public AboutUs()
        {
            // Loads AboutUs.xaml: the web view and its loading indicator.
            InitializeComponent();
        
            // The view model loads the page on each appearance (in the current language) and
            // hands the back command to the page that opened this one.
            var viewModel = (AboutUsViewModel)BindingContext;
            viewModel.OnLanguageChanged = LoadWebView;
            viewModel.OnBackButtonPressed = () => Navigation.PopAsync();
        }

        void LoadWebView()
        {
            var language = LocalizedResources.Instance.CurrentCulture.Name == Constants.APPLANGUAGE_SPANISH_CULTURE ? Constants.SPANISH_QUERYSTRING_PARAMETER : Constants.ENGLISH_QUERYSTRING_PARAMETER;
            loadingIndicator.IsRunning = true;
            AboutUsWebView.Source = Constants.ABOUT_US_URL + "&lang=" + language;
        }

        void AboutUsWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            loadingIndicator.IsRunning = false;
        }
    }
}
