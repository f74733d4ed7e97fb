/*
 * Models a list of BACnet_KeyIdentifier elements built on SequenceOf. The element descriptor is
 * passed to the base in the TypeASN1 constructor, and NewObjectASN1 returns instances of this
 * class.
 */
using System;
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds : SequenceOf
	{
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds() :
			this(AsnType)
		{
		}
		protected BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds(TypeASN1 aTypeASN1) :
			base(aTypeASN1)
		{
		}
		new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.update-key-set.key-set2.key-ids");

		public new class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(String aClassName) :
				base(aClassName, BACnet_KeyIdentifier.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet2KeyIds(this);
			}
		}

		#region Public Methods		

		/// <summary>
		/// Casts the element at aIndex to BACnet_KeyIdentifier and leaves range handling to the
		/// base GetIndexValue.
		/// </summary>
		public BACnet_KeyIdentifier GetBACnetElement(uint aIndex)
		{
			return ((BACnet_KeyIdentifier)(GetIndexValue(aIndex)));
		}
		#endregion
	}
}
