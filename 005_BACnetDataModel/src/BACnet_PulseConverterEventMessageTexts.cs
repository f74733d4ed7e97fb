using System;

namespace BACnetDataModel
{
   /** @class BACnet_PulseConverterEventMessageTexts BACnet_PulseConverterEventMessageTexts.cs
    *  @brief Definition of ASN.1 ARRAY OF BACnet_PulseConverterEventMessageTexts 
    *  @details  ASN.1 Type definition: <br><pre>
      -- Array of SET of CharacterString defining the event's message text
      -- for each value that the parent object can take (e.g., to-offnormal,
      -- to-normal, to-fault).  Each element of the outer array shall
      -- correspond to a state in the object's alarm-values and/or fault-values
      event-message-texts [17] BACnetARRAY[3] OF CharacterString,
      </pre> */

   public class BACnet_PulseConverterEventMessageTexts : ArrayOf
   {
      /// <summary>
      /// The name string identifies this array type; the same three-element layout is shared with
      /// the config variant, which differs only in this name.
      /// </summary>
      public static readonly BACnet_PulseConverterEventMessageTexts.TypeASN1 AsnType = new BACnet_PulseConverterEventMessageTexts.TypeASN1("PULSE-CONVERTER.event-message-texts");

      /// <summary>
      /// A public parameterless constructor lets property grids and decoders create an instance
      /// bound to the shared static type descriptor.
      /// </summary>
      public BACnet_PulseConverterEventMessageTexts():this(BACnet_PulseConverterEventMessageTexts.AsnType)
      {
      }


      protected BACnet_PulseConverterEventMessageTexts(BACnet_PulseConverterEventMessageTexts.TypeASN1 aTypeASN1):base(aTypeASN1)
      {
      }


      /// <summary>
      /// Gets the Bacnet Element at the zero base index of the array.
      /// </summary>
      /// <param name="aIndex">The element index in the BACnet_Array.</param>
      /// <returns>BACnet_CharacterString</returns>
      public BACnet_CharacterString GetBACnetElement(uint aIndex)
      {
         // The cast assumes the element type registered in TypeASN1; index is zero based even
         // though BACnet arrays are one based on the wire.
         return (BACnet_CharacterString)this.GetIndexValue(aIndex);
      }


      public class TypeASN1 : ArrayOf.TypeASN1
      {
         #region Constructors

         /// <summary>
         /// The element type is CharacterString and the fixed size is 3, matching BACnetARRAY[3];
         /// changing this count changes the encoded array length.
         /// </summary>
         public TypeASN1(string aClassName):base(aClassName, BACnet_CharacterString.AsnType, 3)
         {
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory used by the base type so decoded values come back as this subclass rather
            // than a plain ArrayOf.
            return new BACnet_PulseConverterEventMessageTexts(this);
         }

         #endregion
      }
   }
}
