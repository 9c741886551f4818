/*
 * Payment entry form that recolours an entry from application resources as it gains or loses
 * focus, and clears a masked number when its entry is focused so it can be typed again.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;

namespace SelsaTor.Views.Templates
{
    public partial class CheckOrACHForm : ContentView
    {
        public CheckOrACHForm()
        {
            InitializeComponent();


        }

        /// <summary>
        /// The resource must exist under this key and hold a Color, or the lookup or the cast
        /// throws.
        /// </summary>
        private void Handle_Focused(object sender, EventArgs e)
        {
            ((Entry)sender).TextColor = (Color)Application.Current.Resources["EntryFocusedTextColor"];
        }

        private void Handle_Unfocused(object sender, EventArgs e)
        {
            ((Entry)sender).TextColor = (Color)Application.Current.Resources["EntryUnfocusedTextColor"];
        }

        /// <summary>
        /// A number shown masked (a saved account's) is cleared, to be typed again in full.
        /// </summary>
        private void Handle_SaveReplaceFocused(object sender, EventArgs e)
        {
            var entry = (Entry)sender;
            // The test is case-sensitive: "XXXX1234" is cleared, but a lowercase "x" is kept.
            if (entry.Text?.Contains("X") == true)
            {
                entry.Text = string.Empty;
            }

            // The focused colour is applied after clearing, as for any other entry.
            Handle_Focused(sender, e);
        }
    }
}
