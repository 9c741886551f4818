namespace SelsaTor.Services.Interfaces
{
    /// <summary>
    /// The device's notifications: CancelAllNotifications removes those already delivered.
    /// </summary>
    public interface IPushNotification
    {
        bool CancelAllNotifications();
    }
}
