using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_GroupCmdValueType DataType<br />
	///	Application Tag Number = Sequence (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_BA_GroupCmdValueType (None) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_GroupCmdValueType:Sequence
	{
		/// <summary>
		/// Member values equal the tags in the field table; GroupValue is 0 and Priority is 1.
		/// </summary>
		public enum EnumChoice:uint
    		{
			GroupValue = 0,
			Priority = 1
    		}

		public BACnet_BA_GroupCmdValueType():this(AsnType){}
		protected BACnet_BA_GroupCmdValueType(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		///	<summary>
		///	gets a section of the BACnet_BA_GroupCmdValueType
		///	</summary>
		///	<param name="aIndex"></param>
		/// <returns></returns>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int?)(uint)aIndex);
		}

		///	<summary>
		///	sets a section of the BACnet_BA_GroupCmdValueType
		///	</summary>
		///	<param name="aIndex"></param>
		///	<param name="aValue"></param>
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// Writes into the field object already in place, so the value must suit that field's
			// SetValue.
			InternalGetIndexValue((int?)(uint)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// ID 0
		///	Get GroupValue with BACnet Type BACnet_BA_GroupValueType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_GroupValueType GetBACnetGroupValue()
		{
			// The result is itself a choice; call its own getters to find which alternative it
			// holds.
			return (BACnet_BA_GroupValueType)GetIndexValue(EnumChoice.GroupValue);
		}


		/// <summary>
		/// ID 0
		///	Sets GroupValue with BACnet Type BACnet_BA_GroupValueType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetGroupValue(Object aValue)
		{
			SetIndexValue(EnumChoice.GroupValue, aValue);
		}

		/// <summary>
		/// ID 1
		///	Get Priority with BACnet Type BACnet_Unsigned
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Unsigned GetBACnetPriority()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.Priority);
		}


		/// <summary>
		/// ID 1
		///	Sets Priority with BACnet Type BACnet_Unsigned
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetPriority(Object aValue)
		{
			// Priority is a plain Unsigned, and no range is checked at this point.
			SetIndexValue(EnumChoice.Priority, aValue);
		}
		/// <summary>
		/// ID 0
		///	GroupValue with BACnetType : BACnet_BA_GroupValueType
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("GroupValue")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_BA_GroupValueType")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_BA_GroupValueType GroupValue
		{
			get { return GetBACnetGroupValue();}
			set { SetBACnetGroupValue(value);}
		}

		/// <summary>
		/// ID 1
		///	Priority with BACnetType : BACnet_Unsigned
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("Priority")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned Priority
		{
			get { return GetBACnetPriority();}
			set { SetBACnetPriority(value);}
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_GroupCmdValueType");
		public	class		TypeASN1:Sequence.TypeASN1
		{
			public TypeASN1(string	aClassName) : base(aClassName)
			{
				// Nests the choice type inside this sequence; the tags must stay 0 and 1 to match
				// EnumChoice.
				AddField("GroupValue", 0, BACnet_BA_GroupValueType.AsnType, false);
				AddField("Priority", 1, BACnet_Unsigned.AsnType, false);
			}

			/// <summary>
			/// Factory used by the type table when it decodes or creates values of this type.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_GroupCmdValueType(this);
			}
		}
	}
}
