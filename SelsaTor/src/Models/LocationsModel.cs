/*
 * Three wrappers of the same shape, each holding only a Table list of LocationTable rows.
 */
using System.Collections.Generic;

namespace SelsaTor.Models
{
    public class LocationsModel
    {
        public IList<LocationTable> Table { get; set; }

        public LocationsModel()
        {
        }

        /// <summary>
        /// Stores the given list reference without copying it; the parameterless constructor leaves
        /// Table null.
        /// </summary>
        public LocationsModel(IList<LocationTable> table)
        {
            Table = table;
        }
    }

    public class LocationModel
    {
        public IList<LocationTable> Table { get; set; }
    }

    public class NearestLocation
    {
        public IList<LocationTable> Table { get; set; }
    }
}
