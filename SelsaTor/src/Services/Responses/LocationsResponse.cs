using System.Collections.Generic;
using SelsaTor.Models;

namespace SelsaTor.Services.Responses
{
    /// <summary>
    /// The reply SoapServiceProduction reads, with the members it reads.
    /// </summary>
    public class LocationsResponse
    {
        public IList<LocationTable> ReturnedDealers { get; set; }
    }
}
