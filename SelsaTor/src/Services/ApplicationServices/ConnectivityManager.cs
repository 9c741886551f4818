using System.Threading.Tasks;
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;

namespace SelsaTor.Services.ApplicationServices
{
    /// <summary>
    /// Whether the device is on line, as the connectivity plugin reports it.
    /// </summary>
    public static class ConnectivityManager
    {
        static IConnectivity _connectivity;

        public static void Init()
        {
            _connectivity = CrossConnectivity.Current;
        }

        public static bool IsConnected => (_connectivity ?? CrossConnectivity.Current).IsConnected;

        public static Task<bool> IsConnectedAsync() => Task.FromResult(IsConnected);
    }
}
