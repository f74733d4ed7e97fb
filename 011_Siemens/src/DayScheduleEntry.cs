/*
 * Holds one entry of a day schedule, a start time and a value of type T0, and converts it to and
 * from a BACnet time-value pair. Reading splits into a time step and a value step. Writing starts
 * from a BACnet null and replaces it only when Value is non-null, so a null Value round-trips as
 * BACnet null. Only nullable ulong, int, float, uint and bool values are written, and any type
 * mismatch or conversion failure surfaces as ApiException.
 */
using BACnetDataModel;
using Siemens.SelvoLor.Mobile.API;
using Siemens.SelvoLor.Mobile.API.WeeklyScheduler;
using System;
using System.Globalization;
using Time = Siemens.SelvoLor.Mobile.API.WeeklyScheduler.Time;

internal sealed class DayScheduleEntry<T0> : IDaySchedule<T0>
{
	private Time time;

	private T0 entryValue;

	public Time Time
	{
		get
		{
			return time;
		}
		set
		{
			time = value;
		}
	}

	public T0 Value
	{
		get
		{
			return entryValue;
		}
		set
		{
			entryValue = value;
		}
	}

	internal DayScheduleEntry(Time startTime, T0 value)
	{
		Time = startTime;
		Value = value;
	}

	/// <summary>
	/// Fills both properties from the BACnet pair and throws ApiException if the stored value is
	/// not a T0.
	/// </summary>
	internal DayScheduleEntry(BACnetTimeValue timeValue)
	{
		ReadFrom(timeValue);
	}

	public override string ToString()
	{
		return string.Format(CultureInfo.InvariantCulture, StringTable.bnp(1032908050), Time, Value);
	}

	/// <summary>
	/// Order matters here. The null value is set first so that WriteValue can leave it in place for
	/// a null Value. The time is then written into the pair's own Time object rather than into a
	/// new one.
	/// </summary>
	internal BACnetTimeValue ToTimeValue()
	{
		BACnetTimeValue timeValue = new BACnetTimeValue();
		timeValue.SetBACnetValue(new BACnet_Null());
		WriteTime(timeValue.Time);
		WriteValue(timeValue);
		return timeValue;
	}

	private void ReadFrom(BACnetTimeValue timeValue)
	{
		ReadTime(timeValue);
		ReadValue(timeValue);
	}

	private void ReadTime(BACnetTimeValue timeValue)
	{
		BACnet_Time bacnetTime = timeValue.GetBACnetTime();
		// Each of the four time fields is cast to BACnet_Unsigned and narrowed to uint, so a field
		// holding another BACnet type fails the cast.
		Time = new Time((uint)((BACnet_Unsigned)bacnetTime.Hours).Value.Value, (uint)((BACnet_Unsigned)bacnetTime.Minutes).Value.Value, (uint)((BACnet_Unsigned)bacnetTime.Seconds).Value.Value, (uint)((BACnet_Unsigned)bacnetTime.Hundreds).Value.Value);
	}

	private void ReadValue(BACnetTimeValue timeValue)
	{
		ObjectASN1 objectValue = timeValue.GetBACnetValue().GetObjectValue();
		// A BACnet null becomes default(T0), which is null when T0 is a nullable type.
		if (objectValue is BACnet_Null)
		{
			Value = default(T0);
			return;
		}
		object value = objectValue.GetValue();
		// For T0 = ulong?, a boxed ulong passes this test, because a boxed value matches its
		// nullable type.
		if (value is T0)
		{
			T0 val = (T0)value;
			Value = val;
			return;
		}
		// Also reached when GetValue returns null, in which case the message gets a null type
		// name.
		throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908034), value?.GetType().Name, typeof(T0).Name));
	}

	private void WriteValue(BACnetTimeValue timeValue)
	{
		// A null Value writes nothing, so the pair keeps whatever value it already holds.
		if ((object)Value != null)
		{
			// T0 is compared exactly, so a non-nullable T0 such as ulong matches no branch and
			// ends in the final else.
			if (typeof(T0) == typeof(ulong?))
			{
				try
				{
					BACnet_Unsigned unsignedValue = new BACnet_Unsigned(Value);
					timeValue.SetBACnetValue(unsignedValue);
					return;
				}
				catch
				{
					throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908228), Value.GetType().Name, typeof(T0).Name, Value));
				}
			}
			if (typeof(T0) == typeof(int?))
			{
				try
				{
					BACnet_Integer integerValue = new BACnet_Integer(Value);
					timeValue.SetBACnetValue(integerValue);
					return;
				}
				catch
				{
					throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908228), Value.GetType().Name, typeof(T0).Name, Value));
				}
			}
			if (typeof(T0) == typeof(float?))
			{
				try
				{
					BACnet_Real realValue = new BACnet_Real(Value);
					timeValue.SetBACnetValue(realValue);
					return;
				}
				catch
				{
					throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908228), Value.GetType().Name, typeof(T0).Name, Value));
				}
			}
			// A uint? value is written as a BACnet enumerated, not as an unsigned.
			if (typeof(T0) == typeof(uint?))
			{
				try
				{
					BACnet_Enumerated enumeratedValue = BACnet_Enumerated.NewObjectASN1(Value);
					timeValue.SetBACnetValue(enumeratedValue);
					return;
				}
				catch
				{
					throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908228), Value.GetType().Name, typeof(T0).Name, Value));
				}
			}
			if (typeof(T0) == typeof(bool?))
			{
				try
				{
					BACnet_Boolean booleanValue = new BACnet_Boolean(Value);
					timeValue.SetBACnetValue(booleanValue);
				}
				catch
				{
					throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908228), Value.GetType().Name, typeof(T0).Name, Value));
				}
			}
			else
			{
				// Any T0 other than the five nullable types handled above lands here.
				throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032908213), Value.GetType().Name, Value));
			}
		}
	}

	private void WriteTime(BACnet_Time bacnetTime)
	{
		try
		{
			((BACnet_Unsigned)bacnetTime.Hours).Value = Time.Hours;
			((BACnet_Unsigned)bacnetTime.Minutes).Value = Time.Minutes;
			((BACnet_Unsigned)bacnetTime.Seconds).Value = Time.Seconds;
			((BACnet_Unsigned)bacnetTime.Hundreds).Value = Time.Hundreds;
		}
		catch (Exception)
		{
			// Any failure while setting the time fields is reported without the original exception
			// attached.
			throw new ApiException(string.Format(CultureInfo.CurrentCulture, StringTable.bnp(1032907873)));
		}
	}
}
