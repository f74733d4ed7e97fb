using System;
using System.ComponentModel;

namespace BACnetDataModel
{
	/// <summary>
	///	BACnet_BA_Lighting_Output_CommandType DataType<br />
	///	Application Tag Number = Sequence (16) <br />
	///	Default Type = None <br />
	///	BACnet Encodable = dabmlightingandblinds.csv (BACnetEncodable) <br /> 
	///	BACnet Indexable = BACnet_BA_Lighting_Output_CommandType (None) <br /> 
	///	BACnet Primitive = False
	/// </summary>
	public class BACnet_BA_Lighting_Output_CommandType:Sequence
	{
		/// <summary>
		/// Member values equal the field tags given to AddField below, so the enum and the field
		/// table must change together.
		/// </summary>
		public enum EnumChoice:uint
    		{
			Operation = 0,
			Level = 1,
			StepIncrement = 2,
			FadeTime = 3,
			RampRate = 4
    		}

		/// <summary>
		/// Builds the instance from the shared static field table, so every default instance has
		/// the same field layout.
		/// </summary>
		public BACnet_BA_Lighting_Output_CommandType():this(AsnType){}
		/// <summary>
		/// Lets a derived TypeASN1 supply its own field table; NewObjectASN1 uses this path.
		/// </summary>
		protected BACnet_BA_Lighting_Output_CommandType(TypeASN1 aTypeASN1) : base(aTypeASN1){}

		///	<summary>
		///	gets a section of the BACnet_BA_Lighting_Output_CommandType
		///	</summary>
		///	<param name="aIndex"></param>
		/// <returns></returns>
		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			// The double cast takes the enum's uint value to a nullable int index, so the index
			// passed is the field tag, 0 to 4.
			return InternalGetIndexValue((int?)(uint)aIndex);
		}

		///	<summary>
		///	sets a section of the BACnet_BA_Lighting_Output_CommandType
		///	</summary>
		///	<param name="aIndex"></param>
		///	<param name="aValue"></param>
		public void SetIndexValue(EnumChoice aIndex, Object aValue)
		{
			// Writes into the field object already held by the sequence rather than replacing it,
			// so the value given must be one that field's SetValue accepts.
			InternalGetIndexValue((int?)(uint)aIndex).SetValue(aValue);
		}

		/// <summary>
		/// ID 0
		///	Get Operation with BACnet Type BACnet_Enumerated
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Enumerated GetBACnetOperation()
		{
			// The cast holds only while the Operation field is registered with
			// BACnet_Enumerated.AsnType; changing that type breaks the cast.
			return (BACnet_Enumerated)GetIndexValue(EnumChoice.Operation);
		}


		/// <summary>
		/// ID 0
		///	Sets Operation with BACnet Type BACnet_Enumerated
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetOperation(Object aValue)
		{
			SetIndexValue(EnumChoice.Operation, aValue);
		}

