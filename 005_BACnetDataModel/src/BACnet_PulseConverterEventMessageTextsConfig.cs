using System;

namespace BACnetDataModel
{
   /** @class BACnet_PulseConverterEventMessageTextsConfig BACnet_PulseConverterEventMessageTextsConfig.cs
    *  @brief Definition of ASN.1 ARRAY OF BACnet_PulseConverterEventMessageTextsConfig 
    *  @details  ASN.1 Type definition: <br><pre>
      -- Array of SET of CharacterString defining the event's message text
      -- for each value that the parent object can take (e.g., to-offnormal,
      -- to-normal, to-fault).  Each element of the outer array shall
      -- correspond to a state in the object's alarm-values and/or fault-values
      event-message-texts-config [30] BACnetARRAY[3] OF CharacterString
      </pre> */

   public class BACnet_PulseConverterEventMessageTextsConfig : ArrayOf
   {
      /// <summary>
      /// Same layout as the event-message-texts array; only this registered name tells the two
      /// properties apart.
      /// </summary>
      public static readonly BACnet_PulseConverterEventMessageTextsConfig.TypeASN1 AsnType = new BACnet_PulseConverterEventMessageTextsConfig.TypeASN1("PULSE-CONVERTER.event-message-texts-config");

      public BACnet_PulseConverterEventMessageTextsConfig():this(BACnet_PulseConverterEventMessageTextsConfig.AsnType)
      {
      }


      /// <summary>
      /// Protected so only the TypeASN1 factory and subclasses can bind a different descriptor.
      /// </summary>
      protected BACnet_PulseConverterEventMessageTextsConfig(BACnet_PulseConverterEventMessageTextsConfig.TypeASN1 aTypeASN1):base(aTypeASN1)
      {
      }


      /// <summary>
      /// Gets the Bacnet Element at the zero base index of the array.
      /// </summary>
      /// <param name="aIndex">The element index in the BACnet_Array.</param>
      /// <returns>BACnet_CharacterString</returns>
      public BACnet_CharacterString GetBACnetElement(uint aIndex)
      {
         // Zero based index; the cast holds only while the element type in TypeASN1 stays
         // BACnet_CharacterString.
         return (BACnet_CharacterString)this.GetIndexValue(aIndex);
      }


      public class TypeASN1 : ArrayOf.TypeASN1
      {
         #region Constructors

         /// <summary>
         /// Three CharacterString elements, one per entry of BACnetARRAY[3]; keep in step with the
         /// schema above.
         /// </summary>
         public TypeASN1(string aClassName):base(aClassName, BACnet_CharacterString.AsnType, 3)
         {
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Ensures decoding produces this subclass so GetBACnetElement is available on decoded
            // values.
            return new BACnet_PulseConverterEventMessageTextsConfig(this);
         }

         #endregion
      }
   }
}
