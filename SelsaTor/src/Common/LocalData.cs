using System.Collections.Generic;
using SelsaTor.Models;

namespace SelsaTor.Common
{
    /// <summary>
    /// The answers the report-claim pickers offer. An answer's value is its position: 0 Yes, 1 No,
    /// 2 Unknown.
    /// </summary>
    public static class LocalData
    {
        public static List<PickerItem> YesNoUnknownOptions => new List<PickerItem>
        {
            new PickerItem(AppResources.YesOption, 0),
            new PickerItem(AppResources.NoOption, 1),
            new PickerItem(AppResources.UnknownOption, 2)
        };

        public static List<PickerItem> PoliceResponseOptions => YesNoUnknownOptions;

        public static List<PickerItem> InjuredPartyOptions => YesNoUnknownOptions;
    }
}
