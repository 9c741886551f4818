using System;
using System.Collections.Generic;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Models;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetupSecretQuestionPopupPage : PopupPage
    {
        public SetupSecretQuestionPopupPage(IList<Questions> questionObj, Questions selectedQuestion1,
                                      Questions selectedQuestion2, string Answer1, string Answer2)
        {
            InitializeComponent();

            // The current choices are shown in the pickers and entries; the page's bindings hand
            // them on to the view model it is bound to.
            Question1.ItemsSource = Question2.ItemsSource = (System.Collections.IList)questionObj;
            Question1.SelectedItem = selectedQuestion1;
            Question2.SelectedItem = selectedQuestion2;
            this.Answer1.Text = Answer1;
            this.Answer2.Text = Answer2;
        }

        /// <summary>
        /// Wired to the first question picker; it dismisses entry focus before re-checking the OK
        /// state.
        /// </summary>
        private void Handle_SelectedIndexChanged(object sender, EventArgs e)
        {
            Answer1.Unfocus();
            Answer2.Unfocus();

            // Same rule as the question page: both answers non-blank and two questions selected
            // that are different items, compared by reference.
            okayButton.IsEnabled = !string.IsNullOrWhiteSpace(Answer1.Text) &&
                                   Question1.SelectedItem != null && Question2.SelectedItem != null &&
                                   !string.IsNullOrWhiteSpace(Answer2.Text) && Question1.SelectedItem !=
                                   Question2.SelectedItem;
        }

        /// <summary>
        /// Wired to the second question picker; it applies the same check as the first handler, so
        /// a change to either picker re-evaluates the OK button.
        /// Handle_AnswerTextChanged does the same for either answer.
        /// </summary>
        private void Handle_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            Answer1.Unfocus();
            Answer2.Unfocus();

            okayButton.IsEnabled = !string.IsNullOrWhiteSpace(Answer1.Text) &&
                                   Question1.SelectedItem != null && Question2.SelectedItem != null &&
                                   !string.IsNullOrWhiteSpace(Answer2.Text) && Question1.SelectedItem != Question2.SelectedItem;
        }

        /// <summary>
        /// Wired to both answer entries; the same check, without taking the focus away.
        /// </summary>
        private void Handle_AnswerTextChanged(object sender, TextChangedEventArgs e)
        {
            okayButton.IsEnabled = !string.IsNullOrWhiteSpace(Answer1.Text) &&
                                   Question1.SelectedItem != null && Question2.SelectedItem != null &&
                                   !string.IsNullOrWhiteSpace(Answer2.Text) && Question1.SelectedItem != Question2.SelectedItem;
        }

        /// <summary>
        /// Wired to OK, which only the handlers above enable (a bound command would enable it from
        /// the start), so CloseWindow runs only once both answers are filled and two different
        /// questions are chosen.
        /// </summary>
        private void Handle_OkayClicked(object sender, EventArgs e)
        {
            ((ViewModels.SetSecretQuestionViewModel)BindingContext).CloseWindow.Execute(null);
        }
    }
}
