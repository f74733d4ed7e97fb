namespace Siemens.SelvoLor.Basics.Basics.Helper
{
    /// <summary>
    /// Represents a System.TimeSpan parse result.
    /// </summary>    
    internal struct TimeSpanParseResult
    {
        /// <summary>Indicates whether the System.TimeSpan parse result is successful or not.</summary>
        internal bool IsSuccessful;

        /// <summary>Represents the hours.</summary>        
        internal int Hours;

        /// <summary>Represents the minutes.</summary>
        internal int Minutes;

        /// <summary>Represents the seconds.</summary>
        internal int Seconds;

        /// <summary>Represents the milliseconds.</summary>
        internal int Milliseconds;
    }
}
