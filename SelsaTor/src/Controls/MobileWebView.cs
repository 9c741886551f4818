/*
 * A WebView subclass that adds no members or behavior.
 */
using Xamarin.Forms;

namespace SelsaTor.Controls
{
    public class MobileWebView : WebView
    {
        public MobileWebView()
        {
        }
    }
}
