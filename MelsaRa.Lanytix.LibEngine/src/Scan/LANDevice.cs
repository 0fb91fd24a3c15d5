using System;

namespace MelsaRa.Lanytix.LibEngine.Scan
{
    /// <summary>
    /// A device found on the LAN, saved in the settings' device list.
    /// </summary>
    [Serializable]
    public class LANDevice
    {
    }
}
