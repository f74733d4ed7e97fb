/*
 * Implements the BACnet VT class enumeration. A shared static descriptor maps each protocol name
 * to its number and creates instances bound to itself. Instances convert between the nested
 * EnumChoice and the stored unsigned value.
 */
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_VtClass : BACnet_Enumerated
	{
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetVTClass");

        public enum EnumChoice : uint
		{
			DefaultTerminal 	= 0,
			AnsiX364   			= 1,
			DecVt52  			= 2,
			DecVt100   			= 3,
			DecVt220   			= 4,
			Hp70094   			= 5,
			Ibm3130   			= 6,
        }

		public class TypeASN1 : BACnet_Enumerated.TypeASN1
		{
			public TypeASN1(string aClassName) 
				: base (aClassName)
			{
				AddValue ("default-terminal",	(uint)EnumChoice.DefaultTerminal);
				AddValue ("ansi-x3-64",			(uint)EnumChoice.AnsiX364);
				AddValue ("dec-vt52",			(uint)EnumChoice.DecVt52);
				AddValue ("dec-vt100",			(uint)EnumChoice.DecVt100);
				AddValue ("dec-vt220",			(uint)EnumChoice.DecVt220);
				AddValue ("hp-700-94",			(uint)EnumChoice.Hp70094);
				AddValue ("ibm-3130",			(uint)EnumChoice.Ibm3130);
			}
			
			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_VtClass (this);
			}

		} // TypeASN1 class

        public BACnet_VtClass()
			: this (AsnType)
        {
        }

		/// <summary>
		/// Chains through the parameterless constructor so the instance is bound to AsnType before
		/// SetValue runs.
		/// </summary>
		public BACnet_VtClass(object aObject)
			: this ()
		{
			SetValue (aObject);
		}

		protected BACnet_VtClass(TypeASN1 aTypeASN1)
			: base (aTypeASN1)
		{
		}

		public EnumChoice? GetEnumValue()
		{
			uint? lEnum = GetUInt32Value ();
			// A missing value gives null, and any other number is cast directly. A stored 9 comes
			// back as (EnumChoice)9 even though no member has that number.
			return (lEnum!= null) ? (EnumChoice?)lEnum : null;
		}

		public override void SetValue(object aObject)
		{
			if (aObject is EnumChoice)
			{
				EnumChoice lValue = (EnumChoice)aObject;
				// The choice is turned into its number and boxed as uint, then passed back into
				// SetValue, where it takes the base branch. DecVt100 arrives as 3.
				SetValue ((object)(uint)lValue);
			}
			else
			{
				base.SetValue (aObject);
			}
		}
	} // BACnet_VtClass class
} // BACnetDataModel namespace
