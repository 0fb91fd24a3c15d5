using System;
using System.Collections.Generic;

namespace MelsaRa.Lanytix.LibEngine.Scan
{
    /// <summary>
    /// Adds no members, so it behaves exactly as a List&lt;LANDevice&gt;, keeping order and
    /// duplicates.
    /// </summary>
    [Serializable]
    public class LANDeviceCollection : List<LANDevice>
    {
    }
}
