using SelsaTor.Helpers;
using SelsaTor.Managers;
using SelsaTor.Models;
using System.Linq;
using Xamarin.Forms;

namespace SelsaTor.Views
{
    public partial class FindALocation : AppPageBase
    {
        #region constructors

        public FindALocation()
        {
            InitializeComponent();
        }

        #endregion constructors

        #region private functions

        /// <summary>
        /// Selects the first region containing the entry at index. Returns early on an empty list;
        /// an index out of range throws.
        /// </summary>
        private void SetRegionPickerIndex(int index)
        {
            if (!LocationManager.Instance.FindALocationRegionList.Any())
            {
                return;
            }

            // Contains matches substrings, so an earlier region whose name contains the target
            // wins over the exact entry.
            searchByRegionCoverageLevelPicker.SelectedIndex = LocationManager.Instance.FindALocationRegionList.FindIndex(item => item.Contains(LocationManager.Instance.FindALocationRegionList?[index]));
        }

        /// <summary>
        /// On an empty list the picker falls back to index 0. Both pickers are hidden afterwards
        /// whatever the result.
        /// </summary>
        private void SetLocationPickerIndex(int index)
        {
            if (LocationManager.Instance.FindALocationLocationList.Any())
            {
                // Substring match: the first location whose name contains the target is selected,
                // not necessarily the one at index.
                searchByLocationNamePicker.SelectedIndex = LocationManager.Instance.FindALocationLocationList.FindIndex(item => item.Contains(LocationManager.Instance.FindALocationLocationList?[index]));
            }
            else
            {
                searchByLocationNamePicker.SelectedIndex = 0;
            }

            searchByRegionCoverageLevelPicker.IsVisible = false;
            searchByLocationNamePicker.IsVisible = false;
        }

        #endregion
    }
}
