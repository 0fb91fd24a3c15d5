using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace MelsaRa.Lanytix.LibEngine.Scan
{
    public static class LocalIPAddress
    {
        /// <summary>
        /// Takes this machine's first IPv4 address on an interface that is up and not loopback,
        /// and replaces its last byte with lastByte. Null when there is no such address.
        /// </summary>
        public static IPAddress GetLocalIPAddress(int lastByte)
        {
            IPAddress local = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(u => u.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);

            if (local == null)
            {
                return null;
            }

            byte[] bytes = local.GetAddressBytes();
            bytes[3] = (byte)lastByte;
            return new IPAddress(bytes);
        }
    }
}
