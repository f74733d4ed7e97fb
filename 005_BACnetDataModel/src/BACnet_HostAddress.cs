/*
 * Models a host address as an ASN.1 choice among three tagged alternatives: a null, an
 * octet-string address and a character string. The nested TypeASN1 registers the alternatives and
 * creates instances for the shared static AsnType. Reads call InternalGetSetIndexValue with false.
 * The parameterless Set methods call it with true and return the resulting object cast to the
 * alternative's type. The value-taking setters, which the properties use, delegate to the Choice
 * base SetIndexValue.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// <p>Original asn1 code : BACnetHostAddress ::= CHOICE {
    ///      none [0] NULL,
    ///      ip-address [1] OCTET STRING,   -- (SIZE (4)), 
    ///      name [2] CharacterString
    /// </summary>
    public class BACnet_HostAddress : Choice
    {

        public static TypeASN1 AsnType = new TypeASN1("BACnetHostAddress");
        /// <summary>
        /// Each enum value is cast to int and used as the alternative index, so it must match the
        /// index given to AddField; for example, Name = 2.
        /// </summary>
        public enum EnumChoice : uint
        {
            None = 0, IpAddress = 1, Name = 2
        }

		public BACnet_HostAddress() : this(AsnType)
		{

		}

		protected BACnet_HostAddress(TypeASN1 aTypeASN1) : base(aTypeASN1)
		{

		}

		public ObjectASN1 GetIndexValue(BACnet_HostAddress.EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, false);
		}
		/// <summary>
		/// Differs from GetIndexValue only in passing true instead of false to
		/// InternalGetSetIndexValue; the object that call returns is handed back unchanged.
		/// </summary>
		public ObjectASN1 SetIndexValue(BACnet_HostAddress.EnumChoice aIndex)
		{
			return InternalGetSetIndexValue((int)aIndex, true);
		}
		/// <summary>
		/// Unlike the two overloads above, this one bypasses InternalGetSetIndexValue and hands the
		/// value directly to the Choice base.
		/// </summary>
		public void SetIndexValue(BACnet_HostAddress.EnumChoice aIndex, object aValue)
		{
			base.SetIndexValue((int)aIndex, aValue);
		}

		public BACnet_Null GetBACnetNone()
		{
			return (BACnet_Null)GetIndexValue(EnumChoice.None);
		}
		public BACnet_Null SetBACnetNone()
		{
			return (BACnet_Null)SetIndexValue(EnumChoice.None);
		}
		public void SetBACnetNone(object aValue)
		{
			SetIndexValue(EnumChoice.None, aValue);
		}
		public BACnet_OctetString GetBACnetIpAddress()
		{
			return (BACnet_OctetString)GetIndexValue(EnumChoice.IpAddress);
		}
		public BACnet_OctetString SetBACnetIpAddress()
		{
			return (BACnet_OctetString)SetIndexValue(EnumChoice.IpAddress);
		}
		public void SetBACnetIpAddress(object aValue)
		{
			SetIndexValue(EnumChoice.IpAddress, aValue);
		}
		public BACnet_CharacterString GetBACnetName()
		{
			return (BACnet_CharacterString)GetIndexValue(EnumChoice.Name);
		}
		public BACnet_CharacterString SetBACnetName()
		{
			return (BACnet_CharacterString)SetIndexValue(EnumChoice.Name);
		}
		public void SetBACnetName(object aValue)
		{
			SetIndexValue(EnumChoice.Name, aValue);
		}

		[BACnetLabel("None")]
		[BACnetTag(0)]
		[Description("BACnet Type = BACnet_Null")]
		[RefreshProperties(RefreshProperties.All)]
        public BACnet_Null None
        {
            get { return GetBACnetNone(); }
            set { SetBACnetNone(value); }
        }
        
		[BACnetLabel("IpAddress")]
		[BACnetTag(1)]
		[Description("BACnet Type = BACnet_OctetString")]
		[RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString IpAddress
        {
            get { return GetBACnetIpAddress(); }
            set { SetBACnetIpAddress(value); }
        }
        
		[BACnetLabel("Name")]
		[BACnetTag(2)]
		[Description("BACnet Type = BACnet_CharacterString")]
		[RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Name
        {
            get { return GetBACnetName(); }
            set { SetBACnetName(value); }
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // These alternatives are registered without the trailing flag argument that the
                // Sequence entry types pass to AddField.
                AddField("None", 0, BACnet_Null.AsnType);
                AddField("IpAddress", 1, BACnet_OctetString.AsnType);
                AddField("Name", 2, BACnet_CharacterString.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_HostAddress(this);
            }
        }

    }
}
