/*
 * Models the by-position form of a range selector as a two-field ASN.1 sequence whose fields carry
 * no context tags: a reference index and a signed 16-bit count. Typed properties and a convenience
 * constructor reach the fields by position through GetIndexValue and SetIndexValue.
 */
using System;

using System.Linq;


using System.ComponentModel;

using System.ComponentModel.Design;

using System.Drawing.Design;



using BACnetLogger;



namespace BACnetDataModel
{
 public class  BACnet_ReadRangeRequestRangeByPosition:Sequence
  {
  
  public  static readonly TypeASN1 AsnType = new TypeASN1("ReadRange-Request.range.byPosition");

  public  class TypeASN1:Sequence.TypeASN1 
  {
   public TypeASN1(String aClassName) : base(aClassName)
   {
     // Both fields are required and added with null tags, so neither property has a BACnetTag
     // attribute. referenceIndex is position 0 and count is position 1.
     AddField("referenceIndex", null, BACnet_Unsigned.AsnType , false) ;
     AddField("count", null, BACnet_Integer16.AsnType , false) ;
   }

    public override ObjectASN1 NewObjectASN1()
    {
     return new BACnet_ReadRangeRequestRangeByPosition(this) ; 
    }
   }
 

  
  
  
  
  
  public enum EnumChoice : uint
   {
    ReferenceIndex =0,
    Count =1
    
   }
   
   
   public  BACnet_ReadRangeRequestRangeByPosition() : this(AsnType)
   {
   }
   
   protected BACnet_ReadRangeRequestRangeByPosition(TypeASN1 aTypeASN1) : base(aTypeASN1)
   {
   }   
  
   /// <summary>
   /// The parameters come count first, the reverse of field order. Each one is stored by its enum
   /// position, so the order of the two calls does not affect the layout.
   /// </summary>
   public BACnet_ReadRangeRequestRangeByPosition(BACnet_Integer16 count,  BACnet_Unsigned referenceIndex) : this()
   {
    SetBACnetCount(count) ;
    SetBACnetReferenceIndex(referenceIndex) ;
   }

  



  [BACnetLabel("count" )]
  [PropertyOrder(1)]
  [Description("BACnet Type = BACnet_Integer16")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_Integer16 Count
  {
 	get{  return GetBACnetCount() ; }
 	set{ SetBACnetCount(value) ; } 
  } 




  [BACnetLabel("referenceIndex" )]
  [PropertyOrder(0)]
  [Description("BACnet Type = BACnet_Unsigned")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_Unsigned ReferenceIndex
  {
 	get{  return GetBACnetReferenceIndex() ; }
 	set{ SetBACnetReferenceIndex(value) ; } 
  } 
  
  
   public BACnet_Integer16 GetBACnetCount( )
   {
    return (BACnet_Integer16)GetIndexValue(EnumChoice.Count) ;
   } 
 
   public BACnet_Unsigned GetBACnetReferenceIndex( )
   {
    return (BACnet_Unsigned)GetIndexValue(EnumChoice.ReferenceIndex) ;
   } 
 
  
   public  ObjectASN1 GetIndexValue(EnumChoice aIndex )
  {
   return InternalGetIndexValue((int)aIndex) ;    
  }
  
  
   public void SetBACnetCount(object aValue )
   {
    SetIndexValue(EnumChoice.Count ,aValue) ;
   } 
 
   public void SetBACnetReferenceIndex(object aValue )
   {
    SetIndexValue(EnumChoice.ReferenceIndex ,aValue) ;
   } 
  

  
  public void SetIndexValue (EnumChoice aIndex , object aValue)
  {
  // Sets the value on the element already at that position; the element object itself is kept.
  InternalGetIndexValue((int)aIndex).SetValue(aValue) ;
  }
  
  
  
 }
 
 
 

}
