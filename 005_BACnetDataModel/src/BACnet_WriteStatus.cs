/*
 * Represents BACnetWriteStatus as an enumerated value with four named states, numbered 0 to 3. The
 * descriptor registers their labels in the same order as EnumChoice. SetValue accepts EnumChoice
 * directly and converts it to its number, while GetEnumValue turns the stored number back into
 * EnumChoice.
 */
namespace BACnetDataModel
{
	public class BACnet_WriteStatus : BACnet_Enumerated
	{
		public BACnet_WriteStatus() : this(AsnType) {}

		public BACnet_WriteStatus(object aObject) : this()
		{
			SetValue (aObject);
		}

		protected BACnet_WriteStatus(TypeASN1 aTypeASN1) : base(aTypeASN1) {}

		public enum EnumChoice : uint
		{
			Idle, InProgress, Successful, Failed
		}

		public EnumChoice? GetEnumValue ()
		{
			uint? u = GetUInt32Value ();
			return u == null ? (EnumChoice?) null : (EnumChoice) u.Value;
		}

		public override void SetValue (object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice ec = (EnumChoice) aObject;
				// For example, Failed is set as the number 3; any other input goes to the base
				// class unchanged.
				SetValue ((uint) ec);
			}
			else
				base.SetValue (aObject);
		}

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetWriteStatus");

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				AddValue("idle", 0);
				AddValue("in-progress", 1);
				AddValue("successful", 2);
				AddValue("failed", 3);
			}

			public override ObjectASN1 NewObjectASN1 ()
			{
				return new BACnet_WriteStatus(this);
			}
		}
	}
}
