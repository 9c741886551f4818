/*
 * Lets the view model select entries in the region and office pickers through two callbacks wired
 * in the constructor. The lists are read from view model properties each time they are used, so
 * every call works on the current data.
 */
using SelsaTor.ViewModels;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using SelsaTor.Models;

namespace SelsaTor.Views
{
    public partial class FindALocation : AppPageBase
    {
        #region constructors

        public FindALocation()
        {
            InitializeComponent();

            // The view model (made in the XAML) moves the pickers through these.
            ViewModel.SetRegionPickerIndex = SetRegionPickerIndex;
            ViewModel.SetLocationPickerIndex = SetLocationPickerIndex;
        }

        #endregion constructors

        #region picker lists

        FindALocationViewModel ViewModel => (FindALocationViewModel)BindingContext;

        /// <summary>
        /// What the pickers list: the regions, and the selected region's office names.
        /// </summary>
        List<string> FindALocationRegionList => ViewModel.SelsaTorRegions?.ToList() ?? new List<string>();
        /// <summary>
        /// Each access builds a new list of office names from the selected region's locations, or
        /// an empty list when there are none.
        /// </summary>
        List<string> FindALocationLocationList => ViewModel.SelsaTorRegionWiseLocations?.Select(l => l.Desc).ToList() ?? new List<string>();

        #endregion

        #region private functions

        private void SetRegionPickerIndex(int index)
        {
            if (!FindALocationRegionList.Any())
            {
                return;
            }

            // This picks the first entry containing the name at index, so with ["North East",
            // "East"] and index 1 the match is "North East" and the picker is set to 0.
            searchByRegionCoverageLevelPicker.SelectedIndex = FindALocationRegionList.FindIndex(item => item.Contains(FindALocationRegionList?[index]));
        }

        private void SetLocationPickerIndex(int index)
        {
            if (FindALocationLocationList.Any())
            {
                searchByLocationNamePicker.SelectedIndex = FindALocationLocationList.FindIndex(item => item.Contains(FindALocationLocationList?[index]));
            }
            else
            {
                // With no offices listed, the picker falls back to index 0.
                searchByLocationNamePicker.SelectedIndex = 0;
            }

            // Both pickers are hidden after a location is set, whichever branch ran.
            searchByRegionCoverageLevelPicker.IsVisible = false;
            searchByLocationNamePicker.IsVisible = false;
        }

        #endregion
    }
}
