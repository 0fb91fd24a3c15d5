/*
 * Holds the two end addresses of an IP range. For XML it stores each address through a string
 * shadow property, since the IPAddress properties themselves are marked XmlIgnore.
 */
using System;
using System.Net;
using System.Xml.Serialization;

namespace MelsaRa.Lanytix.LibEngine.Logic
{
    [Serializable]
    public class IPRange
    {
        private System.Net.IPAddress _From;
        private System.Net.IPAddress _To;

        public IPRange ()
        {
        }

        /// <summary>
        /// True only when both ends are set; the order of the two ends and their address families
        /// are not checked.
        /// </summary>
        public bool IsValid => From != null && To != null;

        public IPRange(IPAddress from, IPAddress to)
        {
            From = from;
            To = to;
        }

        [XmlIgnore]
        public IPAddress From
        {
            get { return _From; }
            set { _From = value; }
        }

        [XmlElement("From")]
        public string FromForXml
        {
            get { return From?.ToString(); }
            // Empty text maps to null; malformed text makes IPAddress.Parse throw while reading
            // XML.
            set { From = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }

        [XmlIgnore]
        public IPAddress To
        {
            get { return _To; }
            set { _To = value; }
        }

        [XmlElement("To")]
        public string ToForXml
        {
            get { return To?.ToString(); }
            set { To = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }
    }
}
