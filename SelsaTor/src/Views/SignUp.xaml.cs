/*
 * Sign-up page whose layout and bindings come from its XAML, built when the constructor runs; its
 * appearing step goes through AppPageBase.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SelsaTor.Common;
using Plugin.Permissions.Abstractions;
using SelsaTor.Models;

namespace SelsaTor.Views
{
    public partial class SignUp : AppPageBase
    {
        public SignUp()
        {
            // InitializeComponent creates the named controls from the XAML, so nothing may touch
            // them before this call.
            InitializeComponent();
        }

        /// <summary>
        /// The base call keeps the AppPageBase appearing behaviour.
        /// </summary>
        protected override void OnAppearing()
        {
         
            // Removing the base call would skip whatever AppPageBase does each time the page
            // appears.
            base.OnAppearing();

        }
   
        public void UpdateLayout()
        {

 
        }

        #region Methods
        private void SetFocus(string item)
        {

        }
        #endregion

        #region Events
        private void Handle_Event1(object sender, EventArgs e)
        {
        }

        private void Handle_Event2(object sender, EventArgs e)
        {
        }

        private void Handle_Event3(object sender, EventArgs e)
        {
        }

        private void Handle_Event4(object sender, EventArgs e)
        {
        }

        private void Handle_Event5(object sender, EventArgs e)
        {
        }

        private void Handle_Event6(object sender, EventArgs e)
        {
        }

        private void Handle_Event7(object sender, EventArgs e)
        {
        }
        #endregion
   
    }
}
