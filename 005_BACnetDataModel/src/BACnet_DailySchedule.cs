/*
 * Models a daily schedule as a one-field sequence whose DaySchedule slot holds a list of
 * time-value entries. SetValue dispatches on the input's runtime type. Null empties the list,
 * another schedule is copied through its value, and JSON text goes to the base class. Other text
 * is cut into tokens by SetValueAsString and turned into time values. Lists and arrays are stored
 * directly, and a single ObjectASN1 is wrapped in a one-slot array.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace BACnetDataModel
{
	#region "Header"
	[JsonObject]
	public class BACnet_DailySchedule : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDailySchedule");

		public BACnet_DailySchedule() : 
				this(AsnType)
		{
		}

		protected BACnet_DailySchedule(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_DailySchedule(object aObject) :
				this()
		{
			// The input goes straight to the DaySchedule field, not through this class's SetValue,
			// so the string tokenizing and null handling below are not applied here.
			SetBACnetDaySchedule(aObject);
		}

		//             {
		//               name              "DaySchedule",
		//               context-tag       0,
		//               type-name         SEQUENCE OF BACnet-Time-Value
		//             } 

		[BACnetTag(0)]
		[BACnetLabel("DaySchedule")]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_DailySchedule_day_schedule")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_DailyScheduleDaySchedule DaySchedule
		{
			get
			{
				return (GetBACnetDaySchedule());
			}

			set
			{
				SetBACnetDaySchedule(value);
			}
		}

		public BACnet_DailyScheduleDaySchedule GetBACnetDaySchedule()
		{
			return ((BACnet_DailyScheduleDaySchedule)GetIndexValue(EnumChoice.DaySchedule));
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return (InternalGetIndexValue((int)(uint)aIndex));
		}

		public void SetBACnetDaySchedule(object aValue)
		{
			SetIndexValue(EnumChoice.DaySchedule, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
		public override void SetValue(object aObject)
		{
			// Null stores an empty element array and then raises the change event. Both steps run
			// under the static lock.
			if (aObject == null)
			{
				lock (ObjectToLock)
				{
					SetBACnetDaySchedule(new ObjectASN1[0]);
					FireEvent();
				}
			}
			else if (aObject is BACnet_DailySchedule)
			{
				BACnet_DailySchedule temp = (BACnet_DailySchedule)aObject;
				// A copy recurses with the other schedule's raw value, so that value goes through
				// the same type dispatch.
				SetValue(temp.GetValue());
			}
			else if (aObject is string)
			{
				string dailyScheduleString = (string)aObject;
				// JSON text is left to the base sequence. Any other text is handed to the token
				// parser.
				if (CommonResources.IsJsonString(dailyScheduleString))
				{
					base.SetValue(aObject);
				}
				else
				{
					SetValueAsString(dailyScheduleString);
				}
			}
			else if (aObject is SequenceOf)
			{
				// Lists and element arrays are tested before the general ObjectASN1 case, so they
				// are stored as whole lists rather than wrapped as a single entry.
				SetBACnetDaySchedule(aObject);
			}
			else if (aObject is ObjectASN1[])
			{
				SetBACnetDaySchedule(aObject);
			}
			else if (aObject is ObjectASN1)
			{
				SetValueAsObjectASN((ObjectASN1)aObject);
			}
			else
			{
				base.SetValue(aObject);
			}
		}

		/// <summary>
		/// Only trailing closing braces are trimmed, one per pass, until they no longer outnumber
		/// the opening braces.
		/// </summary>
		private string RemoveExtraBraces(string inputVal)
		{
			// Counts every opening and closing brace in the string. While closing braces outnumber
			// opening ones and the string ends in a closing brace, one is cut off and the check
			// repeats. For example, {x}} has one opening and two closing braces, so it becomes
			// {x}, where the counts match.
			string newStr = inputVal;
			int ocount = 0, ccount = 0;
			foreach (char c in inputVal.ToList())
			{
				if (c.Equals('{'))
				{
					ocount++;
				}

				if (c.Equals('}'))
				{
					ccount++;
				}
			}

			if (ccount > ocount && newStr.EndsWith("}"))
			{
				newStr = RemoveExtraBraces(newStr.Substring(0, newStr.Length - 1));
			}

			return newStr;
		}
		private void SetValueAsString(string dailyScheduleString)
		{
			// Each match is one character outside the bracketed set, then any character, then a
			// run of non-whitespace, so tokens roughly split the text at whitespace.
			Regex regex = new Regex(@"[^({DaySchedule: {)](.)[^\s]*");
			// This marker string is routed to the null branch of SetValue, which empties the
			// schedule.
			if (dailyScheduleString == "ÏÑVÃLÎÐ VÅLÜË")
			{
				SetValue(null);
				return;
			}

			MatchCollection matches = regex.Matches(dailyScheduleString);
			if (!string.IsNullOrEmpty(dailyScheduleString) && !string.IsNullOrWhiteSpace(dailyScheduleString) && !dailyScheduleString.Equals(@"{}"))
			{
				uint count = 0;
				ObjectASN1[] DaySchedules;
				// The array has one slot per regex match, and count advances in both branches, so
				// every slot is filled in match order.
				DaySchedules = new ObjectASN1[matches.Count];
				foreach (object match in matches)
				{
					BACnetTimeValue tv = new BACnetTimeValue();
					if (!string.IsNullOrEmpty(match.ToString()))
					{
						// Trailing commas are trimmed and then surplus closing braces are removed
						// before the token is parsed, so a token like {a}}, becomes {a}.
						string temp = match.ToString().TrimEnd(',');
						tv.SetValue(RemoveExtraBraces(temp));
						DaySchedules.SetValue(tv, count++);
					}
					else
					{
						tv.SetValue(string.Empty);
						DaySchedules.SetValue(tv, count++);
					}
				}

				SetBACnetDaySchedule(DaySchedules);
			}
			else
			{
				BACnetTimeValue timeValue = new BACnetTimeValue();

				// Pushing an element and then removing all of them leaves the sequence empty
				// through its own element methods, entries held before included.
				DaySchedule.PushElement(timeValue);
				DaySchedule.RemoveAllElements();
			}
		}

		private void SetValueAsObjectASN(ObjectASN1 dailySCheduleObject)
		{
			int count = 0;
			ObjectASN1[] DaySchedules;
			// DEFAULT_ARRAY_LENGTH is 1, so the given object becomes the only entry, at index 0.
			DaySchedules = new ObjectASN1[DEFAULT_ARRAY_LENGTH];
			DaySchedules.SetValue(dailySCheduleObject, count);
			SetBACnetDaySchedule(DaySchedules);
		}

		public enum EnumChoice : uint
		{
			DaySchedule = 0,
		}
		private const int DEFAULT_ARRAY_LENGTH = 1;
		/// <summary>
		/// The lock object is static, so the null branch of SetValue is serialized across every
		/// instance of the class, not per object.
		/// </summary>
		private static readonly Object ObjectToLock = new object();
		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) : 
					base(aClassName)
			{
				AddField("DaySchedule", 0, BACnet_DailyScheduleDaySchedule.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_DailySchedule(this));
			}
		}
	}
	#endregion
}
