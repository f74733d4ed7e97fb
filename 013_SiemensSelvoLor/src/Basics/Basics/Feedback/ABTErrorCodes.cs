namespace Siemens.SelvoLor.Basics.Basics.Feedback
{
    /// <summary>
    /// Contains the definition of the different error codes (see F/spsfunc/UnitControl/spStart_v3/DefAND_Site.h)
    /// </summary>
    public static class ABTErrorCodes
    {
        /// <summary>
        /// No error
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// First site error
        /// </summary>
        public const int FirstAbtSiteError = 1048576;
        /// <summary>
        /// Last site error
        /// </summary>
        public const int LastAbtSiteError = 2097151;

        /// <summary>
        /// First domain service error
        /// </summary>
        public const int FirstDomainServicesError = 2097152;
        /// <summary>
        /// Last domain service error
        /// </summary>
        public const int LastDomainServicesError = 3145727;

        /// <summary>
        /// Undefined
        /// </summary>
        public const int Undefined = -1;

    }
}
