/*
 * Models a lighting input command as a BACnet sequence of an operation, a level and a step
 * increment, with the two amounts held as reals. The nested TypeASN1 registers the three fields at
 * indexes 0 to 2, and EnumChoice names those indexes. Each property's getter casts the object at
 * its index to the field's class. Its setter passes the value to that object's SetValue through
 * SetIndexValue.
 */
namespace BACnetDataModel
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    using Newtonsoft.Json;

    using BACnetLogger;

    public class BACnet_BA_Lighting_Input_CommandType: Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BA_Lighting_Input_CommandType");

        /// <summary>
        /// These must match the AddField indexes. Level is 1 in both places, so the Level property
        /// reads the second registered field.
        /// </summary>
        public enum EnumChoice: uint
        {
            Operation = 0,
            Level = 1,
            StepIncrement = 2,
        }

        public BACnet_BA_Lighting_Input_CommandType():
                this(AsnType)
        {
        }

        protected BACnet_BA_Lighting_Input_CommandType(TypeASN1 aTypeASN1):
                base(aTypeASN1)
        {
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The enum is cast to int for the base Sequence lookup; for example, StepIncrement
            // gives index 2.
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Changes the held field in place rather than storing aValue as a new field object.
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

        [BACnetLabel("Level")]
        [BACnetTag(1)]
        [PropertyOrder(1)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Level
        {
            get
            {
                return GetBACnetLevel();
            }
            set
            {
                SetBACnetLevel(value);
            }
        }
        public BACnet_Real GetBACnetLevel()
        {
            // The cast throws InvalidCastException if the object at index 1 is not a BACnet_Real.
            return (BACnet_Real)GetIndexValue(EnumChoice.Level);
        }

        public void SetBACnetLevel(object aValue)
        {
            SetIndexValue(EnumChoice.Level, aValue);
        }

        [BACnetLabel("StepIncrement")]
        [BACnetTag(2)]
        [PropertyOrder(2)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real StepIncrement
        {
            get
            {
                return GetBACnetStepIncrement();
            }
            set
            {
                SetBACnetStepIncrement(value);
            }
        }
        public BACnet_Real GetBACnetStepIncrement()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.StepIncrement);
        }

        public void SetBACnetStepIncrement(object aValue)
        {
            SetIndexValue(EnumChoice.StepIncrement, aValue);
        }

        public class TypeASN1: Sequence.TypeASN1
        {
            public TypeASN1(string aClassName): base(aClassName)
            {
                // Operation is registered with the general BACnet_Enumerated type, so its getter
                // returns that class rather than a lighting-specific enumeration.
                AddField("Operation", 0, BACnet_Enumerated.AsnType, false);
                AddField("Level", 1, BACnet_Real.AsnType, false);
                AddField("StepIncrement", 2, BACnet_Real.AsnType, false);
            }

            /// <summary>
            /// Gives new objects this same TypeASN1, so the instances it creates share the field
            /// layout.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_BA_Lighting_Input_CommandType(this);
            }
        }
    }
}
