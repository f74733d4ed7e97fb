using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// Definition of BACnetAddress constructed type
    /// </summary>
    /// <remarks>
    /// Version 1.23 Clause 21.
    /// </remarks>
    public class BACnet_Address : Sequence
    {
        /// <summary>
        /// Global broadcast address.
        /// </summary>
        public static readonly BACnet_Unsigned16 GlobalBroadcastNetwork = new BACnet_Unsigned16(0xFFFF);

        /// <summary>
        /// Local address.
        /// </summary>
        public static readonly BACnet_Unsigned16 LocalNetwork = new BACnet_Unsigned16(0);

        /// <summary>
        /// Sequence items enums.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Enum values are used as item indexes into the sequence, so their order must match
            /// the AddField order in TypeASN1.
            /// </summary>
            NetworkNumber,
            MacAddress
        }
        /// <summary>
        /// Describes the sequence layout. Fields are registered in order, and that order defines
        /// the indexes that EnumChoice relies on.
        /// </summary>
        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Index 0. Must stay first to line up with EnumChoice.NetworkNumber.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
                // Index 1. Must stay second to line up with EnumChoice.MacAddress.
                AddField("mac-address", null, BACnet_OctetString.AsnType, false);
            }

            /// <summary>
            /// Factory used by the ASN.1 type so that decoded instances come back as BACnet_Address
            /// and not a plain Sequence.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Address(this);
            }
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAddress");

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Address"/> class.
        /// </summary>
        public BACnet_Address()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Address"/> class.
        /// </summary>
        protected BACnet_Address(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Address"/> class with the 
        /// network and mac address defined.
        /// </summary>
        /// <param name="aNetworkNumber">BACnet network number.</param>
        /// <param name="aMacAddress">BACnet mac address.</param>
        public BACnet_Address(BACnet_Unsigned16 aNetworkNumber, BACnet_OctetString aMacAddress)
            : this()
        {
            // Network number is set before the MAC address, the same order used by every other
            // setter in this class.
            SetBACnetNetworkNumber(aNetworkNumber);
            SetBACnetMacAddress(aMacAddress);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Address"/> class with the 
        /// network and mac address defined.
        /// </summary>
        /// <param name="aNetworkNumber">BACnet network number.</param>
        public BACnet_Address(BACnet_Unsigned16 aNetworkNumber)
            : this()
        {
            SetBACnetNetworkNumber(aNetworkNumber);
            // An empty MAC address is what IsBroadcast treats as a broadcast, so this constructor
            // yields a broadcast on the given network.
            SetBACnetMacAddress(new byte[] { });
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_Address"/> class with the 
        /// network and mac address defined.
        /// </summary>
        /// <param name="aAddress">BACnet address.</param>
        public BACnet_Address(Address aAddress)
            : this()
        {
            SetBACnetNetworkNumber(aAddress.BACnetNetworkNumber);
            // The MAC address is passed as whatever Address exposes, and conversion is left to the
            // item's own SetValue.
            SetBACnetMacAddress(aAddress.MacAddress);
        }

        /// <summary>
        /// Represents the Mac Address.
        /// </summary>
        [BACnetLabel("mac-address")]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_OctetString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_OctetString MacAddress
        {
            get { return GetBACnetMacAddress(); }
            set { SetBACnetMacAddress(value); }
        }

        /// <summary>
        /// Represents the NetworkNumber.
        /// </summary>
        [BACnetLabel("network-number")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 NetworkNumber
        {
            get { return GetBACnetNetworkNumber(); }
            set { SetBACnetNetworkNumber(value); }
        }

        #region Methods

        ///<summary>
        /// Retrieve the value for the attribute MacAddress  either the current variable or from the items collection
        ///</summary>
        public BACnet_OctetString GetBACnetMacAddress()
        {
            // The cast relies on item 1 having been created from BACnet_OctetString.AsnType in
            // TypeASN1.
            return (BACnet_OctetString)GetIndexValue(EnumChoice.MacAddress);
        }

        ///<summary>
        /// Retrieve the value for the attribute NetworkNumber  either the current variable or from the items collection
        ///</summary>
        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            // The cast relies on item 0 having been created from BACnet_Unsigned16.AsnType in
            // TypeASN1.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        /// <summary>
        /// Retrieve the value from the item connected with aIndex.
        /// </summary>
        /// <param name="aIndex">Specify which item of the sequence to return.</param>
        /// <returns>The value connected with the aIndex parameter.</returns>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Retrieve the item specified by aIndex
            return InternalGetIndexValue((int)aIndex);
        }

        ///<summary>
        /// Set of the value for the attribute MacAddress
        ///</summary>
        public void SetBACnetMacAddress(Object aValue)
        {
            // Accepts any object, because conversion (byte array, string, octet string) is
            // delegated to the item's SetValue.
            SetIndexValue(EnumChoice.MacAddress, aValue);
        }

        ///<summary>
        /// Set of the value for the attribute NetworkNumber
        ///</summary>
        public void SetBACnetNetworkNumber(Object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }

        /// <summary>
        /// Set the ObjectASN1 connected with the aIndex parameter.
        /// </summary>
        /// <param name="aIndex">Specify which ObjectASN1 will be set by aValue.</param>
        /// <param name="aValue">Specify the value which will be set to the selected ObjectASN1 in the collection.</param>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Get the item specified by aIndex
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        /// <summary>
        /// Determines whether this BACnet_Address is Broadcast this instance.
        /// </summary>
        /// <returns><c>true</c> if this instance is broadcast; otherwise, <c>false</c>.</returns>
        public bool IsBroadcast()
        {
            // A global network number counts as broadcast whatever the MAC address holds.
            if (IsGlobalBroadcast())
                return true;
            // Otherwise broadcast means a zero-length MAC, for example network 5 with an empty
            // MAC.
            return GetBACnetMacAddress().GetLength() == 0;
        }

        public bool IsGlobalBroadcast()
        {
            // True only for network number 0xFFFF, regardless of the MAC.
            return GetBACnetNetworkNumber().Equals(GlobalBroadcastNetwork);
        }

        public bool IsLocalBroadcast()
        {
            // This overload compares only the network number with 0. It does not look at the MAC
            // length.
            return GetBACnetNetworkNumber().Equals(LocalNetwork);
        }

        public bool IsLocalBroadcast(BACnet_Unsigned16 aNetworkNumber)
        {
            // Requires both a matching network and broadcast status, so a global address also
            // passes when aNetworkNumber is 0xFFFF.
            return GetBACnetNetworkNumber().Equals(aNetworkNumber) && IsBroadcast();
        }

        /// <summary>
        /// Determines whether this instance is local network the specified aNetworkNumber.
        /// </summary>
        /// <param name="aNetworkNumber">The network number to compare to.</param>
        /// <returns><c>true</c> if this instance is local network the specified aNetworkNumber; otherwise, <c>false</c>.</returns>
        public bool IsLocalNetwork(BACnet_Unsigned16 aNetworkNumber)
        {
            // Network 0 is treated as local to any network number passed in.
            return GetBACnetNetworkNumber().Equals(aNetworkNumber) || GetBACnetNetworkNumber().Equals((BACnet_Unsigned)(ulong?)0);
        }

        /// <summary>
        /// News the global broadcast.
        /// </summary>
        /// <returns>BACnet_Address.</returns>
        public static BACnet_Address NewGlobalBroadcast()
        {
            // Reuses the local-broadcast path. The result is network 0xFFFF with an empty MAC.
            return NewLocalBroadcast(GlobalBroadcastNetwork);
        }

        /// <summary>
        /// News the local broadcast.
        /// </summary>
        /// <param name="aNetworkAddress">The network address.</param>
        /// <returns>BACnet_Address.</returns>
        public static BACnet_Address NewLocalBroadcast(BACnet_Unsigned16 aNetworkAddress)
        {
            return new BACnet_Address(aNetworkAddress);
        }

        /// <summary>
        /// Sets the global broadcast.
        /// </summary>
        public void SetGlobalBroadcast()
        {
            // The result is network 0xFFFF with an empty MAC, which makes both IsGlobalBroadcast
            // and IsBroadcast true.
            SetLocalBroadcast(GlobalBroadcastNetwork);
        }

        /// <summary>
        /// Sets the local broadcast.
        /// </summary>
        /// <param name="aNetworkNumber">The network number.</param>
        public void SetLocalBroadcast(BACnet_Unsigned16 aNetworkNumber)
        {
            SetBACnetNetworkNumber(aNetworkNumber);
            // Clearing the MAC is what turns the given network into a broadcast address.
            SetBACnetMacAddress(new byte[] { });
        }

        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                // Null resets to network 0 and a null MAC, but only when a MAC item exists.
                // Otherwise nothing changes.
                if (MacAddress != null)
                {
                    SetBACnetNetworkNumber(0);
                    SetBACnetMacAddress(null);
                }
            }
            else
            {
                BACnet_Address address = aObject as BACnet_Address;

                if (address != null)
                {
                    // Copies the items from another address. Execution then falls through to the
                    // string check, which does nothing because a BACnet_Address is not a string.
                    SetBACnetNetworkNumber(address.NetworkNumber);
                    SetBACnetMacAddress(address.MacAddress);
                }

                string lAux = aObject as string;
                if (lAux != null)
                {
                    // This literal is the text used in this library for "no value", and it maps to
                    // the null reset.
                    if (lAux == "ÏÑVÃLÎÐ VÅLÜË")
                    {
                        SetValue(null);
                    }
                    else if (CommonResources.IsJsonString(lAux))
                    {
                        //fix empty/invalid json String, if it starts with StringBACnet type information..
                        if (lAux.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                        {
                            // Strips the leading type tag so the rest deserializes as a plain
                            // BACnet_Address object.
                            lAux = lAux.Replace("{\"StringType\":\"JSONString\",", "{");
                        }

                        var address_set =  Newtonsoft.Json.JsonConvert.DeserializeObject<BACnet_Address>(lAux);
                        // Recurses with the deserialized object so the address-copy branch does
                        // the assignment.
                        SetValue(address_set);
                    }
                    else
                    {
                        // Plain-text form is expected like "{network: 5, mac: X'0A0B'H}". The
                        // braces are removed before splitting.
                        lAux = lAux.Replace("{", String.Empty);
                        lAux = lAux.Replace("}", String.Empty);
                        lAux = lAux.Trim();
                        string[] splValues = lAux.Split(',');
                        // Exactly one comma is required, so a MAC written with commas is rejected.
                        if (splValues.Length != 2)
                        {
                            throw new Exception("Invalid Value.");
                        }
                        // Only the text after the first colon of each part is used, so the labels
                        // before the colons are ignored.
                        string[] networkNumberString = splValues[0].Split(':');
                        string[] addressString = splValues[1].Split(':');
                        // Quote and 'H' characters become spaces and are then trimmed, leaving the
                        // hex digits for the octet string to parse.
                        addressString[1] = addressString[1].Replace('\'', ' ');
                        addressString[1] = addressString[1].Replace('H', ' ');
                        addressString[1] = addressString[1].Trim();
                        // Strings are passed through unparsed, and the items perform the
                        // conversion.
                        SetBACnetNetworkNumber(networkNumberString[1]);
                        SetBACnetMacAddress(addressString[1]);
                    }
                }
            }
        }
        #endregion
    }
}
