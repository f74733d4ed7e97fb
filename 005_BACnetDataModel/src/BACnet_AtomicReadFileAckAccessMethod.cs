/*
 * Models the access-method part of the read acknowledgement as a choice between stream access and
 * record access, which the descriptor registers with the numbers 0 and 1 that the BACnetTag
 * attributes repeat. Reads go to InternalGetSetIndexValue with false. The parameterless SetBACnet…
 * methods call it with true and return the alternative's object, while setters that take a value
 * go to the base SetIndexValue. Each accessor converts an EnumChoice to its int before reaching
 * the base class.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    // AtomicReadFile-ACK.accessMethod
    public class BACnet_AtomicReadFileAckAccessMethod : Choice
    {
        /// <summary>
        /// Each number equals the second AddField argument and the BACnetTag value of its property;
        /// change all three together.
        /// </summary>
        new public enum EnumChoice
        {
            StreamAccess = 0, 
            RecordAccess = 1, 
        }
        public BACnet_AtomicReadFileAckAccessMethod(): this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileAckAccessMethod(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }
        /// <summary>
        /// Differs from GetIndexValue only by passing true; the returned object is what
        /// SetBACnetStreamAccess() and SetBACnetRecordAccess() hand back, cast to the alternative's
        /// type.
        /// </summary>
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }
        /// <summary>
        /// Hides the base two-argument method so that callers can pass an EnumChoice; the value
        /// itself is handled by the base implementation.
        /// </summary>
        new public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)aIndex, aValue);
        }
        static public readonly TypeASN1 AsnType = new TypeASN1("AtomicReadFile-ACK.accessMethod");

        new public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("streamAccess", 0, BACnet_AtomicReadFileAckAccessMethodStreamAccess.AsnType);
                AddField("recordAccess", 1, BACnet_AtomicReadFileAckAccessMethodRecordAccess.AsnType);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicReadFileAckAccessMethod(this);
            }
        }
        [BACnetLabel("streamAccess")]
        [BACnetTag(0)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AtomicReadFile_ACK_accessMethod_streamAccess")]
        public BACnet_AtomicReadFileAckAccessMethodStreamAccess StreamAccess
        {
            get
            {
                // This is a direct cast: null passes through unchanged, and an object of another
                // type throws InvalidCastException.
                return (BACnet_AtomicReadFileAckAccessMethodStreamAccess)GetIndexValue(EnumChoice.StreamAccess);
            }
            set
            {
                // Casting to object selects the SetBACnetStreamAccess(object) overload. It is the
                // only overload with a parameter, so the cast makes the choice explicit without
                // changing it.
                SetBACnetStreamAccess((object)value);
            }
        }


        public BACnet_AtomicReadFileAckAccessMethodStreamAccess SetBACnetStreamAccess()
        {
            return (BACnet_AtomicReadFileAckAccessMethodStreamAccess)SetIndexValue(EnumChoice.StreamAccess);
        }
        public void SetBACnetStreamAccess(object aValue)
        {
            SetIndexValue(EnumChoice.StreamAccess, aValue);
        }


        public BACnet_AtomicReadFileAckAccessMethodStreamAccess GetBACnetStreamAccess()
        {
            return (BACnet_AtomicReadFileAckAccessMethodStreamAccess)GetIndexValue(EnumChoice.StreamAccess);
        }
        [BACnetLabel("recordAccess")]
        [BACnetTag(1)]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AtomicReadFile_ACK_accessMethod_recordAccess")]
        public BACnet_AtomicReadFileAckAccessMethodRecordAccess RecordAccess
        {
            get
            {
                return (BACnet_AtomicReadFileAckAccessMethodRecordAccess)GetIndexValue(EnumChoice.RecordAccess);
            }
            set
            {
                SetBACnetRecordAccess((object)value);
            }
        }


        public BACnet_AtomicReadFileAckAccessMethodRecordAccess SetBACnetRecordAccess()
        {
            return (BACnet_AtomicReadFileAckAccessMethodRecordAccess)SetIndexValue(EnumChoice.RecordAccess);
        }
        public void SetBACnetRecordAccess(object aValue)
        {
            SetIndexValue(EnumChoice.RecordAccess, aValue);
        }


        public BACnet_AtomicReadFileAckAccessMethodRecordAccess GetBACnetRecordAccess()
        {
            return (BACnet_AtomicReadFileAckAccessMethodRecordAccess)GetIndexValue(EnumChoice.RecordAccess);
        }
    }
}
