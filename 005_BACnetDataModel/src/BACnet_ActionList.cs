/*
 * Models BACnetActionList as a sequence with one field, tag 0, that holds a SEQUENCE OF action
 * commands. BACnet_ActionList reaches that field through the Action property, which goes through
 * GetBACnetAction and SetBACnetAction to the indexed slot of the base sequence.
 * BACnet_ActionListAction is the list type stored in that slot, and its GetBACnetElement returns
 * each entry cast to BACnet_ActionCommand. Each class keeps a static TypeASN1 descriptor, and that
 * descriptor's NewObjectASN1 builds instances bound to it.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// <para>BACnetActionList ::= SEQUENCE {</para>
    /// <para> action[0]            SEQUENCE OF BACnetActionCommand</para>
    /// <para>}</para>
    /// </summary>
    public class BACnet_ActionList : Sequence
    {
        /// <summary>
        /// Built once per class; the public constructor binds every new list to this shared
        /// descriptor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetActionList");

        public BACnet_ActionList()
            : this(AsnType)
        {
        }

        /// <summary>
        /// Lets NewObjectASN1 create an instance tied to a given descriptor, including a derived
        /// one.
        /// </summary>
        protected BACnet_ActionList(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// <para>SEQUENCE OF BACnetActionCommand</para>
        /// </summary>
        [BACnetLabel("Action")]
        [BACnetTag((uint)EnumChoice.Action)]
        [Description("BACnet Type = BACnet_ActionList_action")]
        [RefreshProperties(RefreshProperties.All)]
        [PropertyOrder(0)]
        public BACnet_ActionListAction Action
        {
            get { return GetBACnetAction(); }
            set { SetBACnetAction(value); }
        }

        /// <summary>
        /// <para>SEQUENCE OF BACnetActionCommand</para>
        /// </summary>
        public BACnet_ActionListAction GetBACnetAction()
        {
            // The cast assumes slot 0 holds the type registered by AddField in TypeASN1; if the
            // two disagree, the cast throws InvalidCastException.
            return (BACnet_ActionListAction)GetIndexValue(EnumChoice.Action);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// <para>SEQUENCE OF BACnetActionCommand</para>
        /// </summary>
        public void SetBACnetAction(object aValue)
        {
            SetIndexValue(EnumChoice.Action, aValue);
        }

        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes through the component already held in the slot by calling its SetValue, so
            // this method passes the value on instead of swapping the slot's object.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        public enum EnumChoice : uint
        {
            /// <summary>
            /// Must equal the index given to AddField below, because GetIndexValue and
            /// SetIndexValue convert this enum to int to find the slot.
            /// </summary>
            Action = 0
        }

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Registered as required (last argument false), matching the schema, where action
                // carries no OPTIONAL.
                AddField("Action", 0, BACnet_ActionListAction.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ActionList(this);
            }
        }
    }

    /// <summary>
    /// <para>SEQUENCE OF = BACnetActionCommand</para>
    /// </summary>
    public class BACnet_ActionListAction : SequenceOf
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetActionList.action");

        public BACnet_ActionListAction()
            : this(AsnType)
        {
        }

        protected BACnet_ActionListAction(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_ActionCommand GetBACnetElement(uint aIndex)
        {
            // Casts whatever GetIndexValue returns at that position; TypeASN1 declares the
            // elements as BACnet_ActionCommand, so any other element type would throw
            // InvalidCastException.
            return (BACnet_ActionCommand)GetIndexValue(aIndex);
        }

        public class TypeASN1 : SequenceOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_ActionCommand.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ActionListAction(this);
            }
        }
    }
}
