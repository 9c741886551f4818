using SelsaTor.Common;
using SelsaTor.CustomControls;
using SelsaTor.Managers;
using SelsaTor.Models;
using System;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class ContactUs : AppPageBase
    {
        #region constructors

        public ContactUs()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region misc

        /// <summary>
        /// Picks the contact URL template by underwriter and fills its tokens from the current
        /// policy and user name.
        /// </summary>
        private void LoadWebView()
        {
            // Build up the url
            var underwriter = "";
            if (DataMgr.Instance.Policy.Underwriter == CommonConstants.UNDERWRITER_CONCORD)
            {
                underwriter = CommonConstants.UNDERWRITER_URL_CONCORD;
            }
            else if (DataMgr.Instance.Policy.Underwriter == CommonConstants.UNDERWRITER_AMERICAN_MODERN)
            {
                underwriter = CommonConstants.UNDERWRITER_URL_AMERICAN_MODERN;
            }

            // An underwriter matching neither constant leaves the template empty, so every Replace
            // is a no-op and the web view gets an empty source.
            var policy = DataMgr.Instance.Policy;
            var url = underwriter;

            // Each token is replaced in order on the running string; a policy field holding
            // another token's text would be substituted again by a later step.
            url = url.Replace(CommonConstants.CONTACTUS_POLICY_NUMBER_TOKEN, policy.PolicyNbr);
            url = url.Replace(CommonConstants.CONTACTUS_EFFECTIVE_DATE_TOKEN, policy.EffDate);
            url = url.Replace(CommonConstants.CONTACTUS_EXPIRE_DATE_TOKEN, policy.ExpDate);
            url = url.Replace(CommonConstants.CONTACTUS_ZIP_CODE_TOKEN, policy.ZipCode);
            url = url.Replace(CommonConstants.CONTACTUS_PRODUCT_CODE_TOKEN, policy.ProdCode);
            url = url.Replace(CommonConstants.CONTACTUS_AFFINITY_TOKEN, policy.Affinity);
            url = url.Replace(CommonConstants.CONTACTUS_USERNAME_TOKEN, DataMgr.Instance.UserName);

            ContactUsWebView.Source = url;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Shown on every navigation, including in-page link clicks, and hidden again by the
        /// Navigated handler.
        /// </summary>
        private void ContactUsWebView_Navigating(object sender, WebNavigatingEventArgs e)
        {
            loadingIndicator.IsRunning = true;
            loadingIndicator.IsVisible = true;
        }

        private void ContactUsWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            loadingIndicator.IsRunning = false;
            loadingIndicator.IsVisible = false;
        }

        #endregion
    }
}
