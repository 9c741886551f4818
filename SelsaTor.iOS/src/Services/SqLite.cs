using System;
using System.IO;
using SelsaTor.Services.LocalStorage.Helpers;
using SQLite;

namespace SelsaTor.iOS.Services
{
    /// <summary>
    /// The app's local database: one SQLite file in the app's personal folder.
    /// </summary>
    public class SqLite : ISqLite
    {
        public SQLiteConnection GetConnection()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SelsaTor.db3");
            return new SQLiteConnection(path);
        }
    }
}
