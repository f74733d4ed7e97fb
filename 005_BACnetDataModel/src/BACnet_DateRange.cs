/*
 * Models a date range as a sequence of a start date and an end date, and converts it to and from a
 * comma-joined text form. SetValue handles null, a marker string, JSON text, comma-separated text
 * split into the two dates, and copies of another range. Anything else goes to the base class.
 * ToString writes the marker for a range with no value, or the two dates joined by a comma.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System;

namespace BACnetDataModel
{
	#region "Header"
	[JsonObject]
	public class BACnet_DateRange : Sequence
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDateRange");

		public BACnet_DateRange() : 
				this(AsnType)
		{
		}

		protected BACnet_DateRange(TypeASN1 aTypeASN1) : 
				base(aTypeASN1)
		{
		}

		public BACnet_DateRange(object startDate, object endDate) :
			this()
		{
			// Start is set before end. Each value goes through the field's own SetValue, not
			// through this class's string parsing.
			SetBACnetStartDate(startDate);
			SetBACnetEndDate(endDate);
		}

		[PropertyOrder(1)]
		[BACnetLabel("EndDate")]
		[Description("BACnet Type = BACnet_Date")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Date EndDate
		{
			get
			{
				return (GetBACnetEndDate());
			}

			set
			{
				SetBACnetEndDate(value);
			}
		}

		[PropertyOrder(0)]
		[BACnetLabel("StartDate")]
		[Description("BACnet Type = BACnet_Date")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Date StartDate
		{
			get
			{
				return (GetBACnetStartDate());
			}

			set
			{
				SetBACnetStartDate(value);
			}
		}

		public BACnet_Date GetBACnetEndDate()
		{
			return ((BACnet_Date)GetIndexValue(EnumChoice.EndDate));
		}

		public BACnet_Date GetBACnetStartDate()
		{
			return ((BACnet_Date)GetIndexValue(EnumChoice.StartDate));
		}

		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return (InternalGetIndexValue((int)(uint)aIndex));
		}

		public void SetBACnetEndDate(object aValue)
		{
			SetIndexValue(EnumChoice.EndDate, aValue);
		}

		public void SetBACnetStartDate(object aValue)
		{
			SetIndexValue(EnumChoice.StartDate, aValue);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// This lower-case method bypasses the SetValue override and sets both dates directly, just
		/// as the two-argument constructor does.
		/// </summary>
		public void setValue(Object startDate, object endDate)
		{
			SetBACnetStartDate(startDate);
			SetBACnetEndDate(endDate);
		}

		/// <summary>
		/// Being static, this lock serializes the null branch of SetValue across all DateRange
		/// instances.
		/// </summary>
		private static readonly Object ObjectToLock = new Object();
		public override void SetValue(object aObject)
		{
			if (aObject == null)
			{
				lock (ObjectToLock)
				{
					base.SetValue(null);
				}
			}
			else if (aObject is string)
			{
				string str = (string)aObject;

				// The marker string re-enters SetValue with null, which clears the whole range.
				if (str == "ÏÑVÃLÎÐ VÅLÜË")
				{
					SetValue(null);
				}
				else
				{
					if (CommonResources.IsJsonString(str))
					{
						base.SetValue(aObject);
					}
					else
					{
						string[] dateRangeString = str.Split(',');
						// Four parts mean each date carried one comma of its own. For a,b,c,d the
						// start date gets a,b and the end date gets c,d.
						if (dateRangeString.Length == 4)
						{
							string start = dateRangeString[0] + "," + dateRangeString[1];
							StartDate.SetValue(start);
							string end = dateRangeString[2] + "," + dateRangeString[3];
							EndDate.SetValue(end);
						}
						else
						{
							// Otherwise either part may be the unset marker, the end one as the
							// last part; fewer than three parts throws unless both are unset.
							if (dateRangeString[0].Trim().Equals("ÏÑVÃLÎÐ VÅLÜË"))
							{
								StartDate.SetValue(null);
							}
							else
							{
								string start = dateRangeString[0] + "," + dateRangeString[1];
								StartDate.SetValue(start);
							}

							if (dateRangeString[dateRangeString.Length - 1].Trim().Equals("ÏÑVÃLÎÐ VÅLÜË"))
							{
								EndDate.SetValue(null);
							}
							else
							{
								// With three parts such as marker,p,q the start is cleared and the
								// end becomes p,q. With p,q,marker the start becomes p,q and the
								// end is cleared.
								string end = dateRangeString[1] + "," + dateRangeString[2];
								EndDate.SetValue(end);
							}
						}
					}
				}
			}
			else if (aObject is BACnet_DateRange)
			{
				BACnet_DateRange temp = (BACnet_DateRange)aObject;
				// A copy recurses with the other range's raw value, so it passes through the same
				// dispatch.
				SetValue(temp.GetValue());
			}
			else
			{
				base.SetValue(aObject);
			}
		}

		public override string ToString()
		{
			if (GetValue() == null)
			{
				// This marker is the same string that SetValue maps back to null, so an empty
				// range round-trips through its text form.
				return "ÏÑVÃLÎÐ VÅLÜË";
			}
			else
			{
				// If each date's own text holds one comma, this output splits into four parts and
				// is read back by the four-part branch of SetValue.
				return StartDate.ToString() + "," + EndDate.ToString();
			}
		}

		public enum EnumChoice : uint
		{
			StartDate = 0,
			EndDate = 1,
		}

		public class TypeASN1 : Sequence.TypeASN1
		{
			public TypeASN1(String aClassName) : 
					base(aClassName)
			{
				// Both fields are added with a null tag argument, unlike the context-tagged
				// sequences. Their order must stay StartDate then EndDate to match EnumChoice.
				AddField("StartDate", null, BACnet_Date.AsnType, false);
				AddField("EndDate", null, BACnet_Date.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return (new BACnet_DateRange(this));
			}
		}
	}
	#endregion
}
