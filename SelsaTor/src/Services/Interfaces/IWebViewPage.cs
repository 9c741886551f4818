/*
 * Declares one parameterless call for returning to the previous page.
 */
namespace SelsaTor.Services.Interfaces
{
    public interface IWebViewPage
    {
        void BackToPreviousPage();
    }
}
