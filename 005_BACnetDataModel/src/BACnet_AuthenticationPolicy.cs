using System;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using BACnetLogger;
using BACnetDataModel;
using System.ComponentModel;


namespace BACnetDataModel
{
    public class BACnet_AuthenticationPolicy : Sequence
    {
        public BACnet_AuthenticationPolicy() : this(AsnType)
        {
        }

        protected BACnet_AuthenticationPolicy(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        #region ASN1 Set/Get methods 

        // Get/Set methods for element OrderEnforced
        [BACnetLabel("OrderEnforced")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Boolean")]
        public BACnet_Boolean OrderEnforced
        {
            get { return GetBACnetOrderEnforced(); }
            set { SetBACnetOrderEnforced(value); }
        }
        // Get/Set methods for element Policy
        [BACnetLabel("Policy")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_AuthenticationPolicy_policy")]
        public BACnetAuthenticationPolicy Policy
        {
            // Policy uses the field type BACnetAuthenticationPolicy, which is a different type
            // from this class, BACnet_AuthenticationPolicy; the cast in GetBACnetPolicy targets
            // the field type.
            get { return GetBACnetPolicy(); }
            set { SetBACnetPolicy(value); }
        }
        // Get/Set methods for element Timeout
        [BACnetLabel("Timeout")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [RefreshProperties(RefreshProperties.All)]
        [Description("BACnet Type = BACnet_Unsigned")]
        public BACnet_Unsigned Timeout
        {
            get { return GetBACnetTimeout(); }
            set { SetBACnetTimeout(value); }
        }

        /// <summary>
        /// Policy, OrderEnforced and Timeout are 0, 1 and 2, equal to the AddField tags and to
        /// BACnetTag on the properties; GetIndexValue relies on that match to reach the right
        /// field.
        /// </summary>
        public enum EnumChoice : uint
        {
            Policy,
            OrderEnforced,
            Timeout
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        public void SetIndexValue(EnumChoice aIndex, Object aValue)
        {
            // Hands the value to the field already stored at that index, so that field's type and
            // its own conversion decide what is accepted.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public void SetBACnetPolicy(object aValue)
        {
            SetIndexValue(EnumChoice.Policy, aValue);
        }

        public BACnetAuthenticationPolicy GetBACnetPolicy()
        {
            return (BACnetAuthenticationPolicy)GetIndexValue(EnumChoice.Policy);
        }

        public void SetBACnetOrderEnforced(object aValue)
        {
            SetIndexValue(EnumChoice.OrderEnforced, aValue);
        }

        public BACnet_Boolean GetBACnetOrderEnforced()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.OrderEnforced);
        }

        public void SetBACnetTimeout(object aValue)
        {
            SetIndexValue(EnumChoice.Timeout, aValue);
        }

        public BACnet_Unsigned GetBACnetTimeout()
        {
            return (BACnet_Unsigned)GetIndexValue(EnumChoice.Timeout);
        }

        #endregion

        #region ASN1 type

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // EnumChoice mirrors the registration order and tags here, so adding a field means
                // extending both and adding a matching accessor pair.
                AddField("Policy", 0, BACnetAuthenticationPolicy.AsnType, false);
                AddField("OrderEnforced", 1, BACnet_Boolean.AsnType, false);
                AddField("Timeout", 2, BACnet_Unsigned.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AuthenticationPolicy(this);
            }
        }
        /// <summary>
        /// Built once when the type loads and shared by every instance created through the
        /// parameterless constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAuthenticationPolicy");
        #endregion

    }

}
