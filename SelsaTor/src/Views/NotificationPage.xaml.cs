/*
 * Notification list page whose handlers forward taps to the NotificationViewModel held in
 * BindingContext. An item tap runs OpenCommand with the tapped item, and a context-menu tap runs
 * DeleteCommand with that menu item's CommandParameter. RefreshNotifications reloads the list
 * through ViewModelUtils.
 */
using System;
using System.Linq;
using SelsaTor.Common;
using SelsaTor.Services.Responses.Models;
using SelsaTor.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SelsaTor.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationPage : AppPageBase
    {
        public NotificationPage()
        {
            InitializeComponent();
        }

        // called from appshell
        public async void RefreshNotifications()
        {
            await ViewModelUtils.InitializeLocalNotifications(BindingContext);          
        }

        // Items are conditionally readable
        protected void OpenNotification_Tapped(object sender, EventArgs e)
        {
            ListView view = (ListView)sender;
            // Clearing SelectedItem removes the row highlight after each tap.
            view.SelectedItem = null;
            ((NotificationViewModel)BindingContext).OpenCommand.Execute(((ItemTappedEventArgs)e).Item);
        }

        // Delete Item
        protected void DeleteNotification_Tapped(object sender, EventArgs e)
        {
            MenuItem item = (MenuItem)sender;
            ((NotificationViewModel)BindingContext).DeleteCommand.Execute(item.CommandParameter);
        }
    }
}
