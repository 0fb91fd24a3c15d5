namespace MelsaRa.SysInfo.Lib.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MelsaRa.SysInfo.Lib.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Converter_Bytes
        {
            get { return ResourceManager.GetString("Converter_Bytes", resourceCulture); }
        }

        internal static string Converter_GB
        {
            get { return ResourceManager.GetString("Converter_GB", resourceCulture); }
        }

        internal static string Converter_KB
        {
            get { return ResourceManager.GetString("Converter_KB", resourceCulture); }
        }

        internal static string Converter_MB
        {
            get { return ResourceManager.GetString("Converter_MB", resourceCulture); }
        }

        internal static string Converter_TB
        {
            get { return ResourceManager.GetString("Converter_TB", resourceCulture); }
        }

        internal static string DateTime_1HourAgo
        {
            get { return ResourceManager.GetString("DateTime_1HourAgo", resourceCulture); }
        }

        internal static string DateTime_1MinuteAgo
        {
            get { return ResourceManager.GetString("DateTime_1MinuteAgo", resourceCulture); }
        }

        internal static string DateTime_Empty
        {
            get { return ResourceManager.GetString("DateTime_Empty", resourceCulture); }
        }

        internal static string DateTime_JustNow
        {
            get { return ResourceManager.GetString("DateTime_JustNow", resourceCulture); }
        }

        internal static string DateTime_nDaysAgo
        {
            get { return ResourceManager.GetString("DateTime_nDaysAgo", resourceCulture); }
        }

        internal static string DateTime_nHoursAgo
        {
            get { return ResourceManager.GetString("DateTime_nHoursAgo", resourceCulture); }
        }

        internal static string DateTime_nMinutesAgo
        {
            get { return ResourceManager.GetString("DateTime_nMinutesAgo", resourceCulture); }
        }

        internal static string DateTime_nWeeksAgo
        {
            get { return ResourceManager.GetString("DateTime_nWeeksAgo", resourceCulture); }
        }

        internal static string DateTime_Yesterday
        {
            get { return ResourceManager.GetString("DateTime_Yesterday", resourceCulture); }
        }

        internal static string Info_CurrentMinMax
        {
            get { return ResourceManager.GetString("Info_CurrentMinMax", resourceCulture); }
        }

        internal static string Info_CurrentMinMax_NoMin
        {
            get { return ResourceManager.GetString("Info_CurrentMinMax_NoMin", resourceCulture); }
        }

        internal static string Info_CurrentMinMax_PerSecond
        {
            get { return ResourceManager.GetString("Info_CurrentMinMax_PerSecond", resourceCulture); }
        }

        internal static string Info_NotAvailable
        {
            get { return ResourceManager.GetString("Info_NotAvailable", resourceCulture); }
        }

        internal static string Info_StartDuration_Template
        {
            get { return ResourceManager.GetString("Info_StartDuration_Template", resourceCulture); }
        }

        internal static string Info_StartTime_Template
        {
            get { return ResourceManager.GetString("Info_StartTime_Template", resourceCulture); }
        }

        internal static string Label_AvailableCPU
        {
            get { return ResourceManager.GetString("Label_AvailableCPU", resourceCulture); }
        }

        internal static string Label_AvailableRAM
        {
            get { return ResourceManager.GetString("Label_AvailableRAM", resourceCulture); }
        }

        internal static string Label_BytesReceivedPerSecond
        {
            get { return ResourceManager.GetString("Label_BytesReceivedPerSecond", resourceCulture); }
        }

        internal static string Label_BytesSentPerSecond
        {
            get { return ResourceManager.GetString("Label_BytesSentPerSecond", resourceCulture); }
        }

        internal static string Label_DefaultGateway
        {
            get { return ResourceManager.GetString("Label_DefaultGateway", resourceCulture); }
        }

        internal static string Label_DHCPServers
        {
            get { return ResourceManager.GetString("Label_DHCPServers", resourceCulture); }
        }

        internal static string Label_DNSServers
        {
            get { return ResourceManager.GetString("Label_DNSServers", resourceCulture); }
        }

        internal static string Label_Drives_Template
        {
            get { return ResourceManager.GetString("Label_Drives_Template", resourceCulture); }
        }

        internal static string Label_GPUMemory
        {
            get { return ResourceManager.GetString("Label_GPUMemory", resourceCulture); }
        }

        internal static string Label_GPUName
        {
            get { return ResourceManager.GetString("Label_GPUName", resourceCulture); }
        }

        internal static string Label_IPAddressLocal
        {
            get { return ResourceManager.GetString("Label_IPAddressLocal", resourceCulture); }
        }

        internal static string Label_IPAddressRemote
        {
            get { return ResourceManager.GetString("Label_IPAddressRemote", resourceCulture); }
        }

        internal static string Label_IPSubnetMask
        {
            get { return ResourceManager.GetString("Label_IPSubnetMask", resourceCulture); }
        }

        internal static string Label_IPv6AddressLinkLocal
        {
            get { return ResourceManager.GetString("Label_IPv6AddressLinkLocal", resourceCulture); }
        }

        internal static string Label_IPv6AddressLocal
        {
            get { return ResourceManager.GetString("Label_IPv6AddressLocal", resourceCulture); }
        }

        internal static string Label_IsConnectionMetered
        {
            get { return ResourceManager.GetString("Label_IsConnectionMetered", resourceCulture); }
        }

        internal static string Label_IsConnectionMetered_No
        {
            get { return ResourceManager.GetString("Label_IsConnectionMetered_No", resourceCulture); }
        }

        internal static string Label_IsConnectionMetered_Yes
        {
            get { return ResourceManager.GetString("Label_IsConnectionMetered_Yes", resourceCulture); }
        }

        internal static string Label_LocalDrives
        {
            get { return ResourceManager.GetString("Label_LocalDrives", resourceCulture); }
        }

        internal static string Label_MACAddress
        {
            get { return ResourceManager.GetString("Label_MACAddress", resourceCulture); }
        }

        internal static string Label_MachineName
        {
            get { return ResourceManager.GetString("Label_MachineName", resourceCulture); }
        }

        internal static string Label_NetworkConnection_Ethernet
        {
            get { return ResourceManager.GetString("Label_NetworkConnection_Ethernet", resourceCulture); }
        }

        internal static string Label_NetworkConnection_Separator
        {
            get { return ResourceManager.GetString("Label_NetworkConnection_Separator", resourceCulture); }
        }

        internal static string Label_NetworkConnection_WiFi
        {
            get { return ResourceManager.GetString("Label_NetworkConnection_WiFi", resourceCulture); }
        }

        internal static string Label_NetworkDrives
        {
            get { return ResourceManager.GetString("Label_NetworkDrives", resourceCulture); }
        }

        internal static string Label_NetworkInterface
        {
            get { return ResourceManager.GetString("Label_NetworkInterface", resourceCulture); }
        }

        internal static string Label_OSBuild
        {
            get { return ResourceManager.GetString("Label_OSBuild", resourceCulture); }
        }

        internal static string Label_OSCodename
        {
            get { return ResourceManager.GetString("Label_OSCodename", resourceCulture); }
        }

        internal static string Label_OSEdition
        {
            get { return ResourceManager.GetString("Label_OSEdition", resourceCulture); }
        }

        internal static string Label_OSVersion
        {
            get { return ResourceManager.GetString("Label_OSVersion", resourceCulture); }
        }

        internal static string Label_PrimaryDNSSuffix
        {
            get { return ResourceManager.GetString("Label_PrimaryDNSSuffix", resourceCulture); }
        }

        internal static string Label_Processor
        {
            get { return ResourceManager.GetString("Label_Processor", resourceCulture); }
        }

        internal static string Label_StartDuration
        {
            get { return ResourceManager.GetString("Label_StartDuration", resourceCulture); }
        }

        internal static string Label_StartTime
        {
            get { return ResourceManager.GetString("Label_StartTime", resourceCulture); }
        }

        internal static string Label_SystemType
        {
            get { return ResourceManager.GetString("Label_SystemType", resourceCulture); }
        }

        internal static string Label_TotalPhysicalMemory
        {
            get { return ResourceManager.GetString("Label_TotalPhysicalMemory", resourceCulture); }
        }

        internal static string Label_UserName
        {
            get { return ResourceManager.GetString("Label_UserName", resourceCulture); }
        }

        internal static string SysInfo_WindowsVersion
        {
            get { return ResourceManager.GetString("SysInfo_WindowsVersion", resourceCulture); }
        }

        internal static string SystemInfo_OS_32bit
        {
            get { return ResourceManager.GetString("SystemInfo_OS_32bit", resourceCulture); }
        }

        internal static string SystemInfo_OS_64bit
        {
            get { return ResourceManager.GetString("SystemInfo_OS_64bit", resourceCulture); }
        }

        internal static string SystemInfo_PROC_x64
        {
            get { return ResourceManager.GetString("SystemInfo_PROC_x64", resourceCulture); }
        }

        internal static string SystemInfo_PROC_x86
        {
            get { return ResourceManager.GetString("SystemInfo_PROC_x86", resourceCulture); }
        }

        internal static string TimeLog_1Hour
        {
            get { return ResourceManager.GetString("TimeLog_1Hour", resourceCulture); }
        }

        internal static string TimeLog_1Minute
        {
            get { return ResourceManager.GetString("TimeLog_1Minute", resourceCulture); }
        }

        internal static string TimeLog_1Second
        {
            get { return ResourceManager.GetString("TimeLog_1Second", resourceCulture); }
        }

        internal static string TimeLog_LessThanNSeconds
        {
            get { return ResourceManager.GetString("TimeLog_LessThanNSeconds", resourceCulture); }
        }

        internal static string TimeLog_nHours
        {
            get { return ResourceManager.GetString("TimeLog_nHours", resourceCulture); }
        }

        internal static string TimeLog_nMinutes
        {
            get { return ResourceManager.GetString("TimeLog_nMinutes", resourceCulture); }
        }

        internal static string TimeLog_nSeconds
        {
            get { return ResourceManager.GetString("TimeLog_nSeconds", resourceCulture); }
        }

        internal static string TimeLog_WillBeComputed
        {
            get { return ResourceManager.GetString("TimeLog_WillBeComputed", resourceCulture); }
        }
    }
}
