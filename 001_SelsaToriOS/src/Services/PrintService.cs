using Foundation;
using SelsaTor.Services.Interfaces;
using UIKit;

namespace SelsaTor.iOS.Services
{
    /// <summary>
    /// iOS implementation of IPrintService; it holds no fields or state.
    /// </summary>
    public class PrintService : IPrintService
    {
        public PrintService()
        {
        }
    }
}
