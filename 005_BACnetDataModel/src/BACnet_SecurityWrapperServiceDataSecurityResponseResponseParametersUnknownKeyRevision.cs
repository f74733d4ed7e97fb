/*
 * Models a one-field sequence carrying orignal-key-revision as an unsigned 8-bit value. TypeASN1
 * declares that field and builds instances bound to itself. AsnType is the single shared
 * descriptor used by the public constructor. The OrignalKeyRevision property reads and writes the
 * field through a typed Get/Set pair, which turns EnumChoice into the int index the base Sequence
 * expects.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-key-revision
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision() : this(AsnType)
		{
		}

		/// <summary>
		/// Protected so that NewObjectASN1, or a subclass, can attach an instance to a descriptor
		/// other than AsnType.
		/// </summary>
		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.unknown-key-revision");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// The one field added, giving it index 0, which EnumChoice.OrignalKeyRevision
				// mirrors.
				AddField ("orignal-key-revision", null, BACnet_Unsigned8.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision(this);
			}
		}

		public enum EnumChoice : uint
		{
			OrignalKeyRevision = 0
		}

		// Sequence/Choice element 'orignal-key-revision' Type= BACNET_UNSIGNED8
		[Category("BACnet")]
		[BACnetLabel("orignal-key-revision")]
		[PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED8")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_Unsigned8 OrignalKeyRevision
		{
			get	{	return GetBACnetOrignalKeyRevision();    }
			set	{	SetBACnetOrignalKeyRevision(value);      }
		}

		public BACnet_Unsigned8 GetBACnetOrignalKeyRevision()
		{
			// The cast to BACnet_Unsigned8 relies on the field being declared with
			// BACnet_Unsigned8.AsnType above.
			return (BACnet_Unsigned8)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision.EnumChoice.OrignalKeyRevision);
		}

		public void SetBACnetOrignalKeyRevision(object aValue)
		{
			// The setter accepts object, and the actual conversion or checking of aValue is left
			// to the element's SetValue.
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision.EnumChoice.OrignalKeyRevision, aValue);
		}


		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Casting through uint and then int gives the base class index, which is 0 for the
			// only member here. The value is then set on the element already stored at that index.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersUnknownKeyRevision
} // End of namespace BACnetDataModel
