using SelsaTor.Services.Interfaces;
using Foundation;
using System;
using System.IO;
using System.Net.Http;

namespace SelsaTor.iOS.Services
{
    /// <summary>
    /// iOS implementation of ISaveService; it holds no fields or state.
    /// </summary>
    public class SaveService : ISaveService
    {
        public SaveService()
        {

        }

        /// <summary>
        /// Writes the file into the app's documents folder and returns its path.
        /// </summary>
        public string SaveToDevice(string fileName, MemoryStream stream)
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
            File.WriteAllBytes(path, stream.ToArray());
            return path;
        }
    }
}
