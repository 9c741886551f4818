/*
 * A web view page's view model whose back command runs the action the page assigns to
 * OnBackButtonPressed, and does nothing while none is set.
 */
using System;
using SelsaTor.Services.Interfaces;
using Xamarin.Forms;

namespace SelsaTor.ViewModels
{
	public class GetQuoteWebViewViewModel : PageViewModelBase, IWebViewPage
	{

        private Xamarin.Forms.Command _backToPrevious;

        public Command BackToPrevious
        {
            get
            {
                // Built on the first get and cached, so later gets return the same command
                // instance.
                if (_backToPrevious == null)
                    _backToPrevious = new Command(BackToPreviousPage);

                return _backToPrevious;
            }
        }

        private Action _onBackButtonPressed;

        public Action OnBackButtonPressed
        {
            get => _onBackButtonPressed;
            set => _onBackButtonPressed = value;
        }


        public void BackToPreviousPage()
        {
            OnBackButtonPressed?.Invoke();
        }

        public GetQuoteWebViewViewModel() : base()
        {
        }
    }
}
