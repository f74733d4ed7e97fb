/*
 * Measures elapsed time between Start and Stop from DateTime.Now tick counts, reporting the span
 * in milliseconds or seconds. GetDurationMilliSeconds stops the timer first.
 */
using System;

namespace BACnetDataModel
{
	public class PerformanceTimer
	{
		const long FREQ = 1;

	    public static readonly bool IsHighPerformance;

        long startTime;
        long stopTime;

		public PerformanceTimer(bool aStart)
			: this()
		{
			Start();
		}

		public PerformanceTimer()
		{
		    startTime = stopTime = 0;
        }

		public double GetDurationMilliSeconds()
		{
			Stop();
			return DurationMilliSeconds;
		}

		public void Start()
		{
		    startTime = DateTime.Now.Ticks;
        }

		public void Stop()
		{
		    stopTime = DateTime.Now.Ticks;
        }

		public double DurationMilliSeconds
		{
			get
			{
			    // When IsHighPerformance is false, the two tick counts are turned into DateTimes
			    // and subtracted.
			    return IsHighPerformance
			        ? (stopTime - startTime) * 1e3 / FREQ
					: (new DateTime(stopTime) - new DateTime(startTime)).TotalMilliseconds;
			}
		}

		public double DurationSeconds
		{
			get
			{
			    return IsHighPerformance
			        ? (stopTime - startTime)/FREQ
					: (new DateTime(stopTime) - new DateTime(startTime)).TotalSeconds;
			}
		}
	}
}
