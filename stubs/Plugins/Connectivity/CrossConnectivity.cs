// Stand-in for Plugin.Connectivity, which no registry serves: the stand-in device is online
// unless a test takes it offline.
namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}

namespace Plugin.Connectivity
{
    using Plugin.Connectivity.Abstractions;

    public static class CrossConnectivity
    {
        public static IConnectivity Current { get; } = new DeviceConnectivity();

        /// <summary>Takes the stand-in device off line (false) or back on line (true).</summary>
        public static void SetConnected(bool isConnected) => ((DeviceConnectivity)Current).IsConnected = isConnected;

        sealed class DeviceConnectivity : IConnectivity
        {
            public bool IsConnected { get; set; } = true;
        }
    }
}
