using System;
using System.Linq;
using Newtonsoft.Json;

using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// An array of three event time stamps.
    /// </summary>
    public class BACnet_ProgramEventTimeStamps : BACnetDataModel.ArrayOf
    {
        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_ProgramEventTimeStamps.TypeASN1 AsnType = new BACnet_ProgramEventTimeStamps.TypeASN1("PROGRAM.event-time-stamps");

        public class TypeASN1 : BACnetDataModel.ArrayOf.TypeASN1
        {
            
            /// <summary>
            /// The element type is BACnet_TimeStamp, and the size is fixed at 3.
            /// </summary>
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ProgramEventTimeStamps(this);
            }
        }

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_ProgramEventTimeStamps()
            : this(AsnType)
        {
        }
        protected BACnet_ProgramEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// This function returns an element from self.
        /// </summary>
        /// <param name="aIndex">The index of the element to be returned</param>
        /// <returns>The value to be read</returns>
        public BACnet_TimeStamp GetBACnetElement(UInt32 aIndex)
        {
          // The cast fails if the element stored at aIndex is not a BACnet_TimeStamp. The valid
          // range of aIndex is set by ArrayOf.
          return (BACnet_TimeStamp)this.GetIndexValue (aIndex);
        }
    }
}
