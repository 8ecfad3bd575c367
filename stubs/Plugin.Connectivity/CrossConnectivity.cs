// Stand-in for Xam.Plugin.Connectivity (Plugin.Connectivity): CrossConnectivity.Current.IsConnected.
// Answers from the machine's network interfaces (System.Net.NetworkInformation): connected
// when any interface is up; loopback counts, since the app's server runs on 127.0.0.1 here.
// The environment variable RALDEVIK_OFFLINE=1 makes it answer false, as a phone in flight
// mode does.
using System;
using System.Net.NetworkInformation;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    /// <summary>
    /// Network state of the device.
    /// </summary>
    public interface IConnectivity
    {
        /// <summary>
        /// True when the device has a usable network connection.
        /// </summary>
        bool IsConnected { get; }
    }
}

namespace Plugin.Connectivity
{
    /// <summary>
    /// Entry point, as in the plugin: <c>CrossConnectivity.Current</c>.
    /// </summary>
    public static class CrossConnectivity
    {
        static readonly IConnectivity current = new InterfaceConnectivity();

        public static IConnectivity Current => current;
    }

    sealed class InterfaceConnectivity : IConnectivity
    {
        public const string OfflineVariable = "RALDEVIK_OFFLINE";

        public bool IsConnected
        {
            get
            {
                // Read on every call, so flight mode can be switched while the app runs.
                if (Environment.GetEnvironmentVariable(OfflineVariable) == "1")
                    return false;

                NetworkInterface[] interfaces;
                try
                {
                    interfaces = NetworkInterface.GetAllNetworkInterfaces();
                }
                catch (NetworkInformationException)
                {
                    return false;
                }

                foreach (var ni in interfaces)
                {
                    if (ni.OperationalStatus == OperationalStatus.Up)
                        return true;
                    // Linux reports the loopback device's state as "unknown" while it works.
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback
                        && ni.OperationalStatus == OperationalStatus.Unknown
                        && ni.GetIPProperties().UnicastAddresses.Count > 0)
                        return true;
                }
                return false;
            }
        }
    }
}
