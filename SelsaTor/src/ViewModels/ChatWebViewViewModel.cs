/*
 * Provides a web view page model whose only behaviour is back navigation. The BackToPrevious
 * command, created in the constructor, calls the OnBackButtonPressed callback the page sets, and
 * does nothing while that callback is unset.
 */
using System;
using System.Runtime.CompilerServices;
using SelsaTor.Services.Interfaces;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
    public class ChatWebViewViewModel : PageViewModelBase, IWebViewPage
    {
        private Command _backToPrevious;

        public Action OnBackButtonPressed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // Setting it again replaces the earlier callback.
                _onBackButtonPressed = value;
            }
        }

        public Command BackToPrevious { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void BackToPreviousPage()
        {
            _onBackButtonPressed?.Invoke();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ChatWebViewViewModel()
        {
            BackToPrevious = new Command(BackToPreviousPage);
        }

        Action _onBackButtonPressed;
    }

}
