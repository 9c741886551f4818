using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.Services.Interfaces;
using SelsaTor.Views;

namespace SelsaTor.Services.ApplicationServices
{
	public partial class AppNavigationService : IAppNavigationService
	{
		/// <summary>
		/// Each method creates the page (with the parameter as its constructor argument when one is
		/// given), binds it to the parameter's view model, and awaits the navigation.
		/// </summary>
		public Task ResetApplicationMainPage<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page
		{
			var page = CreatePage<TAppPage>(appNavigationParameter);
			Application.Current.MainPage = page is MultiPage<Page> || page is NavigationPage ? page : new NavigationPage(page);
			return Task.CompletedTask;
		}

		public Task NavigateToModalAsync<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page
		{
			return Application.Current.MainPage.Navigation.PushModalAsync(CreatePage<TAppPage>(appNavigationParameter));
		}

		public Task NavigateToAsync<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page
		{
			return CurrentNavigation.PushAsync(CreatePage<TAppPage>(appNavigationParameter));
		}

		/// <summary>
		/// The navigation of the page on top: the top modal page's, else the current tab's, else the
		/// main page's.
		/// </summary>
		INavigation CurrentNavigation
		{
			get
			{
				var page = Application.Current.MainPage.Navigation.ModalStack.LastOrDefault() ?? Application.Current.MainPage;
				if (page is MultiPage<Page> tabs && tabs.CurrentPage != null)
					page = tabs.CurrentPage;
				return page.Navigation;
			}
		}

		static TAppPage CreatePage<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : Page
		{
			var page = appNavigationParameter?.Parameter != null
				? (TAppPage)Activator.CreateInstance(typeof(TAppPage), appNavigationParameter.Parameter)
				: Activator.CreateInstance<TAppPage>();
			if (appNavigationParameter?.ViewModel != null)
				page.BindingContext = appNavigationParameter.ViewModel;
			if (appNavigationParameter?.HideBackButton == true)
				NavigationPage.SetHasBackButton(page, false);
			return page;
		}

		public Task GoBackAsync()
		{
			var navigation = CurrentNavigation;
			if (navigation.NavigationStack.Count > 1)
				return navigation.PopAsync();
			return CloseModalAsync();
		}

		public Task PopToRootAsync()
		{
			return CurrentNavigation.PopToRootAsync();
		}

		public Task CloseModalAsync()
		{
			var navigation = Application.Current.MainPage.Navigation;
			return navigation.ModalStack.Count > 0 ? navigation.PopModalAsync() : Task.CompletedTask;
		}
	}
}
