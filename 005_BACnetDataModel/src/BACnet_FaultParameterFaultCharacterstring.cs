/*
 * Holds the fault-characterstring fault parameter as a sequence with one field, ListOfFaultValues,
 * a list of character strings. The nested TypeASN1 adds that field to the shared AsnType. The
 * property and the GetBACnet and SetBACnet methods reach it at EnumChoice position 0 through
 * GetIndexValue and SetIndexValue.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetFaultParameter.fault-characterstring ::= SEQUENCE
    /// </summary>
    public class BACnet_FaultParameterFaultCharacterstring : Sequence
    {
        /// <summary>
        /// Built once, when the class is first used; every instance from the public constructor
        /// shares it.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetFaultParameter.fault-characterstring");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // This is the only field, with tag 0 and position 0; its element is a list type,
                // so the slot holds a whole list object.
                AddField("ListOfFaultValues", 0, BACnet_FaultParameterFaultCharacterstringListOfFaultValues.AsnType, false);
            }

            /// <summary>
            /// Builds through the protected constructor so a derived descriptor stays attached.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_FaultParameterFaultCharacterstring(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {
            ListOfFaultValues = 0
        }

        public BACnet_FaultParameterFaultCharacterstring() : this(AsnType) { }
        protected BACnet_FaultParameterFaultCharacterstring(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        /// <summary>
        /// The attributes repeat the single AddField entry; RefreshProperties.All asks a property
        /// grid to re-read all properties after this list is replaced.
        /// </summary>
        [BACnetLabel("ListOfFaultValues")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_FaultParameterFaultCharacterstringListOfFaultValues")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_FaultParameterFaultCharacterstringListOfFaultValues ListOfFaultValues
        {
            get { return GetBACnetListOfFaultValues(); }
            set { SetBACnetListOfFaultValues(value); }
        }

        public BACnet_FaultParameterFaultCharacterstringListOfFaultValues GetBACnetListOfFaultValues()
        {
            // The cast throws InvalidCastException if the slot holds something other than the list
            // type, and gives null if the slot is null.
            return (BACnet_FaultParameterFaultCharacterstringListOfFaultValues)GetIndexValue(EnumChoice.ListOfFaultValues);
        }

        public void SetBACnetListOfFaultValues(object aValue)
        {
            // The value is passed as object to the existing list slot's SetValue, with no type
            // check here.
            SetIndexValue(EnumChoice.ListOfFaultValues, aValue);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // ListOfFaultValues, 0, is the only valid position; the enum is cast to int for the
            // lookup.
            return InternalGetIndexValue((int)aIndex);
        }

        /// <summary>
        /// Writes into the existing slot object rather than replacing it.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
