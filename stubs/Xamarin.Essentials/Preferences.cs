// Stand-in for the device side of Xamarin.Essentials' Preferences (the served package throws
// outside a phone): the app's preferences live in one XML file in the device's Library folder,
// under the user's home directory.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        static readonly object Locker = new object();

        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Library", "Preferences", "preferences.xml");

        public static bool ContainsKey(string key) => Get(key, null) != null;

        public static string Get(string key, string defaultValue)
        {
            lock (Locker)
                return Load().Elements("item").FirstOrDefault(e => (string)e.Attribute("key") == key)?.Value ?? defaultValue;
        }

        public static void Set(string key, string value)
        {
            lock (Locker)
            {
                var root = Load();
                root.Elements("item").Where(e => (string)e.Attribute("key") == key).Remove();
                if (value != null)
                    root.Add(new XElement("item", new XAttribute("key", key), value));
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                root.Save(FilePath);
            }
        }

        public static void Remove(string key) => Set(key, null);

        static XElement Load() => File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("preferences");
    }
}
