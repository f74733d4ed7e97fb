/*
 * Models a list whose elements are BACnet_KeyIdentifier values, built on SequenceOf. The TypeASN1
 * constructor passes the element descriptor to the base, and NewObjectASN1 creates instances of
 * this class.
 */
using System;
namespace BACnetDataModel
{
	public class BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds : SequenceOf
	{
		public BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds() :
			this(AsnType)
		{
		}
		protected BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds(TypeASN1 aTypeASN1) :
			base(aTypeASN1)
		{
		}
		new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.update-key-set.key-set1.key-ids");

		public new class TypeASN1 : SequenceOf.TypeASN1
		{
			public TypeASN1(String aClassName) :
				base(aClassName, BACnet_KeyIdentifier.AsnType)
			{
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataUpdateKeySetKeySet1KeyIds(this);
			}
		}

		#region Public Methods		

		/// <summary>
		/// Casts the element object at aIndex to BACnet_KeyIdentifier and leaves index bounds to
		/// the base GetIndexValue.
		/// </summary>
		public BACnet_KeyIdentifier GetBACnetElement(uint aIndex)
		{
			return ((BACnet_KeyIdentifier)(GetIndexValue(aIndex)));
		}
		#endregion
	}
}
