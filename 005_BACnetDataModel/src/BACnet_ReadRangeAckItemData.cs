/*
 * Holds the list of items in a range-read acknowledgement as an ASN.1 sequence-of whose element
 * type is BACnet_Any, so one list can carry values of any BACnet type.
 */
using System;




using System.ComponentModel.Design;

using System.Drawing.Design;



using BACnetLogger;



namespace BACnetDataModel
{
 public class  BACnet_ReadRangeAckItemData:SequenceOf
  {
  
  public  static readonly TypeASN1 AsnType = new TypeASN1("ReadRange-ACK.itemData");

  public  class TypeASN1:SequenceOf.TypeASN1 
  {
   public TypeASN1(String aClassName) : base(aClassName, BACnet_Any.AsnType, null)
   {
 
   }

    public override ObjectASN1 NewObjectASN1()
    {
     return new BACnet_ReadRangeAckItemData(this) ; 
    }
   }
 

 
   public  BACnet_ReadRangeAckItemData() : this(AsnType)
   {
   }
   
   protected BACnet_ReadRangeAckItemData(TypeASN1 aTypeASN1) : base(aTypeASN1)
   {
   }   
  
   public BACnet_Any GetBACnetElement(uint aIndex )
   {
    // aIndex is the element's position in the list and is passed straight to the base
    // GetIndexValue; the result is cast to the declared element type.
    return (BACnet_Any)GetIndexValue(aIndex) ;
   } 
 
   
   
   
   
 }
 
 
 

}
