/*
 * Defines a WebView for showing a document through two bindable properties. Setting Uri copies the
 * string into Source, which loads the page.
 */
using System;
using Xamarin.Forms;

namespace SelsaTor.Controls
{
    public class PdfView : WebView
    {
        /// <summary>
        /// Bindable Uri for the document; the default is null until set.
        /// Setting it loads the document.
        /// </summary>
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create(
                propertyName: "Uri",
                returnType: typeof(string),
                declaringType: typeof(PdfView),
                propertyChanged: (bindable, oldValue, newValue) => ((PdfView)bindable).Source = (string)newValue,
                defaultValue: default(string));

        /// <summary>
        /// This holds an int zoom value that defaults to 10. It has no change handler, so setting
        /// it alone does not reload the page or alter Source.
        /// </summary>
        public static readonly BindableProperty ZoomLevelProperty =
            BindableProperty.Create(
                propertyName: "ZoomLevel",
                returnType: typeof(int),
                declaringType: typeof(PdfView),
                defaultValue: 10);

        /// <summary>
        /// This setter is write-only, so bindings can only push values into the property.
        /// </summary>
        public string Uri { set => SetValue(UriProperty, value); }

        public int ZoomLevel { set => SetValue(ZoomLevelProperty, value); }
    }
}
