using System;

namespace BACnetDataModel
{
   /** @class BACnet_ReadAccessResultListOfResults BACnet_ReadAccessResult_listOfResults.cs
    *  @brief Definition of ASN.1 SEQUENCE OF BACnet_ReadAccessResultListOfResults 
    *  @details  ASN.1 Type definition: <br><pre>
      SEQUENCE OF SEQUENCE {
         property-identifier
            [2] BACnetPropertyIdentifier,
         property-array-index
            [3] Unsigned OPTIONAL,
         property-value
            CHOICE {
               property-value
                  [4] ABSTRACT-SYNTAX.&Type,
               property-access-error
                  [5] BACnetError } (ComplexACK-Services) }</pre> */

   public class BACnet_ReadAccessResultListOfResults : SequenceOf
   {
      /// <summary>
      /// Registered name follows the parent path so the nested anonymous type has a unique
      /// identity.
      /// </summary>
      public static readonly BACnet_ReadAccessResultListOfResults.TypeASN1 AsnType = new BACnet_ReadAccessResultListOfResults.TypeASN1("ReadAccessResult.listOfResults");

      public BACnet_ReadAccessResultListOfResults():this(BACnet_ReadAccessResultListOfResults.AsnType)
      {
      }


      protected BACnet_ReadAccessResultListOfResults(BACnet_ReadAccessResultListOfResults.TypeASN1 aTypeASN1):base(aTypeASN1)
      {
      }


      /// <summary>
      /// Gets the Bacnet Element at the zero base index of the array.
      /// </summary>
      /// <param name="aIndex">The element index in the BACnet_Array.</param>
      /// <returns>BACnet_ReadAccessResultListOfResultsElement</returns>
      public BACnet_ReadAccessResultListOfResultsElement GetBACnetElement(uint aIndex)
      {
         // Zero based index; each element holds one property result.
         return (BACnet_ReadAccessResultListOfResultsElement)this.GetIndexValue(aIndex);
      }


      public class TypeASN1 : SequenceOf.TypeASN1
      {
         #region Constructors

         /// <summary>
         /// Null size means the sequence is unbounded, unlike the fixed arrays of size 3.
         /// </summary>
         public TypeASN1(string aClassName):base(aClassName, BACnet_ReadAccessResultListOfResultsElement.AsnType, null)
         {
         }

         public override ObjectASN1 NewObjectASN1()
         {
            return new BACnet_ReadAccessResultListOfResults(this);
         }

         #endregion
      }
   }
}
