/*
 * Declares saving a named memory stream to the device, returning a string.
 */
using System.IO;

namespace SelsaTor.Services.Interfaces
{
    public interface ISaveService
    {
        string SaveToDevice(string fileName, MemoryStream stream);
    }
}
