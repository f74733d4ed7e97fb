using System;
using System.Linq;
using Newtonsoft.Json;

using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// An array of three character strings.
    /// </summary>
    public class BACnet_ProgramEventMessageTexts : BACnetDataModel.ArrayOf
    {
        /// <summary>
        /// Variable that stores all the characteristics associated with the class.
        /// </summary>
        static public readonly BACnet_ProgramEventMessageTexts.TypeASN1 AsnType = new BACnet_ProgramEventMessageTexts.TypeASN1("PROGRAM.event-message-texts");

        public class TypeASN1 : BACnetDataModel.ArrayOf.TypeASN1
        {            
            /// <summary>
            /// The element type is BACnet_CharacterString, and the size is fixed at 3.
            /// </summary>
            public TypeASN1(String aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ProgramEventMessageTexts(this);
            }
        }

        /// <summary>
        /// Publically available constructor with no parameters.
        /// </summary>
        public BACnet_ProgramEventMessageTexts()
            : this(AsnType)
        {
        }
        protected BACnet_ProgramEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// This function returns an element from self.
        /// </summary>
        /// <param name="aIndex">The index of the element to be returned</param>
        /// <returns>The value to be read</returns>
        public BACnet_CharacterString GetBACnetElement(UInt32 aIndex)
        {
          // The cast fails if the element stored at aIndex is not a BACnet_CharacterString. The
          // valid range of aIndex is set by ArrayOf.
          return (BACnet_CharacterString)this.GetIndexValue (aIndex);
        }
    }
}
