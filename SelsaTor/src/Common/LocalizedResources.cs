using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Runtime.CompilerServices;
using SelsaTor.Services.ApplicationServices;
using Xamarin.Forms;
using SelsaTor.Services.Interfaces;

namespace SelsaTor.Common
{
    /// <summary>
    /// Localizedr resources.
    /// </summary>
    public class LocalizedResources : INotifyPropertyChanged
    {
        // Reference to ResourceManager 
		/// <summary>
		/// The resource manager.
		/// </summary>
		readonly ResourceManager _resourceManager;
        // Holds Current value
		/// <summary>
		/// The current culture info.
		/// </summary>
		CultureInfo _currentCultureInfo;

		/// <summary>
		/// The property changed event handler
		/// </summary>
        PropertyChangedEventHandler evd;
        /// <summary>
        /// Occurs when property changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // A delegate already in the invocation list is not added again, so adding the same
                // handler twice still notifies it only once.
                if (evd == null || !evd.GetInvocationList().Contains(value)) { evd += value; }

            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Removing a handler that was never added, or removing one when nothing is
                // attached, does nothing.
                if (evd != null && evd.GetInvocationList().Contains(value)) { evd -= value; }
            }
        }
			// Propery that gets that exposes a particular key value in resource file 
			/// <summary>
			/// Gets the <see cref="SelsaTor.Common.LocalizedResources"/> with the specified key.
			/// </summary>
			/// <param name="key">Key.</param>
			public string this[string key]
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					// The lookup uses the culture stored at the last language change, not the
					// thread's current culture. A null key makes GetString throw.
					var translation = _resourceManager.GetString(key, _currentCultureInfo);
					if (translation == null)
					{
						// A missing key shows up wrapped in asterisks, for example key "Title"
						// reads "**Title**", so an untranslated text stands out on screen.
						translation = "**" + key + "**";
					}
					return translation;
				}
			}

        /// <summary>
        /// The app's strings, in the language the user chose.
        /// </summary>
        public static LocalizedResources Instance { get; } = new LocalizedResources(typeof(AppResources));

        /// <summary>
        /// The culture the strings are looked up in.
        /// </summary>
        public CultureInfo CurrentCulture => _currentCultureInfo;

        /// <summary>
        /// Switches the app's language: keeps the choice in the settings and tells every listener.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCulture(string cultureName)
        {
            SettingsService.Instance.AppLanguage = cultureName;
            AppResources.Culture = new CultureInfo(cultureName);
            MessagingCenter.Send<object>(this, Constants.LANGUAGE_CHANGE_MESSAGE_CONTRACT);
        }

        /// <summary>
        /// The language kept in the settings, English when none was chosen.
        /// </summary>
        static CultureInfo GetCurrentCulture()
        {
            return new CultureInfo(SettingsService.Instance.AppLanguage ?? Constants.APPLANGUAGE_ENGLISH_CULTURE);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SelsaTor.Common.LocalizedResources"/> class.
        /// </summary>
        /// <param name="resource">Resource.</param>
        public LocalizedResources(System.Type resource)
        {

            _resourceManager = new ResourceManager(resource);
            _currentCultureInfo = GetCurrentCulture();
            // Any sender typed as object that posts this message makes the instance re-read the
            // culture.
            MessagingCenter.Subscribe<object>(this, Constants.LANGUAGE_CHANGE_MESSAGE_CONTRACT, OnLanguageChanged);


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        /// <summary>
        /// Ons the language changed.
        /// </summary>
        /// <param name="sender">Sender.</param>
        void OnLanguageChanged(object sender)
        {
            // The stored culture changes, and texts bound through the indexer are looked up again.
            _currentCultureInfo = GetCurrentCulture();
            evd?.Invoke(this, new PropertyChangedEventArgs("Item"));
        }
    }
}
