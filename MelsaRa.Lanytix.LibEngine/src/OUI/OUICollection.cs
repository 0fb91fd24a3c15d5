using System;
using System.Collections.Generic;

namespace MelsaRa.Lanytix.LibEngine.OUI
{
    /// <summary>
    /// Adds no members, so it behaves exactly as a List&lt;OUIItem&gt;, keeping order and
    /// duplicates.
    /// </summary>
    [Serializable]
    public class OUICollection : List<OUIItem>
    {
    }
}
