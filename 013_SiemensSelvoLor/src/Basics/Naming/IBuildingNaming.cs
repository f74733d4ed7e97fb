using System.Collections.Generic;

namespace Siemens.SelvoLor.Basics.Naming
{
    /// <summary>
    /// Defines the driving attributes associated with building naming. 
    /// </summary>
    public interface IBuildingNaming
    {
        /// <summary>
        /// Gets or sets the separator to be used as a pattern when building new ObjectName.
        /// </summary>
        string ChartNameSeparator { get; set; } //Can be "-", "_", or "|" hence changed to string

        /// <summary>
        /// Gets or sets the nameLevel
        /// </summary>
        List<NameLevel> NameLevel { get; set; }

        /// <summary>
        /// Gets or sets the string to be prefixed to all new ObjectNames.
        /// </summary>
        string Prefix { get; set; }

        /// <summary>
        /// Gets or sets the maximum size limit allowed for ObjectName. If zero, there is no limit on the size but the ObjectName must not exceed 1024.
        /// </summary>
        int TotalNameLength { get; set; }

        /// <summary>
        /// Gets or sets if the parent name should be used for auto suggesting name.
        /// </summary>
        bool UseParentName { get; set; }
    }
}
