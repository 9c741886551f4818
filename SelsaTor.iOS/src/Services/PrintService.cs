/*
 * Prints by reading the stream into NSData from its current position, handing that to the shared
 * UIKit print controller, and presenting the dialog animated. The result comes from Present.
 */
using Foundation;
using SelsaTor.Services.Interfaces;
using System.IO;
using UIKit;

namespace SelsaTor.iOS.Services
{
    public class PrintService : IPrintService
    {
        public PrintService()
        {
        }

        /// <summary>
        /// Hands the document to the iOS print dialog.
        /// </summary>
        public bool PrintPDF(string fileName, Stream stream)
        {
            var printController = UIPrintInteractionController.SharedPrintController;
            printController.PrintingItem = NSData.FromStream(stream);
            return printController.Present(true, null);
        }
    }
}
