/*
 * View model for the notification details page that adds no members to PageViewModelBase.
 */
using Xamarin.Forms;
using SelsaTor.Services.Responses;
using SelsaTor.Services.Interfaces;

namespace SelsaTor.ViewModels
{
    public class NotificationDetailsViewModel : PageViewModelBase
    {
        public NotificationDetailsViewModel()
        {
        }

    }

}
