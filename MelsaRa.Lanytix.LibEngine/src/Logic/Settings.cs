/*
 * Holds the stored configuration as an XmlSerializer root named Configuration: scan options, IP
 * ranges, logging, UI state and the list of known LAN devices. IP addresses are kept as IPAddress
 * objects and written to XML through string properties. Setters clamp the ping values to minimums,
 * and Clone makes a shallow copy.
 */
using MelsaRa.Lanytix.LibEngine.Scan;
using MelsaRa.Shared.Lib.UI.Config;
using System;
using System.Net;
using System.Xml.Serialization;

namespace MelsaRa.Lanytix.LibEngine.Logic
{
    [XmlRoot("Configuration", Namespace = "https://www.vendor.example")]
    public class Settings : ICloneable
    {
        private const int PingMaxRetriesMinimum = 1;
        private const int PingTimeOutMinimum = 10;
        private System.Net.IPAddress _IPRangeFrom;
        private System.Net.IPAddress _IPRangeTo;
        private int _PingMaxRetries = 3;
        private int _PingTimeOut = 1000;

        public bool AppLogEnabled { get; set; } = false;
        /// <summary>
        /// Not written to XML, so it goes back to 20 each time settings are loaded.
        /// </summary>
        [XmlIgnore]
        public int AppLogLevel { get; set; } = 20;
        [XmlIgnore]
        public IPAddress IPRangeFrom
        {
            get { return _IPRangeFrom; }
            set { _IPRangeFrom = value; }
        }
        [XmlElement("IPRangeFrom")]
        public string IPRangeFromForXml
        {
            get { return IPRangeFrom?.ToString(); }
            set { IPRangeFrom = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }
        [XmlIgnore]
        public IPAddress IPRangeTo
        {
            get { return _IPRangeTo; }
            set { _IPRangeTo = value; }
        }
        [XmlElement("IPRangeTo")]
        public string IPRangeToForXml
        {
            get { return IPRangeTo?.ToString(); }
            set { IPRangeTo = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }
        /// <summary>
        /// This is a public field, not a property; XmlSerializer still writes it as an IPRangeList
        /// element with IPRange children.
        /// </summary>
        [XmlArray("IPRangeList")]
        [XmlArrayItem("IPRange")]
        public IPRangeList IPRangeList = new IPRangeList();
        public int PingMaxRetries
        {
            get { return _PingMaxRetries; }
            // Values at or below the minimum become the minimum: 0 or -5 become 1, and 3 stays 3.
            set { _PingMaxRetries = value > PingMaxRetriesMinimum ? value : PingMaxRetriesMinimum; }
        }
        public int PingTimeOut
        {
            get { return _PingTimeOut; }
            // The timeout is clamped the same way: 5 becomes 10, and 1000 stays 1000.
            set { _PingTimeOut = value > PingTimeOutMinimum ? value : PingTimeOutMinimum; }
        }
        public bool UsePing { get; set; } = true;
        public bool UseARP { get; set; } = true;
        public bool UseWMI { get; set; } = true;
        public string SchemaVersion { get; set; } = "1.0";
        public int TimeSpanNewDeviceInMinutes { get; set; } = 15;
        public bool UseCustomIPRange { get; set; }
        /// <summary>
        /// Not written to XML, so it goes back to Regular (5) after each load; it holds an
        /// UpdateSpeedEnum value as a long.
        /// </summary>
        [XmlIgnore]
        public long UpdateSpeed { get; set; } = (long)UpdateSpeedEnum.Regular;
        public string WindowPosition { get; set; } = null;
        public string Language { get; set; } = string.Empty;
        public DataGridSettings DevicesDataGridSettings { get; set; } = new DataGridSettings();
        public enum UpdateSpeedEnum
        {
            Paused = 0
        , Fast = 1
        , Regular = 5
        , Slow = 10
        }
        [XmlArray("DeviceList")]
        [XmlArrayItem("Device")]
        public LANDeviceCollection LANDevices = new LANDeviceCollection();
        public System.DateTime? LastScanTimeStampUtc { set; get; }

        public enum AppViewModeEnum
        {
            system = 0
            , light = 1
            , dark = 2
        }

        public AppViewModeEnum AppViewMode { get; set; } = AppViewModeEnum.system;

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares IPRangeList, LANDevices and
        /// DevicesDataGridSettings with the original, so changing them through either object
        /// changes both.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
