/*
 * Reports when Windows last started and how long startup took, as two static strings built from
 * resource templates. StartTime asks WMI for the primary operating system's last boot time.
 * Duration reads two millisecond values from the power registry key and adds them. Both getters
 * query again on every read and keep no state. They swallow every exception and return null when
 * data is missing or unreadable.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Management;

namespace MelsaRa.SysInfo.Support
{
    public static class BootTime
    {
        /// <summary>The key that contains registry values defining duration of startup.</summary>
        private const string REGISTRY_POWER_KEY = @"SYSTEM\CurrentControlSet\Control\Session Manager\Power";
        /// <summary>The registry value that contains startup firmware duration.</summary>
        /// <remarks>Since Windows 8.</remarks>
        private const string REGISTRY_FWPOSTTIME_VALUE = "FwPOSTTime";
        /// <summary>The registry value that contains duration of resume from hibernate state (not actually startup).</summary>
        /// <remarks>Since Windows 8.</remarks>
        private const string REGISTRY_TOTALHIBERNATETIME_VALUE = "TotalHibernateTime";

        public static string StartTime
        {
            get
            {
                try
                {
                    using ManagementObjectSearcher query = new ManagementObjectSearcher(new SelectQuery("SELECT LastBootUpTime FROM Win32_OperatingSystem WHERE Primary='true'"));
                    using ManagementObjectCollection results = query.Get();

                    // Only the first result is used because the getter returns inside the loop. An
                    // empty result set falls through to null.
                    foreach (ManagementObject mo in results)
                    {
                        using (mo)
                        {
                            // WMI gives the time as a CIM datetime string, which
                            // ManagementDateTimeConverter turns into a DateTime.
                            DateTime dateTime = ManagementDateTimeConverter.ToDateTime(mo.Properties["LastBootUpTime"].Value.ToString());
                            return String.Format(Lib.Properties.Resources.Info_StartTime_Template, dateTime);
                        }
                    }
                }
                catch { }

                return null;
            }
        }

        public static string Duration
        {
            get
            {
                try
                {
                    using RegistryKey powerKey = Registry.LocalMachine.OpenSubKey(REGISTRY_POWER_KEY, false);

                    // Both values must be present, otherwise the getter returns null. If the key
                    // is absent, GetValue on a null key throws, and the catch also yields null.
                    if (powerKey.GetValue(REGISTRY_FWPOSTTIME_VALUE) is object fwPostTime && powerKey.GetValue(REGISTRY_TOTALHIBERNATETIME_VALUE) is object totalHibernateTime)
                    {
                        // Example: FwPOSTTime 3500 and TotalHibernateTime 1200 give 4700 ms. The
                        // template then receives 4 whole seconds and 700 milliseconds.
                        TimeSpan startupSpan = TimeSpan.FromMilliseconds(Convert.ToInt64(fwPostTime) + Convert.ToInt64(totalHibernateTime));
                        return String.Format(Lib.Properties.Resources.Info_StartDuration_Template, (long)startupSpan.TotalSeconds, startupSpan.Milliseconds);
                    }
                }
                catch { }

                return null;
            }
        }
    }
}
