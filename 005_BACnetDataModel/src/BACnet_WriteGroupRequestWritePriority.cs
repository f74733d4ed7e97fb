/*
 * Models the WriteGroup-Request write priority as a BACnet_Unsigned whose descriptor is given 1
 * and 16 as its minimum and maximum. Instances come either from the public constructors, which
 * bind them to AsnType, or from NewObjectASN1.
 */
namespace BACnetDataModel
{
	/////////////////////////////////////////////////////////////////////////////
	// WriteGroup-Request.writePriority
	/////////////////////////////////////////////////////////////////////////////
	public class BACnet_WriteGroupRequestWritePriority : BACnet_Unsigned
	{
		public static readonly BACnet_WriteGroupRequestWritePriority.TypeASN1 AsnType = new BACnet_WriteGroupRequestWritePriority.TypeASN1("WriteGroup-Request.writePriority");

		#region Constructors

		public BACnet_WriteGroupRequestWritePriority() : this(AsnType)
		{
		}

		public BACnet_WriteGroupRequestWritePriority(object aObject) : this()
		{
			// Runs after this() has bound the instance to AsnType, so aObject is set against the
			// descriptor that carries 1 and 16.
			this.SetValue(aObject);
		}

		protected BACnet_WriteGroupRequestWritePriority(BACnet_WriteGroupRequestWritePriority.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
				return new BACnet_WriteGroupRequestWritePriority(this);
			}
		}
		#endregion
	}
}
