using SelsaTor.Common;
using SelsaTor.Controls;
using SelsaTor.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class AppPageBase : ContentPage
    {
        #region constructors

        public AppPageBase() : base()
        {
            this.BackgroundColor = (Color)Application.Current.Resources["PageBackgroundColor"];
        }

        #endregion

        #region lifecycle

        protected override void OnAppearing()
        {
            base.OnAppearing();
            (BindingContext as PageViewModelBase)?.OnPageAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            (BindingContext as PageViewModelBase)?.OnPageDisappearing();
        }

        #endregion lifecycle

        #region notch handling

        protected void AdjustNotchArea(Grid contentGrid)
        {
            #if __IOS__
            try
            {
                if (CommonUtilities.IPhonePresentHasCutout())
                {
                    SubtractNotchAreaFromContent(contentGrid);
                }
            }
            catch (Exception e)
            {
                SelsaTorException ex = new SelsaTorException()
                {
                    ClassName = "NotchArea",
                    FunctionName = "AdjustNotchArea",
                    Message = "Failed to adjust notch area: " + e.Message + "::" + e.Source,
                    Severity = CommonConstants.SEVERITY_WARNING,
                    StackTrace = e.StackTrace
                };

                Task.Run(() => DataMgr.Instance.LogErrorAsync(ex));
            }
            #endif
        }

        protected void AdjustNotchArea(StackLayout contentStack)
        {
            #if __IOS__
            try
            {
                if (CommonUtilities.IPhonePresentHasCutout())
                {
                    SubtractNotchAreaFromContent(contentStack);
                }
            }
            catch (Exception e)
            {
                SelsaTorException ex = new SelsaTorException()
                {
                    ClassName = "NotchArea",
                    FunctionName = "AdjustNotchArea",
                    Message = "Failed to adjust notch area: " + e.Message + "::" + e.Source,
                    Severity = CommonConstants.SEVERITY_WARNING,
                    StackTrace = e.StackTrace
                };

                Task.Run(() => DataMgr.Instance.LogErrorAsync(ex));
            }
            #endif
        }
        #endregion notch handling
    }
}
