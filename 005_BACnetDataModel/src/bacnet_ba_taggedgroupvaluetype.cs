using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_TaggedGroupValueType DataType<br />
	///	Application Tag Number = Sequence (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_BA_TaggedGroupValueType (None) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_TaggedGroupValueType:Sequence
	{
		/// <summary>
		/// Member values equal the field tags; GroupDataTag is 0 and GroupValues is 1.
		/// </summary>
		public enum EnumChoice:uint
    		{
			GroupDataTag = 0,
			GroupValues = 1
    		}

		public BACnet_BA_TaggedGroupValueType():this(AsnType){}
		protected BACnet_BA_TaggedGroupValueType(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		///	<summary>
		///	gets a section of the BACnet_BA_TaggedGroupValueType
		///	</summary>
		///	<param name="aIndex"></param>
		/// <returns></returns>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue((int?)(uint)aIndex);
		}

		///	<summary>
		///	sets a section of the BACnet_BA_TaggedGroupValueType
		///	</summary>
		///	<param name="aIndex"></param>
		///	<param name="aValue"></param>
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// Writes into the field object already in place, so GroupValues must get a value its
			// list type accepts.
			InternalGetIndexValue((int?)(uint)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// ID 0
		///	Get GroupDataTag with BACnet Type BACnet_Unsigned32
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Unsigned32 GetBACnetGroupDataTag()
		{
			// GroupDataTag is a 32-bit unsigned value, unlike the plain Unsigned Priority of each
			// entry.
			return (BACnet_Unsigned32)GetIndexValue(EnumChoice.GroupDataTag);
		}


		/// <summary>
		/// ID 0
		///	Sets GroupDataTag with BACnet Type BACnet_Unsigned32
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetGroupDataTag(Object aValue)
		{
			SetIndexValue(EnumChoice.GroupDataTag, aValue);
		}

		/// <summary>
		/// ID 1
		///	Get GroupValues with BACnet Type BACnet_BA_TaggedGroupValueType_groupValues
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_TaggedGroupValueType_groupValues GetBACnetGroupValues()
		{
			// The list is returned as stored, so entries added to it belong to this tagged value.
			return (BACnet_BA_TaggedGroupValueType_groupValues)GetIndexValue(EnumChoice.GroupValues);
		}


		/// <summary>
		/// ID 1
		///	Sets GroupValues with BACnet Type BACnet_BA_TaggedGroupValueType_groupValues
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetGroupValues(Object aValue)
		{
			SetIndexValue(EnumChoice.GroupValues, aValue);
		}
		/// <summary>
		/// ID 0
		///	GroupDataTag with BACnetType : BACnet_Unsigned32
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("GroupDataTag")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 GroupDataTag
		{
			get { return GetBACnetGroupDataTag();}
			set { SetBACnetGroupDataTag(value);}
		}

		/// <summary>
		/// ID 1
		///	GroupValues with BACnetType : BACnet_BA_TaggedGroupValueType_groupValues
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("GroupValues")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_BA_TaggedGroupValueType_groupValues")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_BA_TaggedGroupValueType_groupValues GroupValues
		{
			get { return GetBACnetGroupValues();}
			set { SetBACnetGroupValues(value);}
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_TaggedGroupValueType");
		public	class		TypeASN1:Sequence.TypeASN1
		{
			public TypeASN1(string	aClassName) : base(aClassName)
			{
				// Both fields are passed false; the tags 0 and 1 must stay in step with
				// EnumChoice.
				AddField("GroupDataTag", 0, BACnet_Unsigned32.AsnType, false);
				AddField("GroupValues", 1, BACnet_BA_TaggedGroupValueType_groupValues.AsnType, false);
			}

			/// <summary>
			/// Factory used by the type table so that decoding gives this subclass.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_TaggedGroupValueType(this);
			}
		}
	}
}
