using System;

namespace MelsaRa.SysInfo.Support
{
    static class UserInfo
    {
        /// <summary>
        /// Gets the name of the user.
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        public static string UserName
        {
            get
            {
                return System.Security.Principal.WindowsIdentity.GetCurrent().Name;
            }
        }

        /// <summary>
        /// Gets the name of the host.
        /// </summary>
        /// <value>
        /// The name of the host.
        /// </value>
        public static string HostName
        {
            get
            {
                // Returns the NetBIOS name of the local computer.
                return Environment.MachineName;
            }
        }
    }
}
