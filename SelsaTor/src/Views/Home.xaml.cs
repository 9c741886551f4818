using SelsaTor.Common;
using SelsaTor.Controls;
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
        /// Tells the view model the page's new size, so the menu rows follow its height.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            MessagingCenter.Send(this, nameof(ViewModels.HomeViewModel.MenuItemHeight));
        }

        #endregion event handlers
    }
}
