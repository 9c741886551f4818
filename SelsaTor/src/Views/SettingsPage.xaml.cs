/*
 * Settings page: tapping the language row shows the bound view model's languages in an action
 * sheet, and a chosen language is stored as its SelectedLanguage.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.ViewModels;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : AppPageBase
    {
        public SettingsPage()
        {
            InitializeComponent();
        }

        #region Events

        protected async void LanguageTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            // The languages are offered as an action sheet; cancelling leaves the language as it is.
            var viewModel = (SettingsViewModel)BindingContext;
            // BindingContext must already be a SettingsViewModel, or the cast throws; the array
            // keeps the list's order for the buttons.
            var language = await DisplayActionSheet(AppResources.LanguageLabel, AppResources.CancelText, null, viewModel.Languages.ToArray());
            // A cancel or dismissal returns the cancel text or null, which fails this test unless
            // it names a language.
            if (viewModel.Languages.Contains(language))
                viewModel.SelectedLanguage = language;
        }

        #endregion
    }
}
