using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_GroupValueType DataType<br />
	///	Application Tag Number = Choice (None) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_BA_GroupValueType (None) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_GroupValueType:Choice
	{
		/// <summary>
		/// Member values equal the tags in the field table below; only one of these alternatives is
		/// held at a time.
		/// </summary>
		public enum EnumChoice:uint
    		{
			NullValue = 0,
			RealValue = 1,
			UnsignedValue = 2,
			LightingCommandValue = 3,
			BlindsPositionValue = 4,
			BlindsCommandValue = 5
    		}

		public BACnet_BA_GroupValueType():this(AsnType){}
		protected BACnet_BA_GroupValueType(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		///	<summary>
		///	gets a section of the BACnet_BA_GroupValueType
		///	</summary>
		///	<param name="aIndex"></param>
		/// <returns></returns>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The false flag only reads the alternative and does not create it, so asking for one
			// that is not selected may give nothing back.
			return InternalGetSetIndexValue((int?)(uint)aIndex, false);
		}

		///	<summary>
		///	gets or creates a section of the BACnet_BA_GroupValueType
		///	</summary>
		///	<param name="aIndex"></param>
		/// <returns></returns>
		public ObjectASN1 SetIndexValue(EnumChoice aIndex)
		{
			// The true flag creates the alternative when it is missing, so this overload selects
			// that alternative and returns it for editing.
			return InternalGetSetIndexValue((int?)(uint)aIndex, true);
		}

		///	<summary>
		///	sets a section of the BACnet_BA_GroupValueType
		///	</summary>
		///	<param name="aIndex"></param>
		///	<param name="aValue"></param>
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// Goes to the base Choice setter with a plain int tag, so the setter picks the
			// alternative and stores the value in one step.
			base.SetIndexValue((int)(uint)aIndex, aValue);
		}

		/// <summary>
		/// ID 0
		///	Get NullValue with BACnet Type BACnet_Null
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Null GetBACnetNullValue()
		{
			// The cast only holds while tag 0 is registered with BACnet_Null.AsnType.
			return (BACnet_Null)GetIndexValue(EnumChoice.NullValue);
		}

		/// <summary>
		/// ID 0
		///	Gets or creates NullValue with BACnet Type BACnet_Null
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Null SetBACnetNullValue()
		{
			// Calling this selects NullValue as the held alternative, even though it is named as a
			// setter that returns a value.
			return (BACnet_Null)SetIndexValue(EnumChoice.NullValue);
		}

		/// <summary>
		/// ID 0
		///	Sets NullValue with BACnet Type BACnet_Null
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetNullValue(Object aValue)
		{
			SetIndexValue(EnumChoice.NullValue, aValue);
		}

		/// <summary>
		/// ID 1
		///	Get RealValue with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Real GetBACnetRealValue()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.RealValue);
		}

		/// <summary>
		/// ID 1
		///	Gets or creates RealValue with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Real SetBACnetRealValue()
		{
			return (BACnet_Real)SetIndexValue(EnumChoice.RealValue);
		}

		/// <summary>
		/// ID 1
		///	Sets RealValue with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetRealValue(Object aValue)
		{
			SetIndexValue(EnumChoice.RealValue, aValue);
		}

		/// <summary>
		/// ID 2
		///	Get UnsignedValue with BACnet Type BACnet_Unsigned
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Unsigned GetBACnetUnsignedValue()
		{
			return (BACnet_Unsigned)GetIndexValue(EnumChoice.UnsignedValue);
		}

		/// <summary>
		/// ID 2
		///	Gets or creates UnsignedValue with BACnet Type BACnet_Unsigned
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Unsigned SetBACnetUnsignedValue()
		{
			return (BACnet_Unsigned)SetIndexValue(EnumChoice.UnsignedValue);
		}

		/// <summary>
		/// ID 2
		///	Sets UnsignedValue with BACnet Type BACnet_Unsigned
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetUnsignedValue(Object aValue)
		{
			SetIndexValue(EnumChoice.UnsignedValue, aValue);
		}

		/// <summary>
		/// ID 3
		///	Get LightingCommandValue with BACnet Type BACnet_BA_Lighting_Output_CommandType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_Lighting_Output_CommandType GetBACnetLightingCommandValue()
		{
			// The nested lighting command sequence is returned as stored, so changes made to it go
			// straight into this choice.
			return (BACnet_BA_Lighting_Output_CommandType)GetIndexValue(EnumChoice.LightingCommandValue);
		}

		/// <summary>
		/// ID 3
		///	Gets or creates LightingCommandValue with BACnet Type BACnet_BA_Lighting_Output_CommandType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_Lighting_Output_CommandType SetBACnetLightingCommandValue()
		{
			return (BACnet_BA_Lighting_Output_CommandType)SetIndexValue(EnumChoice.LightingCommandValue);
		}

		/// <summary>
		/// ID 3
		///	Sets LightingCommandValue with BACnet Type BACnet_BA_Lighting_Output_CommandType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetLightingCommandValue(Object aValue)
		{
			SetIndexValue(EnumChoice.LightingCommandValue, aValue);
		}

		/// <summary>
		/// ID 4
		///	Get BlindsPositionValue with BACnet Type BACnet_BA_Blinds_Position_Type
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_Blinds_Position_Type GetBACnetBlindsPositionValue()
		{
			return (BACnet_BA_Blinds_Position_Type)GetIndexValue(EnumChoice.BlindsPositionValue);
		}

		/// <summary>
		/// ID 4
		///	Gets or creates BlindsPositionValue with BACnet Type BACnet_BA_Blinds_Position_Type
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_Blinds_Position_Type SetBACnetBlindsPositionValue()
		{
			return (BACnet_BA_Blinds_Position_Type)SetIndexValue(EnumChoice.BlindsPositionValue);
		}

		/// <summary>
		/// ID 4
		///	Sets BlindsPositionValue with BACnet Type BACnet_BA_Blinds_Position_Type
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetBlindsPositionValue(Object aValue)
		{
			SetIndexValue(EnumChoice.BlindsPositionValue, aValue);
		}

		/// <summary>
		/// ID 5
		///	Get BlindsCommandValue with BACnet Type BACnet_BA_Blinds_Output_CommandType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_Blinds_Output_CommandType GetBACnetBlindsCommandValue()
		{
			return (BACnet_BA_Blinds_Output_CommandType)GetIndexValue(EnumChoice.BlindsCommandValue);
		}

		/// <summary>
		/// ID 5
		///	Gets or creates BlindsCommandValue with BACnet Type BACnet_BA_Blinds_Output_CommandType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_BA_Blinds_Output_CommandType SetBACnetBlindsCommandValue()
		{
			return (BACnet_BA_Blinds_Output_CommandType)SetIndexValue(EnumChoice.BlindsCommandValue);
		}

		/// <summary>
		/// ID 5
		///	Sets BlindsCommandValue with BACnet Type BACnet_BA_Blinds_Output_CommandType
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetBlindsCommandValue(Object aValue)
		{
			SetIndexValue(EnumChoice.BlindsCommandValue, aValue);
		}
		/// <summary>
		/// ID 0
		///	NullValue with BACnetType : BACnet_Null
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("NullValue")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet_Null")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Null NullValue
		{
			get { return GetBACnetNullValue();}
			// The cast to Object picks the setter overload that takes a value instead of the
			// get-or-create overload.
			set { SetBACnetNullValue((Object)value);}
		}

		/// <summary>
		/// ID 1
		///	RealValue with BACnetType : BACnet_Real
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("RealValue")]
		[BACnetTag(1)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Real RealValue
		{
			get { return GetBACnetRealValue();}
			set { SetBACnetRealValue((Object)value);}
		}

		/// <summary>
		/// ID 2
		///	UnsignedValue with BACnetType : BACnet_Unsigned
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("UnsignedValue")]
		[BACnetTag(2)]
		[Description("BACnet Type = BACnet_Unsigned")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned UnsignedValue
		{
			get { return GetBACnetUnsignedValue();}
			set { SetBACnetUnsignedValue((Object)value);}
		}

		/// <summary>
		/// ID 3
		///	LightingCommandValue with BACnetType : BACnet_BA_Lighting_Output_CommandType
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("LightingCommandValue")]
		[BACnetTag(3)]
		[Description("BACnet Type = BACnet_BA_Lighting_Output_CommandType")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_BA_Lighting_Output_CommandType LightingCommandValue
		{
			get { return GetBACnetLightingCommandValue();}
			set { SetBACnetLightingCommandValue((Object)value);}
		}

		/// <summary>
		/// ID 4
		///	BlindsPositionValue with BACnetType : BACnet_BA_Blinds_Position_Type
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("BlindsPositionValue")]
		[BACnetTag(4)]
		[Description("BACnet Type = BACnet_BA_Blinds_Position_Type")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_BA_Blinds_Position_Type BlindsPositionValue
		{
			get { return GetBACnetBlindsPositionValue();}
			set { SetBACnetBlindsPositionValue((Object)value);}
		}

		/// <summary>
		/// ID 5
		///	BlindsCommandValue with BACnetType : BACnet_BA_Blinds_Output_CommandType
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("BlindsCommandValue")]
		[BACnetTag(5)]
		[Description("BACnet Type = BACnet_BA_Blinds_Output_CommandType")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_BA_Blinds_Output_CommandType BlindsCommandValue
		{
			get { return GetBACnetBlindsCommandValue();}
			set { SetBACnetBlindsCommandValue((Object)value);}
		}

		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_GroupValueType");
		public	class		TypeASN1:Choice.TypeASN1
		{
			public TypeASN1(string	aClassName) : base(aClassName)
			{
				// No optional flag is passed, unlike the sequence types; tags 0 to 5 must stay
				// equal to EnumChoice.
				AddField("NullValue", 0, BACnet_Null.AsnType);
				AddField("RealValue", 1, BACnet_Real.AsnType);
				AddField("UnsignedValue", 2, BACnet_Unsigned.AsnType);
				AddField("LightingCommandValue", 3, BACnet_BA_Lighting_Output_CommandType.AsnType);
				AddField("BlindsPositionValue", 4, BACnet_BA_Blinds_Position_Type.AsnType);
				AddField("BlindsCommandValue", 5, BACnet_BA_Blinds_Output_CommandType.AsnType);
			}

			/// <summary>
			/// Factory used by the type table, so a decoded choice comes back as this class.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_GroupValueType(this);
			}
		}
	}
}