		/// <summary>
		/// ID 1
		///	Get Level with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Real GetBACnetLevel()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.Level);
		}


		/// <summary>
		/// ID 1
		///	Sets Level with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetLevel(Object aValue)
		{
			SetIndexValue(EnumChoice.Level, aValue);
		}

		/// <summary>
		/// ID 2
		///	Get StepIncrement with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Real GetBACnetStepIncrement()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.StepIncrement);
		}


		/// <summary>
		/// ID 2
		///	Sets StepIncrement with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetStepIncrement(Object aValue)
		{
			SetIndexValue(EnumChoice.StepIncrement, aValue);
		}

		/// <summary>
		/// ID 3
		///	Get FadeTime with BACnet Type BACnet_Unsigned32
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Unsigned32 GetBACnetFadeTime()
		{
			// FadeTime is the one field of this sequence typed as Unsigned32; the others are
			// Enumerated or Real.
			return (BACnet_Unsigned32)GetIndexValue(EnumChoice.FadeTime);
		}


		/// <summary>
		/// ID 3
		///	Sets FadeTime with BACnet Type BACnet_Unsigned32
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetFadeTime(Object aValue)
		{
			SetIndexValue(EnumChoice.FadeTime, aValue);
		}

		/// <summary>
		/// ID 4
		///	Get RampRate with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <returns></returns>
		public BACnet_Real GetBACnetRampRate()
		{
			return (BACnet_Real)GetIndexValue(EnumChoice.RampRate);
		}


		/// <summary>
		/// ID 4
		///	Sets RampRate with BACnet Type BACnet_Real
		///	Supported BACnet Types: <br />
		///	</summary>
		/// <param name="aValue"></param>
		public void SetBACnetRampRate(Object aValue)
		{
			SetIndexValue(EnumChoice.RampRate, aValue);
		}
		/// <summary>
		/// ID 0
		///	Operation with BACnetType : BACnet_Enumerated
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("Operation")]
		[BACnetTag(0)]
		[PropertyOrder(0)]
		[Description("BACnet Type = BACnet_Enumerated")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Enumerated Operation
		{
			// The property wraps the typed getter so that property grids and the BACnetTag
			// attribute see the same field as the code.
			get { return GetBACnetOperation();}
			set { SetBACnetOperation(value);}
		}

		/// <summary>
		/// ID 1
		///	Level with BACnetType : BACnet_Real
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("Level")]
		[BACnetTag(1)]
		[PropertyOrder(1)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Real Level
		{
			get { return GetBACnetLevel();}
			set { SetBACnetLevel(value);}
		}

		/// <summary>
		/// ID 2
		///	StepIncrement with BACnetType : BACnet_Real
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("StepIncrement")]
		[BACnetTag(2)]
		[PropertyOrder(2)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Real StepIncrement
		{
			get { return GetBACnetStepIncrement();}
			set { SetBACnetStepIncrement(value);}
		}

		/// <summary>
		/// ID 3
		///	FadeTime with BACnetType : BACnet_Unsigned32
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("FadeTime")]
		[BACnetTag(3)]
		[PropertyOrder(3)]
		[Description("BACnet Type = BACnet_Unsigned32")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Unsigned32 FadeTime
		{
			get { return GetBACnetFadeTime();}
			set { SetBACnetFadeTime(value);}
		}

		/// <summary>
		/// ID 4
		///	RampRate with BACnetType : BACnet_Real
		///	Supported BACnetTypes:  <br />
		/// </summary>
		[BACnetLabel("RampRate")]
		[BACnetTag(4)]
		[PropertyOrder(4)]
		[Description("BACnet Type = BACnet_Real")]
		[RefreshProperties(RefreshProperties.All)]
		public BACnet_Real RampRate
		{
			get { return GetBACnetRampRate();}
			set { SetBACnetRampRate(value);}
		}

		/// <summary>
		/// One shared field table per process; it is built once when the class is first used.
		/// </summary>
		public static readonly TypeASN1	AsnType = new  TypeASN1("BA_Lighting_Output_CommandType");
		public	class		TypeASN1:Sequence.TypeASN1
		{
			public TypeASN1(string	aClassName) : base(aClassName)
			{
				// The last argument false is passed for every field here; the tag numbers must
				// stay 0 to 4 to match EnumChoice.
				AddField("Operation", 0, BACnet_Enumerated.AsnType, false);
				AddField("Level", 1, BACnet_Real.AsnType, false);
				AddField("StepIncrement", 2, BACnet_Real.AsnType, false);
				AddField("FadeTime", 3, BACnet_Unsigned32.AsnType, false);
				AddField("RampRate", 4, BACnet_Real.AsnType, false);
			}

			/// <summary>
			/// Factory used by the type table, so decoding produces this subclass rather than a
			/// plain Sequence.
			/// </summary>
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_BA_Lighting_Output_CommandType(this);
			}
		}
	}
}
