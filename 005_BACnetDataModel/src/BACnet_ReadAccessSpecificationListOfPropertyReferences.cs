using System;

namespace BACnetDataModel
{
   /** @class BACnet_ReadAccessSpecificationListOfPropertyReferences BACnet_ReadAccessSpecification_listOfPropertyReferences.cs
    *  @brief Definition of ASN.1 SEQUENCE OF BACnet_ReadAccessSpecificationListOfPropertyReferences 
    *  @details  ASN.1 Type definition: <br><pre>SEQUENCE OF BACnetPropertyReference</pre> */

   public class BACnet_ReadAccessSpecificationListOfPropertyReferences : SequenceOf
   {
      /// <summary>
      /// Unbounded sequence of property references within one read request.
      /// </summary>
      public static readonly BACnet_ReadAccessSpecificationListOfPropertyReferences.TypeASN1 AsnType = new BACnet_ReadAccessSpecificationListOfPropertyReferences.TypeASN1("ReadAccessSpecification.listOfPropertyReferences");

      public BACnet_ReadAccessSpecificationListOfPropertyReferences():this(BACnet_ReadAccessSpecificationListOfPropertyReferences.AsnType)
      {
      }


      protected BACnet_ReadAccessSpecificationListOfPropertyReferences(BACnet_ReadAccessSpecificationListOfPropertyReferences.TypeASN1 aTypeASN1):base(aTypeASN1)
      {
      }


      /// <summary>
      /// Gets the Bacnet Element at the zero base index of the array.
      /// </summary>
      /// <param name="aIndex">The element index in the BACnet_Array.</param>
      /// <returns>BACnet_PropertyReference</returns>
      public BACnet_PropertyReference GetBACnetElement(uint aIndex)
      {
         // Zero based index; each element is one BACnet_PropertyReference.
         return (BACnet_PropertyReference)this.GetIndexValue(aIndex);
      }


      public class TypeASN1 : SequenceOf.TypeASN1
      {
         #region Constructors

         /// <summary>
         /// Null size leaves the list length unbounded.
         /// </summary>
         public TypeASN1(string aClassName):base(aClassName, BACnet_PropertyReference.AsnType, null)
         {
         }

         public override ObjectASN1 NewObjectASN1()
         {
            return new BACnet_ReadAccessSpecificationListOfPropertyReferences(this);
         }

         #endregion
      }
   }
}
