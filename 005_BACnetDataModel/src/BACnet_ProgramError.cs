using System;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// An enumerated type for program error codes, 0 to 4.
    /// </summary>
    public class BACnet_ProgramError : BACnet_Enumerated
    {

        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_ProgramError.TypeASN1 AsnType = new BACnet_ProgramError.TypeASN1("BACnetProgramError");

        public class TypeASN1 : BACnetDataModel.BACnet_Enumerated.TypeASN1
        {

            public TypeASN1(String aClassName)
                : base(aClassName)
            {
                // The names and numbers passed to AddValue must match EnumChoice, number for
                // number.
                this.AddValue ("normal", 0);
                this.AddValue ("load-failed", 1);
                this.AddValue ("internal", 2);
                this.AddValue ("program", 3);
                this.AddValue ("other", 4);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ProgramError(this);
            }
        }

        /// <summary>
        /// Enum that contains all the available values.
        /// </summary>
        public enum EnumChoice : UInt32
        {
            Normal = 0,
            LoadFailed = 1,
            Internal = 2,
            Program = 3,
            Other = 4, 
        }

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_ProgramError()
            : this(AsnType)
        {
        }
        public BACnet_ProgramError(object aObject)
            : this()
        {
            this.SetValue(aObject);
        }
        protected BACnet_ProgramError(TypeASN1 aTypeASN1)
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
            // A stored number above 4 is still cast. It gives an EnumChoice value with no name,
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
