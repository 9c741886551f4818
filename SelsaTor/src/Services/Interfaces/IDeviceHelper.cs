using System;
using System.Runtime.CompilerServices;
using SelsaTor.Common;

namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// Implemented per platform. GetDeviceModel returns a DeviceModel value, not text.
    /// </summary>
    public interface IDeviceHelper
    {
        /// <summary>
        /// Function to retrieve the device model name 
        /// </summary>
        /// <returns>A piece of text that describes the device model</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        DeviceModel GetDeviceModel();

        /// <summary>
        /// Function to retrieve the device Id
        /// </summary>
        /// <returns>The device id (Android only)</returns>
        /// <remarks>
        /// Device Id is not implemented on iOS because its based on advertisting Id and the reset
        /// property of the Id is not required for SelsaTor App as it has no advertising
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetDeviceId();

        /// <summary>
        /// Function to open PDF in default PDF reader if any, or else prompts user to install one
        /// </summary>
        /// <param name="file">PDF file</param>
        /// <remarks>
        /// This is not used as currently only the getDocumentNumber WS is able to provide DocumentNumber as well,
        /// and the attachment is obtained via another WS getDocument given the DocumentNumber.
        /// The Share adn View are left as is to support documents from GdocumentNumber if available in different releases of SelsaTor service 
        /// </remarks>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OpenPDF(string file);

        /// <summary>
        /// The outcome arrives only through the two callbacks, because the method itself returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Authenticate(Action onSuccess, Action onFailure);

        /// <summary>
        /// Function to retrieve teh device screen hight
        /// </summary>
        /// <returns>A double value representing screen hight</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        double GetDeviceHight();

        /// <summary>
        /// Ends the app from shared code. Nothing after this call should be relied on to run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void QuitApp();

		/// <summary>
		/// Takes no arguments and returns nothing, so callers get no registration result.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        void RegisterRemoteNotification();

	}
}
