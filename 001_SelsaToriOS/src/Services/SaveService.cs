using SelsaTor.Services.Interfaces;
using SelsaTor.Shared;
using Foundation;
using System.Net.Http;
using SelsaTor.DataObjects;

namespace SelsaTor.iOS.Services
{
    /// <summary>
    /// iOS implementation of ISaveService; it holds no fields or state.
    /// </summary>
    public class SaveService : ISaveService
    {
        public SaveService()
        {

        }
    }
}
