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

        private void Handle_Focused(object sender, EventArgs e)
        {
         
        }

        private void Handle_Unfocused(object sender, EventArgs e)
        {
           
        }

        private void Handle_SaveReplaceFocused(object sender, EventArgs e)
        {

        }
    }
}
