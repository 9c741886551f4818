// Stand-in for the device side of Xamarin.Essentials (the served package throws outside a phone):
// only the members the app calls. The version and build are the app's bundle values: the
// CFBundleShortVersionString and CFBundleVersion metadata of the loaded app assembly.
using System;
using System.Linq;
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        static string BundleValue(string key) => AppDomain.CurrentDomain.GetAssemblies()
            .SelectMany(a => a.GetCustomAttributes<AssemblyMetadataAttribute>())
            .FirstOrDefault(m => m.Key == key)?.Value;

        public static string CurrentVersion => BundleValue("CFBundleShortVersionString");

        public static string CurrentBuild => BundleValue("CFBundleVersion");

        public static void Track()
        {
            Preferences.Set("VersionTracking.LastBuild", CurrentBuild);
        }
    }
}
