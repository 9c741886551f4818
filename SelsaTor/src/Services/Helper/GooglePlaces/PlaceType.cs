namespace SelsaTor.Services.Helper.GooglePlaces
{
    /// <summary>
    /// The types of places that Google Maps API may return in Place Details response 'types' property.
    /// </summary>
    /// <remarks>
    ///  https://developers.google.com/places/supported_types#table3
    /// </remarks>
    public enum PlaceType
    {
        /// <summary>
        /// All is pinned to 0 and is the default. The rest count up from it, ending with Cities at
        /// 5.
        /// </summary>
        All = 0,
        Geocode,
        // https://developers.google.com/places/supported_types#table1
        Address,
        Establishment,
        // https://developers.google.com/places/supported_types#table2
        Regions,
        Cities
    }
}
