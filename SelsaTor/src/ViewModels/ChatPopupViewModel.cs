/*
 * Defines a popup view model that adds nothing to PageViewModelBase, and a chat message type whose
 * text is write-only: other code can set Message, but only the type itself can read the stored
 * value.
 */
using SelsaTor.Services.Interfaces;
using SelsaTor.Services.ServiceProviders;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using System.Runtime.CompilerServices;

namespace SelsaTor.ViewModels
{
    public class ChatPopupViewModel : PageViewModelBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatPopupViewModel()
        {
        }
    }

    public class ChatMessage
    {
        private string _message;

        public string Message { [MethodImpl(MethodImplOptions.NoInlining)] set => _message = value; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatMessage()
        {
        }
    }
}
