using System.Threading.Tasks;
using Xamarin.Forms;
using SelsaTor.Services.Interfaces;
using SelsaTor.Views;

namespace SelsaTor.Services.ApplicationServices
{
	public class AppNavigationService : IAppNavigationService
	{
		/// <summary>
		/// Each method returns an already completed task, so awaiting it finishes at once. TAppPage
		/// must derive from AppPageBase.
		/// </summary>
		public Task ResetApplicationMainPage<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : AppPageBase
		{
			return Task.CompletedTask;
		}

		public Task NavigateToModalAsync<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : AppPageBase
		{
			return Task.CompletedTask;
		}

		public Task NavigateToAsync<TAppPage>(AppNavigationParameter appNavigationParameter) where TAppPage : AppPageBase
		{
			return Task.CompletedTask;
		}
	}
}
