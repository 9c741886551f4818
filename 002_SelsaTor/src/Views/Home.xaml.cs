using SelsaTor.Common;
using SelsaTor.CustomControls;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class Home : AppPageBase
    {
        #region constructors

        public Home()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region event handlers

        /// <summary>
        /// Opens the renewal site in the external browser rather than in-app.
        /// </summary>
        private void Handle_RenewPolicyTapped(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri(CommonConstants.RENEWAL_URL));
        }

        #endregion event handlers
    }
}
