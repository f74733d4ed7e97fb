using System;

namespace BACnetDataModel
{
   /** @class BACnet_PulseConverterEventTimeStamps BACnet_PulseConverterEventTimeStamps.cs
    *  @brief Definition of ASN.1 ARRAY OF BACnet_PulseConverterEventTimeStamps 
    *  @details  ASN.1 Type definition: <br><pre>
      event-time-stamps [10] BACnetARRAY[3] OF BACnetTimeStamp,
      </pre> */

   public class BACnet_PulseConverterEventTimeStamps : ArrayOf
   {
      /// <summary>
      /// Named after the owning property so it can be located by its schema path.
      /// </summary>
      public static readonly BACnet_PulseConverterEventTimeStamps.TypeASN1 AsnType = new BACnet_PulseConverterEventTimeStamps.TypeASN1("PULSE-CONVERTER.event-time-stamps");

      public BACnet_PulseConverterEventTimeStamps():this(BACnet_PulseConverterEventTimeStamps.AsnType)
      {
      }


      protected BACnet_PulseConverterEventTimeStamps(BACnet_PulseConverterEventTimeStamps.TypeASN1 aTypeASN1):base(aTypeASN1)
      {
      }


      /// <summary>
      /// Gets the Bacnet Element at the zero base index of the array.
      /// </summary>
      /// <param name="aIndex">The element index in the BACnet_Array.</param>
      /// <returns>BACnet_TimeStamp</returns>
      public BACnet_TimeStamp GetBACnetElement(uint aIndex)
      {
         // Zero based index into the three time stamps; the cast relies on BACnet_TimeStamp being
         // the registered element type.
         return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
      }


      public class TypeASN1 : ArrayOf.TypeASN1
      {
         #region Constructors

         /// <summary>
         /// Fixed length 3 of BACnetTimeStamp, one slot per event transition entry.
         /// </summary>
         public TypeASN1(string aClassName):base(aClassName, BACnet_TimeStamp.AsnType, 3)
         {
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory hook so decoded arrays are instances of this subclass.
            return new BACnet_PulseConverterEventTimeStamps(this);
         }

         #endregion
      }
   }
}
