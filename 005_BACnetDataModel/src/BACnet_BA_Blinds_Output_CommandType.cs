/*
 * Models the blinds output command as a BACnet sequence holding an operation, height and angle
 * reals, and an unsigned 16-bit position number, laid out the same way as the input command type.
 * TypeASN1 lists the four fields at indexes 0 to 3, and EnumChoice names those indexes. Every
 * typed accessor goes through GetIndexValue or SetIndexValue, which turn the EnumChoice member
 * into an int index for the base Sequence. Reading casts the held object to the field's class, and
 * writing forwards the value to the held object's SetValue.
 */
namespace BACnetDataModel
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_Blinds_Output_CommandType: Sequence
    {
        /// <summary>
        /// This is the single shared description. The parameterless constructor uses it, and
        /// NewObjectASN1 passes its own instance to the protected constructor, so created objects
        /// share that description.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_Blinds_Output_CommandType");

        /// <summary>
        /// Kept in step with the AddField calls: AnglePosition is 2 here and is the third field
        /// registered there. Renumbering one without the other makes the typed getters read the
        /// wrong field.
        /// </summary>
        public enum EnumChoice: uint
        {
            Operation = 0,
            HeightPosition = 1,
            AnglePosition = 2,
            PositionNumber = 3,
        }

        public BACnet_BA_Blinds_Output_CommandType():
                this(AsnType)
        {
        }

        protected BACnet_BA_Blinds_Output_CommandType(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes into the existing field object. For example, assigning HeightPosition
            // forwards that BACnet_Real to the SetValue of the object at index 1.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        [BACnetLabel("Operation")]
        [BACnetTag(0)]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Enumerated")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Enumerated Operation
        {
            get
            {
                return GetBACnetOperation();
            }
            set
            {
                SetBACnetOperation(value);
            }
        }
        public BACnet_Enumerated GetBACnetOperation()
        {
            return (BACnet_Enumerated)GetIndexValue(EnumChoice.Operation);
        }

        public void SetBACnetOperation(object aValue)
        {
            SetIndexValue(EnumChoice.Operation, aValue);
        }

        [BACnetLabel("HeightPosition")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real HeightPosition
        {
            get
            {
                return GetBACnetHeightPosition();
            }
            set
            {
                SetBACnetHeightPosition(value);
            }
        }
        public BACnet_Real GetBACnetHeightPosition()
        {
            // If index 1 holds an object of another class, the cast throws an
            // InvalidCastException.
            return (BACnet_Real)GetIndexValue(EnumChoice.HeightPosition);
        }

        public void SetBACnetHeightPosition(object aValue)
        {
            SetIndexValue(EnumChoice.HeightPosition, aValue);
        }

        [BACnetLabel("AnglePosition")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real AnglePosition
        {
            get
            {
                return GetBACnetAnglePosition();
            }
            set
            {
                SetBACnetAnglePosition(value);
            }
        }
        public BACnet_Real GetBACnetAnglePosition()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.AnglePosition);
        }

        public void SetBACnetAnglePosition(object aValue)
        {
            SetIndexValue(EnumChoice.AnglePosition, aValue);
        }

        /// <summary>
        /// BACnetTag, PropertyOrder and the AddField index are all 3 for this field. The
        /// Description text names its BACnet class for property displays.
        /// </summary>
        [BACnetLabel("PositionNumber")]
        [BACnetTag(3)]
        [PropertyOrder(3)]
        [Description("BACnet Type = BACnet_Unsigned16")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned16 PositionNumber
        {
            get
            {
                return GetBACnetPositionNumber();
            }
            set
            {
                SetBACnetPositionNumber(value);
            }
        }
        public BACnet_Unsigned16 GetBACnetPositionNumber()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.PositionNumber);
        }

        public void SetBACnetPositionNumber(object aValue)
        {
            SetIndexValue(EnumChoice.PositionNumber, aValue);
        }

        public class TypeASN1: Sequence.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                // Registration order gives Operation 0, HeightPosition 1, AnglePosition 2 and
                // PositionNumber 3, matching EnumChoice and the BACnetTag values.
                AddField("Operation", 0, BACnet_Enumerated.AsnType, false);
                AddField("HeightPosition", 1, BACnet_Real.AsnType, false);
                AddField("AnglePosition", 2, BACnet_Real.AsnType, false);
                AddField("PositionNumber", 3, BACnet_Unsigned16.AsnType, false);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_Blinds_Output_CommandType(this);
            }
        }
    }
}
