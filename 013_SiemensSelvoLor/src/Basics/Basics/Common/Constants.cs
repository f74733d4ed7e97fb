using System;

namespace Siemens.SelvoLor.Basics.Basics.Common
{
    /// <summary>
    /// Contains a list of all Password algorithms with its IDs.
    /// </summary>
    public enum PasswordAlgorithm
    {
        /// <summary>
        /// The security method.
        /// </summary>
        Pbkdf2Sha256 = 1,

        /// <summary>
        /// The deprecated security method
        /// </summary>
        Pbkdf2Sh1 = 2,

        /// <summary>
        /// The deprecated security method.
        /// </summary>
        MD5 = 3,
    }

    /// <summary>
    /// Options when serializing
    /// </summary>
    [Flags]
    public enum DataOptions
    {
        /// <summary>
        /// Object properties from DeviceOject
        /// </summary>
        DeviceObject = 1,
         
        /// <summary>
        /// Objects from analog group.
        /// </summary>
        DiagnosticObjects = 2,

        /// <summary>
        /// Objects from grouping group
        /// </summary>
        GroupingObjects = 4,

        /// <summary>
        /// Object properties from TrendLogObject
        /// </summary>
        TrendLogObject = 8,

        /// <summary>
        /// Object properties from EventLogObject
        /// </summary>
        EventLogObject = 16,

        /// <summary>
        /// Objects object properties, needed to get ObjectName
        /// </summary>
        CommissioningObjects = 49,

        /// <summary>
        /// Objects objec properties, all.
        /// </summary>
        All = DeviceObject | DiagnosticObjects | GroupingObjects | TrendLogObject | EventLogObject

    }
}
