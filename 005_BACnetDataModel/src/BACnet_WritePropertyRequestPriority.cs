/*
 * Models the WriteProperty-Request priority as a BACnet_Unsigned whose descriptor receives 1 and
 * 16 as its minimum and maximum. BACnet_WritePropertyRequest registers this AsnType as its
 * optional field 4.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WriteProperty-Request.priority
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WritePropertyRequestPriority : BACnet_Unsigned
	{
		public static readonly BACnet_WritePropertyRequestPriority.TypeASN1 AsnType = new BACnet_WritePropertyRequestPriority.TypeASN1("WriteProperty-Request.priority");

		#region Constructors

		public BACnet_WritePropertyRequestPriority() : this(AsnType)
		{
		}

		public BACnet_WritePropertyRequestPriority(object aObject) : this()
		{
			// this() runs first, so the instance is bound to the AsnType that carries 1 and 16
			// before aObject is passed to SetValue.
			this.SetValue(aObject);
		}

		protected BACnet_WritePropertyRequestPriority(BACnet_WritePropertyRequestPriority.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}
		#endregion

		#region TypeASN1

		public class TypeASN1 : BACnet_Unsigned.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				this.SetMinValue(1);
				this.SetMaxValue(16);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_WritePropertyRequestPriority(this);
			}
		}
		#endregion
	}
}
