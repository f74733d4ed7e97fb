/*
 * Wraps an enumerated value with six named states numbered 0 to 5. The nested TypeASN1 registers
 * each hyphenated name with its number. GetEnumValue reads the stored number back as EnumChoice,
 * and SetValue accepts an EnumChoice by converting it to uint before the base class handles it.
 */
namespace BACnetDataModel
{
	public class BACnet_DeviceStatus : BACnet_Enumerated
	{
		// ------------------------------------------------------------------------------------
		// Constructors

		public BACnet_DeviceStatus() : this(AsnType)
		{

		}

		/// <summary>
		/// Chains to this() first so the shared descriptor is in place before the overridden
		/// SetValue runs.
		/// </summary>
		public BACnet_DeviceStatus(object aObject) : this()
		{
			SetValue(aObject);
		}

		protected BACnet_DeviceStatus(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
		}

		// ------------------------------------------------------------------------------------
		// Static data

		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetDeviceStatus");

		// ------------------------------------------------------------------------------------
		// Functions

		public EnumChoice? GetEnumValue()
		{
			uint? x = GetUInt32Value();
			if (x == null)
			{
				return null;
			}

			// The cast does no range check: a stored 9 comes back as (EnumChoice)9, which matches
			// no named member, rather than as null.
			return ((EnumChoice)x);
		}

		override public void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice x = (EnumChoice)aObject;
				// DownloadRequired becomes 2u; the recursive call sees a uint, not an EnumChoice,
				// so it goes straight to base.SetValue, one level deep.
				SetValue((object)(uint)x);
				return;
			}

			base.SetValue(aObject);
		}

		// ------------------------------------------------------------------------------------
		// Objects

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			// ------------------------------------------------------------------------------------
			// Constructors

			public TypeASN1(string aClassName) : base(aClassName)
			{
				// Each name takes its number from EnumChoice, so the names and the enum stay in
				// step only if both are edited together.
				AddValue("operational",                 (uint)EnumChoice.Operational);
				AddValue("operational-read-only",       (uint)EnumChoice.OperationalReadOnly);
				AddValue("download-required",           (uint)EnumChoice.DownloadRequired);
				AddValue("download-in-progress",        (uint)EnumChoice.DownloadInProgress);
				AddValue("non-operational",             (uint)EnumChoice.NonOperational);
				AddValue("backup-in-progress",          (uint)EnumChoice.BackupInProgress);
			}

			// ------------------------------------------------------------------------------------
			// Functions

			override public ObjectASN1 NewObjectASN1()
			{
				return new BACnet_DeviceStatus(this);
			}
		}

		public enum EnumChoice : uint
		{
			Operational = 0,
			OperationalReadOnly = 1,
			DownloadRequired = 2,
			DownloadInProgress = 3,
			NonOperational = 4,
			BackupInProgress = 5,
		}
	}
}
