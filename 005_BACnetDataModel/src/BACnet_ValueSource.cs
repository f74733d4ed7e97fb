/*
 * Models a value source as a three-way choice of none (a BACnet_Null), a device object reference,
 * or an address, on top of the Choice base. The descriptor registers the alternatives with tags 0,
 * 1 and 2, matching both the EnumChoice values and the BACnetTag attributes on the properties.
 * Each typed accessor and property passes an EnumChoice to GetIndexValue or SetIndexValue, which
 * turn it into an int index for the base. The no-argument setters return the alternative the base
 * produced in set mode.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_ValueSource : Choice
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetValueSource");
        /// <summary>
        /// Each value equals the AddField tag and the position of its AddField call. For example,
        /// Address is 2, is added third, and has tag 2. The BACnetTag attributes below repeat these
        /// numbers, so all must change together.
        /// </summary>
        public enum EnumChoice : uint
        {
            None = 0,
            Object = 1,
            Address = 2,
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The tag comes from the enum cast to uint, so the numbers registered here cannot
                // drift from the lookup values.
                AddField("None", (uint)EnumChoice.None, BACnet_Null.AsnType);
                AddField("Object", (uint)EnumChoice.Object, BACnet_DeviceObjectReference.AsnType);
                AddField("Address", (uint)EnumChoice.Address, BACnet_Address.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ValueSource(this);
            }
        }

        public BACnet_ValueSource()
            : this(AsnType)
        {
        }

        protected BACnet_ValueSource(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region Index Get/Set Functions
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum is converted to uint and then to int?. For example, EnumChoice.Object
            // becomes 1. The false flag selects get mode.
            return (ObjectASN1)InternalGetSetIndexValue((int?)(uint)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // Set mode, with the true flag. The no-argument typed setters cast and return the
            // object the base hands back here.
            return (ObjectASN1)InternalGetSetIndexValue((int?)(uint)aIndex, true);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // The (int) cast makes this call the base's int overload. Without it, this method
            // would call itself until the stack overflows.
            SetIndexValue((int)(uint)aIndex, aValue);
        }

        #endregion

        #region GetSetFunctions
        /// <summary>
        /// accessor
        /// </summary>
        public BACnet_Null GetBACnetNone()
        {
            // The cast to BACnet_Null throws InvalidCastException on another type, and a null
            // result passes through.
            return (BACnet_Null)GetIndexValue(EnumChoice.None);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_Null SetBACnetNone()
        {
            // Set mode for the None alternative, with the returned object cast to BACnet_Null.
            return (BACnet_Null)SetIndexValue(EnumChoice.None);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetNone(object aValue)
        {
            SetIndexValue(EnumChoice.None, aValue);
        }/// <summary>
         /// accessor
         /// </summary>
        public BACnet_DeviceObjectReference GetBACnetObject()
        {
            // The result is cast to BACnet_DeviceObjectReference, the type registered for tag 1.
            return (BACnet_DeviceObjectReference)GetIndexValue(EnumChoice.Object);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_DeviceObjectReference SetBACnetObject()
        {
            // Callers receive the BACnet_DeviceObjectReference alternative that the base returned
            // in set mode.
            return (BACnet_DeviceObjectReference)SetIndexValue(EnumChoice.Object);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetObject(object aValue)
        {
            SetIndexValue(EnumChoice.Object, aValue);
        }/// <summary>
         /// accessor
         /// </summary>
        public BACnet_Address GetBACnetAddress()
        {
            // A result that is not a BACnet_Address throws on this cast, and null is returned
            // unchanged.
            return (BACnet_Address)GetIndexValue(EnumChoice.Address);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_Address SetBACnetAddress()
        {
            return (BACnet_Address)SetIndexValue(EnumChoice.Address);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetAddress(object aValue)
        {
            SetIndexValue(EnumChoice.Address, aValue);
        }

        #endregion
        #region public properties.

        /// <summary>
        /// GetBACnetNone
        /// </summary>
        [BACnetLabel("None")]
        [BACnetTag(0)]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_Null")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Null None
        {
            get
            {
                return GetBACnetNone();
            }

            set
            {
                // RefreshProperties.All on this property makes a property grid re-read every
                // property after the set, since all three read the same choice.
                SetBACnetNone(value);
            }
        }

        /// <summary>
        /// GetBACnetObject
        /// </summary>
        [BACnetLabel("Object")]
        [BACnetTag(1)]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_DeviceObjectReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DeviceObjectReference Object
        {
            get
            {
                return GetBACnetObject();
            }

            set
            {
                // The value reaches the base as an object, so no type check is done here beyond
                // the property's declared type.
                SetBACnetObject(value);
            }
        }

        /// <summary>
        /// GetBACnetAddress
        /// </summary>
        [BACnetLabel("Address")]
        [BACnetTag(2)]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_Address")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Address Address
        {
            get
            {
                return GetBACnetAddress();
            }

            set
            {
                // This uses the object overload of SetBACnetAddress, which forwards to
                // SetIndexValue with EnumChoice.Address.
                SetBACnetAddress(value);
            }
        }

        #endregion

    }
}
