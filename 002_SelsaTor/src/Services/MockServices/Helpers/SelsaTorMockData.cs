using SelsaTor.Services.Helper;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using Newtonsoft.Json;

namespace SelsaTor.Services.MockServices.Helpers
{
    /// <summary>
    /// Static holder for mock data; it has no members.
    /// </summary>
    public static class SelsaTorMockData
    {
    }
}
