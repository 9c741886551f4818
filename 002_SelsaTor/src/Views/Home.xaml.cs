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
    }
}
