/*
 * View model for the notification alert page, adding nothing to its base.
 */
namespace SelsaTor.ViewModels
{
    public class NotificationAlertViewModel : PageViewModelBase
    {
        public NotificationAlertViewModel()
        {
        }
    }
}
