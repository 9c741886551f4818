using System.Net.Http;
using Newtonsoft.Json;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.MockServices.Helpers;
using SelsaTor.Services;
using Newtonsoft.Json.Linq;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;
using SelsaTor.Common;
using SelsaTor.Models;


namespace SelsaTor.Services.MockServices
{
    /// <summary>
    /// Mock implementation of ISelsaTorDataService; it needs no HTTP or serializer setup.
    /// </summary>
    public class SelsaTorDataMockService : ISelsaTorDataService
    {

        #region Insertion Methods
        /// <summary>
        /// Does nothing, so callers see no notifications appear.
        /// </summary>
        public void InsertDummyNotifications()
        {
        }

        #endregion

        #region Update Methods
        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {
        }
        #endregion

        #region Database Methods

        #endregion
    }
}
