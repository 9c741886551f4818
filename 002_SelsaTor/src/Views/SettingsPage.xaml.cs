using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using SelsaTor.Models;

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

        protected void LanguageTapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
