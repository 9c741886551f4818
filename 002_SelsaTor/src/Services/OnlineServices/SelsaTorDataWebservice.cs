using SelsaTor.Models;
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.Repositories;
using SelsaTor.Services.Responses;
using Newtonsoft.Json;
using SelsaTor.Services.Responses.Models;
using Newtonsoft.Json.Serialization;

namespace SelsaTor.Services.OnlineServices
{
    /// <summary>
    /// Online implementation of ISelsaTorDataService; inherits the shared JSON serializer settings
    /// from WebserviceBase.
    /// </summary>
    public class SelsaTorDataWebservice : WebserviceBase, ISelsaTorDataService
    {
        #region Insertion Methods
        /// <summary>
        /// Inserts nothing here; the method body is empty.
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
