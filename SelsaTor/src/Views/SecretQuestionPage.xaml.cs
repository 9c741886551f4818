/*
 * Page code-behind that, whenever a question picker changes, takes focus off both answer entries
 * and re-checks whether the OK button may be enabled.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Models;
using SelsaTor.Common;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecretQuestionPage : AppPageBase
    {
        public SecretQuestionPage()
        {
            InitializeComponent();
        }


        #region Events

        private void Handle_SelectedIndexChanged(object sender, EventArgs e)
        {
            Answer1.Unfocus();
            Answer2.Unfocus();
            // Both answers must be non-blank and the picks distinct by reference; two empty
            // pickers compare equal, keeping OK off.
            OkayButton.IsEnabled = !string.IsNullOrWhiteSpace(Answer1.Text) &&
                               !string.IsNullOrWhiteSpace(Answer2.Text) && Question1.SelectedItem !=
                               Question2.SelectedItem;
        }

        #endregion
    }
}
