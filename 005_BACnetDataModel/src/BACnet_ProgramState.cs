using System;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// An enumerated type for program states, 0 to 5.
    /// </summary>
    public class BACnet_ProgramState : BACnet_Enumerated
    {

        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_ProgramState.TypeASN1 AsnType = new BACnet_ProgramState.TypeASN1("BACnetProgramState");

        public class TypeASN1 : BACnetDataModel.BACnet_Enumerated.TypeASN1
        {

            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // The names and numbers passed to AddValue must match EnumChoice, number for
                // number.
                this.AddValue ("idle", 0);
                this.AddValue ("loading", 1);
                this.AddValue ("running", 2);
                this.AddValue ("waiting", 3);
                this.AddValue ("halted", 4);
                this.AddValue ("unloading", 5);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ProgramState(this);
            }
        }

        /// <summary>
        /// Enum that contains all the available values.
        /// </summary>
        public enum EnumChoice : UInt32
        {
            Idle = 0,
            Loading = 1,
            Running = 2,
            Waiting = 3,
            Halted = 4,
            Unloading = 5, 
        }

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_ProgramState()
            : this(AsnType)
        {
        }
        public BACnet_ProgramState(object aObject)
            : this()
        {
            this.SetValue(aObject);
        }
        protected BACnet_ProgramState(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// This function returns the current 'ENumChoice' value.
        /// </summary>
        /// <returns>The value to be read</returns>
        public EnumChoice? GetEnumValue()
        {
            UInt32? i = this.GetUInt32Value();
            // A stored number above 5 is still cast. It gives an EnumChoice value with no name,
            // not an error.
            return i == null ? (EnumChoice?)null : (EnumChoice)i;
        }

        /// <summary>
        /// This function sets the current 'ENumChoice' value.
        /// </summary>
        /// <param name="aObject">The value to be assigned</param>
        public override void SetValue(object aObject)
        {
            // Turns an EnumChoice into its UInt32 value. Any other input goes to the base class.
            if (aObject is EnumChoice)
            {
                EnumChoice value = (EnumChoice)aObject;   
            
                this.SetValue((UInt32)value);
            }
            else
            {
                base.SetValue(aObject);
            }
        }
    }
}
