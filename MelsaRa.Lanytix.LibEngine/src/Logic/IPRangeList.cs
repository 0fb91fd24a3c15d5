/*
 * A list of IP ranges that drops invalid ranges on Add and AddRange, and can fill itself with one
 * default range when empty.
 */
using MelsaRa.Lanytix.LibEngine.Scan;
using System;
using System.Collections.Generic;
using System.Net;

namespace MelsaRa.Lanytix.LibEngine.Logic
{
    [Serializable]
    public class IPRangeList : List<IPRange>
    {
        /// <summary>
        /// Fills only an empty list, using GetLocalIPAddress(1) and (254) for null ends. Any
        /// exception returns false; a non-empty list returns true unchanged.
        /// </summary>
        public bool Migrate (IPAddress from, IPAddress to)
        {
            try
            {
                if (Count == 0)
                {
                    Add(new IPRange(from ?? LocalIPAddress.GetLocalIPAddress(1), to ?? LocalIPAddress.GetLocalIPAddress(254)));
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// This hides List.Add rather than overriding it, so callers holding a List&lt;IPRange&gt;
        /// skip this check.
        /// </summary>
        public new void Add (IPRange ipRange)
        {
            if (ipRange.IsValid)
            { base.Add(ipRange); }
        }
        public new void AddRange (IEnumerable<IPRange> ipRanges)
        {
            foreach (IPRange item in ipRanges)
            { Add(item); }
        }
    }
}
