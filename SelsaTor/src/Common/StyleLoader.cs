using System.Runtime.CompilerServices;
using SelsaTor.Styles;
using Xamarin.Forms;

namespace SelsaTor.Common
{
    /// <summary>
    /// StyleLoader helps in initialising all styles into App resource dictionary. 
    /// </summary>
    public static class StyleLoader
    {
        /// <summary>
        /// Adds all important styles to app resource
        /// </summary>
        /// <remarks>
        /// This is to make sure that the styles are available on all parts of the app.
        /// Navigating to other views will not result into not finding controls styles.
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadStyles()
        {
            // Application.Current must already be set. ResourceDictionary.Add throws on a
            // duplicate key, so run LoadStyles only once per application resource dictionary.
            Application.Current.Resources.Add("SelsaTorCardView", new CardView());
            Application.Current.Resources.Add("SelsaTorCardViewWithSpaceBetweenItems", new CardViewWithSpaceBetweenItems());
            Application.Current.Resources.Add("SelsaTorCardViewItemsCollectionWithoutSeperator", new CardViewItemsCollectionWithoutSeperator());
            Application.Current.Resources.Add("SelsaTorCardViewX8", new CardViewX8());
            Application.Current.Resources.Add("UnderlinedFormField", new UnderlinedFormField());
        }

    }
}
