/*
 * Defines the maintenance enumeration. The descriptor labels values 0 to 3, GetEnumValue reads the
 * stored number back as EnumChoice, and SetValue accepts EnumChoice values by converting them to
 * uint first.
 */
using System;

namespace BACnetDataModel
{
	/// <summary>
	/// BACnetMaintenance ::= ENUMERATED {
	///         none (0),
	///         periodic-test (1),
	///         need-service-operational (2),
	///         need-service-inoperative (3)
	///         --Enumerated values 0-63 are reserved for definition by ASHRAE.
	///         --Enumerated values 64-65535 may be used by others subject to the restrictions
	///           of Clause 23.
	/// }
	/// </summary>
	[BACnetLabel("BACnetMaintenance")]
	public class BACnet_Maintenance : BACnet_Enumerated
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetMaintenance");
		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(string aClassName)
				: base(aClassName)
			{
				AddValue("none",
					(uint)EnumChoice.None);

				AddValue("periodic-test",
					(uint)EnumChoice.PeriodicTest);

				AddValue("need-service-operational",
					(uint)EnumChoice.NeedServiceOperational);

				AddValue("need-service-inoperative",
					(uint)EnumChoice.NeedServiceInoperative);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_Maintenance(this);
			}
		}
		public enum EnumChoice : uint
		{
			None = 0,
			PeriodicTest = 1,
			NeedServiceOperational = 2,
			NeedServiceInoperative = 3
		}

		
		public BACnet_Maintenance()
			: this(AsnType)
		{
		}
		
		public BACnet_Maintenance(object aObject)
			: this()
		{
			SetValue(aObject);
		}
		
		protected BACnet_Maintenance(TypeASN1 aTypeASN1)
			: base(aTypeASN1)
		{
		}
		
		/// <summary>
		/// Returns null when the base holds no uint. Otherwise it casts without checking, so a
		/// stored 64 comes back as (EnumChoice)64, not as a named member.
		/// </summary>
		public EnumChoice? GetEnumValue()
		{
			System.Nullable<uint> i = GetUInt32Value();
			if (!i.HasValue)
			{
				return null;
			}
			else
			{
				return (EnumChoice)i.Value;
			}
		}
		
		/// <summary>
		/// Overrides the virtual setter, so the object constructor also goes through it: new
		/// BACnet_Maintenance(EnumChoice.NeedServiceOperational) stores 2. Any other value,
		/// including a plain number, goes to base.SetValue unchanged.
		/// </summary>
		public override void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice _enum = (EnumChoice)aObject;
				SetValue((uint)_enum);
			}
			else
			{
				base.SetValue(aObject);
			}
		}
	}
}
