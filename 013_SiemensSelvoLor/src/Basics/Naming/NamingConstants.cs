namespace Siemens.SelvoLor.Basics.Naming
{
    /// <summary>
    /// Common constants used for naming.
    /// </summary>
    public static class NamingConstants
    {
        /// <summary>
        /// The maximum length allowed in the ABN text catalog
        /// </summary>
        public const int AbbreviatedNameSizeLimit = 12;
    }
}
