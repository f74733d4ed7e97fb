namespace Siemens.SelvoLor.Mobile.API.WeeklyScheduler
{
    using System.Globalization;

    /// <summary>
    /// Represents time of a day
    /// </summary>
    public class Time
    {
        /// <summary>
        /// Each field is guarded by its setter: hours 0 to 23, minutes and seconds 0 to 59,
        /// hundredths 0 to 99.
        /// </summary>
        private uint m_hours;
        private uint m_minutes;
        private uint m_seconds;
        private uint m_hundreds;

        /// <summary>
        /// Initializes a new instance of the <see cref="Time"/> class.
        /// </summary>
        /// <param name="hour">The hour.</param>
        /// <param name="minute">The minute.</param>
        /// <param name="second">The second.</param>
        /// <param name="millisecond">The millisecond.</param>
        public Time(uint hour, uint minute, uint second, uint millisecond)
        {
            Hours = hour;
            Minutes = minute;
            Seconds = second;
            // The argument is named millisecond but is stored as hundredths, so a value of 100 or
            // more throws; 500 ms must be passed as 50.
            Hundreds = millisecond;
        }

        /// <summary>
        /// Gets or sets the hours.
        /// </summary>
        /// <value>The hours.</value>
        /// <exception cref="Siemens.SelvoLor.Mobile.API.ApiException">The hours can not exceed the limit of 24 h.</exception>
        public uint Hours
        {
            get { return m_hours; }
            set
            {
                // Hour 24 is rejected, so end of day cannot be expressed as 24:00:00.00; the
                // largest value is 23:59:59.99.
                if (value < 24)
                {
                    m_hours = value;
                }
                else
                {
                    throw new ApiException("The hours can not exceed the limit of 24 h.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the minutes.
        /// </summary>
        /// <value>The minutes.</value>
        /// <exception cref="Siemens.SelvoLor.Mobile.API.ApiException">The minutes can not exceed the limit of 60 min.</exception>
        public uint Minutes
        {
            get { return m_minutes; }
            set
            {
                if (value < 60)
                {
                    m_minutes = value;
                }
                else
                {
                    throw new ApiException("The minutes can not exceed the limit of 60 min.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the seconds.
        /// </summary>
        /// <value>The seconds.</value>
        /// <exception cref="Siemens.SelvoLor.Mobile.API.ApiException">The seconds can not exceed the limit of 60 sec.</exception>
        public uint Seconds
        {
            get { return m_seconds; }
            set
            {
                if (value < 60)
                {
                    m_seconds = value;
                }
                else
                {
                    throw new ApiException("The seconds can not exceed the limit of 60 sec.");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hundreds.
        /// </summary>
        /// <value>The hundreds.</value>
        /// <exception cref="Siemens.SelvoLor.Mobile.API.ApiException">The hundreds can not exceed the limit of hundreds.</exception>
        public uint Hundreds
        {
            get { return m_hundreds; }
            set
            {
                if (value < 100)
                {
                    m_hundreds = value;
                }
                else
                {
                    throw new ApiException("The hundreds can not exceed the limit of hundreds.");
                }
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Invariant culture keeps the dot separator regardless of locale; for example 7, 5, 3,
            // 9 formats as "07:05:03.09".
            return string.Format(CultureInfo.InvariantCulture, "{0:00}:{1:00}:{2:00}.{3:00}", Hours, Minutes, Seconds, Hundreds);
        }
    }
}
