using System;
using System.Xml.Serialization;

namespace MelsaRa.Lanytix.LibEngine.OUI
{
    /// <summary>
    /// One IEEE assignment: the MAC prefix (six hex digits, no dashes) and its manufacturer.
    /// </summary>
    [Serializable]
    public class OUIItem
    {
        [XmlAttribute]
        public string Prefix { get; set; }

        [XmlAttribute]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Compares the start of a MAC without dashes, in either case, with the prefix.
        /// </summary>
        public bool IsMatch(string mac)
        {
            return mac.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase);
        }
    }
}
