/*
 * Declares PDF printing from a named stream, reporting the outcome as a bool.
 */
using System.IO;

namespace SelsaTor.Services.Interfaces
{
    public interface IPrintService
    {
        bool PrintPDF(string fileName, Stream stream);
    }
}
