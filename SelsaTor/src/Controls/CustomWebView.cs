using System;
using Xamarin.Forms;

namespace SelsaTor.Controls
{
    public class CustomWebview : WebView
    {
        /// <summary>
        /// Bindable so XAML can bind Uri; the default is null until a value is set. Setting it
        /// loads the address.
        /// </summary>
        public static readonly BindableProperty UriProperty = BindableProperty.Create(
            propertyName: "Uri",
            returnType: typeof(string),
            declaringType: typeof(CustomWebview),
            defaultValue: default(string),
            propertyChanged: (bindable, oldValue, newValue) => ((CustomWebview)bindable).Source = (string)newValue);

        public string Uri { set => SetValue(UriProperty, value); }
    }
}
