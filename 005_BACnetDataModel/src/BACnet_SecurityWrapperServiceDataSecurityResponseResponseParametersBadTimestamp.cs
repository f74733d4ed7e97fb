/*
 * Models a one-field sequence holding expected-timestamp as an unsigned 32-bit value. TypeASN1
 * declares that field and creates instances bound to itself, and AsnType is the shared descriptor
 * that the public constructor passes on. The ExpectedTimestamp property delegates to a typed
 * Get/Set pair, which reaches the single field through EnumChoice.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;

namespace BACnetDataModel
{
    /// <summary>
    ///  Wrapper for BACnetSecurityWrapper.service-data.security-response.response-parameters.bad-timestamp
    /// </summary>
	public class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp :	Sequence
	{
		public BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp() : this(AsnType)
		{
		}

		protected BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp(TypeASN1 aTypeASN1) : base (aTypeASN1)
		{
		}
		public static readonly TypeASN1 AsnType = new TypeASN1("BACnetSecurityWrapper.service-data.security-response.response-parameters.bad-timestamp");

		public class TypeASN1 :	Sequence.TypeASN1
		{
			public TypeASN1(string aClassName) : base(aClassName)
			{
				// This is the only field, so EnumChoice.ExpectedTimestamp has to stay 0 for the
				// accessors to reach it.
				AddField ("expected-timestamp", null, BACnet_Unsigned32.AsnType, false);
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp(this);
			}
		}

		public enum EnumChoice : uint
		{
			ExpectedTimestamp = 0
		}

		// Sequence/Choice element 'expected-timestamp' Type= BACNET_UNSIGNED32
		[Category("BACnet")]
		[BACnetLabel("expected-timestamp")]
		[PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED32")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue ("Undefined")]
        public BACnet_Unsigned32 ExpectedTimestamp
		{
			get	{	return GetBACnetExpectedTimestamp();    }
			set	{	SetBACnetExpectedTimestamp(value);      }
		}

		public BACnet_Unsigned32 GetBACnetExpectedTimestamp()
		{
			// The cast to BACnet_Unsigned32 relies on the field being declared with
			// BACnet_Unsigned32.AsnType in the descriptor constructor. Any other element type
			// would make it throw InvalidCastException.
			return (BACnet_Unsigned32)GetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp.EnumChoice.ExpectedTimestamp);
		}

		public void SetBACnetExpectedTimestamp(object aValue)
		{
			SetIndexValue(BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp.EnumChoice.ExpectedTimestamp, aValue);
		}


		public ObjectASN1 GetIndexValue(EnumChoice aIndex)
		{
			return InternalGetIndexValue ((int)(uint)aIndex);
		}

		public void SetIndexValue(EnumChoice aIndex, object aValue)
		{
			// Updates the element at the given index through its own SetValue instead of storing a
			// different element in the sequence.
			InternalGetIndexValue((int)(uint)aIndex).SetValue(aValue);
		}
	} // End of class BACnet_SecurityWrapperServiceDataSecurityResponseResponseParametersBadTimestamp
} // End of namespace BACnetDataModel
