/*
 * Routes each data request (other documents, notifications, reported claims, authentication) to
 * one SelsaTorDataMockService, which the private constructor creates. Callers reach it through the
 * lazily created Instance, so every caller shares that mock and its state. Each method passes its
 * arguments through and returns the mock's result without inspecting it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SelsaTor.Services.Interfaces;
using SelsaTor.Models;
using SelsaTor.Services.MockServices;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Responses.Models;

namespace SelsaTor.Services.ServiceProviders
{
    public class SelsaTorDataServiceProvider : ISelsaTorDataService
    {
        private readonly ISelsaTorDataService _selsaTorMockService;

        private readonly ISelsaTorDataService _selsaTorDataWebservice;

        private static SelsaTorDataServiceProvider _instance;

        /// <summary>
        /// Creates the provider on first read and returns that same object on every later read, so
        /// there is one mock service for all callers.
        /// </summary>
        public static SelsaTorDataServiceProvider Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new SelsaTorDataServiceProvider();

                return _instance;
            }
        }

        private SelsaTorDataServiceProvider()
        {
            // The mock is built once per provider, so notifications it stores persist between
            // calls.
            _selsaTorMockService = new SelsaTorDataMockService();
        }

        public async Task<ServiceResponse<List<Table1>>> GetOtherDocuments()
        {
            ServiceResponse<List<Table1>> response = null;

            response = await _selsaTorMockService.GetOtherDocuments();

            return response;
        }


        public async Task<ServiceResponse<List<NotificationModel>>> GetOtherNotifications()
        {
            ServiceResponse<List<NotificationModel>> response = null;

            response = await _selsaTorMockService.GetOtherNotifications();

            return response;
        }

        /// <summary>
        /// Synchronous, unlike the other fetch methods, because it returns the mock's result
        /// directly rather than awaiting it.
        /// </summary>
        public ServiceResponse<NotificationsResponse> GetNotifications()
        {
            return _selsaTorMockService.GetNotifications();
        }

        /// <summary>
        /// Delegates to the mock, so any dummy notifications it inserts show up in later
        /// GetNotifications results from the same Instance.
        /// </summary>
        public void InsertDummyNotifications()
        {
            _selsaTorMockService.InsertDummyNotifications();
        }

        public void UpdateNotificationStatus(string notificationID, bool isReceived, bool isOpened, bool isDeleted)
        {
            _selsaTorMockService.UpdateNotificationStatus(notificationID, isReceived, isOpened, isDeleted);
        }

        public async Task<ServiceResponse<List<ReportedClaimModel>>> GetOtherReportedClaims()
        {
            ServiceResponse<List<ReportedClaimModel>> response = null;

            response = await _selsaTorMockService.GetOtherReportedClaims();

            return response;
        }

        /// <summary>
        /// Returns the mock service's authentication result unchanged, so success depends only on the mock.
        /// </summary>
        public async Task<ServiceResponseBase> ApiAuthetication(string UserName, string Password)
        {
            return await _selsaTorMockService.ApiAuthetication(UserName, Password);
        }
    }
}
