/*
 * Models the acknowledgement of an atomic file read as a two-field sequence: a Boolean end-of-file
 * flag followed by the access-method choice. The nested descriptor registers both fields, and the
 * enum-based accessors turn each field name into the integer position passed to
 * InternalGetIndexValue. Each field has a property, a SetBACnet… method and a GetBACnet… method,
 * and all of them reach the same two index helpers.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    // AtomicReadFile-ACK
    public class BACnet_AtomicReadFileAck : Sequence
    {
        /// <summary>
        /// Values must match the order of the descriptor's AddField calls (endOfFile first,
        /// accessMethod second), because they are cast to int and used as positions.
        /// </summary>
        new public enum EnumChoice
        {
            EndOfFile = 0, 
            AccessMethod = 1, 
        }
        // Constructors
        public BACnet_AtomicReadFileAck() : this(AsnType)
        {
        }

        protected BACnet_AtomicReadFileAck ( TypeASN1 aTypeASN1 ) : base(aTypeASN1)
        {
        }


        static public readonly TypeASN1 AsnType = new TypeASN1("AtomicReadFile-ACK");
        new public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(String aClassName) : base(aClassName)
            {
                // Passes null as the second argument, whereas the abort PDU descriptor passes the
                // numbers 0 to 4 that its BACnetTag attributes repeat; the properties here carry
                // no BACnetTag attribute either.
                AddField("endOfFile", null, BACnet_Boolean.AsnType, false);
                AddField("accessMethod", null, BACnet_AtomicReadFileAckAccessMethod.AsnType, false);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AtomicReadFileAck(this);
            }
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes through the field object already held at that position by calling its
            // SetValue, rather than putting aValue into the slot; if no object were at that
            // position, this call would throw NullReferenceException.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [PropertyOrder(0)]
        [BACnetLabel("endOfFile")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        public BACnet_Boolean EndOfFile
        {
            get
            {
                return (BACnet_Boolean)GetIndexValue(EnumChoice.EndOfFile);
            }
            set
            {
                SetBACnetEndOfFile(value);
            }
        }

        public void SetBACnetEndOfFile(object aValue)
        {
            SetIndexValue(EnumChoice.EndOfFile, aValue);
        }


        public BACnet_Boolean GetBACnetEndOfFile()
        {
            return (BACnet_Boolean)GetIndexValue(EnumChoice.EndOfFile);
        }

        [PropertyOrder(1)]
        [BACnetLabel("accessMethod")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Description("BACnet Type = BACnet_AtomicReadFile_ACK_accessMethod")]
        public BACnet_AtomicReadFileAckAccessMethod AccessMethod
        {
            get
            {
                return (BACnet_AtomicReadFileAckAccessMethod)GetIndexValue(EnumChoice.AccessMethod);
            }
            set
            {
                SetBACnetAccessMethod(value);
            }
        }

        public void SetBACnetAccessMethod(object aValue)
        {
            SetIndexValue(EnumChoice.AccessMethod, aValue);
        }


        public BACnet_AtomicReadFileAckAccessMethod GetBACnetAccessMethod()
        {
            return (BACnet_AtomicReadFileAckAccessMethod)GetIndexValue(EnumChoice.AccessMethod);
        }

    } // class BACnet_AtomicReadFileAck
} // namespace
