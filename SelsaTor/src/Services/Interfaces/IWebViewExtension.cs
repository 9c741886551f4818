/*
 * Declares one parameterless call that clears a web view's cache.
 */
namespace SelsaTor.Services.Interfaces
{
    public interface IWebViewExtension
    {
       void ClearCache();
    }
}
