using System;
using System.Collections.Generic;
using System.Linq;

namespace MelsaRa.SysInfo.Lib.Support
{
    /// <summary>
    /// Provides basic parsing of profiles.
    /// </summary>
    /// <example><c>Main_Profile=System|SystemOnly|HDPerformance|-|HDLocal|-|-|-|Network</c></example>
    public class Profile
    {
        /// <summary>
        /// Gets the name of the profile.
        /// </summary>
        /// <value>
        /// The name of the profile.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets the profile elements.
        /// </summary>
        /// <value>
        /// The profile elements.
        /// </value>
        public List<string> Keys { get; set; }

        /// <summary>
        /// Indicates whether the specified element is a separator in the given profile.
        /// </summary>
        /// <param name="element">The element from the profile.</param>
        public static bool IsSeparator(string element)
        {
            // The comparison ignores case. A null element never matches, because Compare orders
            // null before any string.
            return String.Compare(element, Separator, true) == 0;
        }
        
        /// <summary>
        /// The profile element separator
        /// </summary>
        public static string Separator = "-";
    }
}
