/*
 * Turns metadata-set owner, section and subsection values into folder-name strings using the "G"
 * format string. A system version becomes a nested major/minor relative path.
 */
using Siemens.SelvoLor.Basics.Basics.Environment;
using System;
using System.Globalization;
using System.IO;

namespace Siemens.SelvoLor.Basics.Basics.Environment
{
    /// <summary>
    /// Provides helper methods that should be used for file operations
    /// </summary>
    public static class MetaSetExtensions
    {
        public static string GetFolderName(this ABTMetaSetOwner owner)
        {
            return owner.ToString(FormatString_Synonym);
        }

        public static string GetFolderName(this ABTMetaSetSection section)
        {
            return section.ToString(FormatString_Synonym);
        }

        public static string GetFolderName(this ABTMetaSetSubsection subsection)
        {
            return subsection.ToString(FormatString_Synonym);
        }

        /// <summary>
        /// Path.Combine joins the two numbers with the platform separator, so major 3 and minor 1
        /// yield "3\1" on Windows.
        /// </summary>
        public static string GetFolderName(this SystemVersion systemVersion)
        {
            return Path.Combine(systemVersion.MajorVersion.ToString(CultureInfo.InvariantCulture),
                                systemVersion.MinorVersion.ToString(CultureInfo.InvariantCulture));
        }

        private const string FormatString_Synonym = "G";
    }
}
