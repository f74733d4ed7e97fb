/*
 * Models the acknowledgement to a range read as a seven-field ASN.1 sequence with context tags 0
 * to 6. Its fields are the object and property read, an optional array index, result flags, an
 * item count, the returned items and an optional first sequence number. The static TypeASN1 holds
 * the field layout and creates instances. Typed properties forward to Get/Set helpers that reach
 * the base class by field position. Here each EnumChoice value equals both the field's position
 * and its tag, but only the position is what the helpers pass on.
 */
using System;

using System.Linq;


using System.ComponentModel;

using System.ComponentModel.Design;

using System.Drawing.Design;



using BACnetLogger;



namespace BACnetDataModel
{
 public class  BACnet_ReadRangeAck:Sequence
  {
  
  /// <summary>
  /// Single shared descriptor; the public constructor binds every new instance to it.
  /// </summary>
  public  static readonly TypeASN1 AsnType = new TypeASN1("ReadRange-ACK");

  public  class TypeASN1:Sequence.TypeASN1 
  {
   public TypeASN1(String aClassName) : base(aClassName)
   {
 

     AddField("objectIdentifier", 0, BACnet_ObjectIdentifier.AsnType , false) ;

     AddField("propertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType , false) ;

     // Optional, like firstSequenceNumber below; the other five fields are required.
     AddField("propertyArrayIndex", 2, BACnet_Unsigned.AsnType , true) ;

     AddField("resultFlags", 3, BACnet_ResultFlags.AsnType , false) ;

     AddField("itemCount", 4, BACnet_Unsigned.AsnType , false) ;

     // The items are held in a nested SequenceOf type whose elements may be of any BACnet type.
     AddField("itemData", 5, BACnet_ReadRangeAckItemData.AsnType , false) ;

     AddField("firstSequenceNumber", 6, BACnet_Unsigned32.AsnType , true) ;

    }

    /// <summary>
    /// Called through the descriptor to create an instance bound to this same layout.
    /// </summary>
    public override ObjectASN1 NewObjectASN1()
    {
     return new BACnet_ReadRangeAck(this) ; 
    }
   }
 

  
  
  
  
  
  /// <summary>
  /// These are the positions passed to InternalGetIndexValue. Adding, removing or reordering
  /// AddField calls needs these values changed to match, or the getters below would read the wrong
  /// field and their casts would fail.
  /// </summary>
  public enum EnumChoice : uint
   {
    ObjectIdentifier =0,
    PropertyIdentifier =1,
    PropertyArrayIndex =2,
    ResultFlags =3,
    ItemCount =4,
    ItemData =5,
    FirstSequenceNumber =6
    
   }
   
   
   public  BACnet_ReadRangeAck() : this(AsnType)
   {
   }
   
   protected BACnet_ReadRangeAck(TypeASN1 aTypeASN1) : base(aTypeASN1)
   {
   }   
  

  /// <summary>
  /// Properties are declared in alphabetical order, but PropertyOrder shows them in field order 0
  /// to 6 in a property grid. RefreshProperties.All makes the grid re-read every property after one
  /// of them changes.
  /// </summary>
  [BACnetLabel("firstSequenceNumber" )]
  [BACnetTag(6)]
  [BACnetOptional(true)]
  [DisplayName("FirstSequenceNumber*")]
  [PropertyOrder(6)]
  [Description("BACnet Type = BACnet_Unsigned32")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_Unsigned32 FirstSequenceNumber
  {
 	get{  return GetBACnetFirstSequenceNumber() ; }
 	set{ SetBACnetFirstSequenceNumber(value) ; } 
  } 




  [BACnetLabel("itemCount" )]
  [BACnetTag(4)]
  
  [PropertyOrder(4)]
  [Description("BACnet Type = BACnet_Unsigned")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_Unsigned ItemCount
  {
 	get{  return GetBACnetItemCount() ; }
 	set{ SetBACnetItemCount(value) ; } 
  } 




  [BACnetLabel("itemData" )]
  [BACnetTag(5)]
  
  [PropertyOrder(5)]
  [Description("BACnet Type = BACnet_ReadRange_ACK_itemData")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ReadRangeAckItemData ItemData
  {
 	get{  return GetBACnetItemData() ; }
 	set{ SetBACnetItemData(value) ; } 
  } 




  [BACnetLabel("objectIdentifier" )]
  [BACnetTag(0)]
  
  [PropertyOrder(0)]
  [Description("BACnet Type = BACnet_ObjectIdentifier")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ObjectIdentifier ObjectIdentifier
  {
 	get{  return GetBACnetObjectIdentifier() ; }
 	set{ SetBACnetObjectIdentifier(value) ; } 
  } 




  [BACnetLabel("propertyArrayIndex" )]
  [BACnetTag(2)]
  [BACnetOptional(true)]
  [DisplayName("PropertyArrayIndex*")]
  [PropertyOrder(2)]
  [Description("BACnet Type = BACnet_Unsigned")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_Unsigned PropertyArrayIndex
  {
 	get{  return GetBACnetPropertyArrayIndex() ; }
 	set{ SetBACnetPropertyArrayIndex(value) ; } 
  } 




  [BACnetLabel("propertyIdentifier" )]
  [BACnetTag(1)]
  
  [PropertyOrder(1)]
  [Description("BACnet Type = BACnet_PropertyIdentifier")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_PropertyIdentifier PropertyIdentifier
  {
 	get{  return GetBACnetPropertyIdentifier() ; }
 	set{ SetBACnetPropertyIdentifier(value) ; } 
  } 




  [BACnetLabel("resultFlags" )]
  [BACnetTag(3)]
  
  [PropertyOrder(3)]
  [Description("BACnet Type = BACnet_ResultFlags")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ResultFlags ResultFlags
  {
 	get{  return GetBACnetResultFlags() ; }
 	set{ SetBACnetResultFlags(value) ; } 
  } 
  
  
   public BACnet_Unsigned32 GetBACnetFirstSequenceNumber( )
   {
    // Casts the element at position 6 to the field's type; an InvalidCastException follows if the
    // layout and the enum disagree.
    return (BACnet_Unsigned32)GetIndexValue(EnumChoice.FirstSequenceNumber) ;
   } 
 
   public BACnet_Unsigned GetBACnetItemCount( )
   {
    return (BACnet_Unsigned)GetIndexValue(EnumChoice.ItemCount) ;
   } 
 
   public BACnet_ReadRangeAckItemData GetBACnetItemData( )
   {
    // Position 5 holds the item list, whose elements are then read through its own
    // GetBACnetElement.
    return (BACnet_ReadRangeAckItemData)GetIndexValue(EnumChoice.ItemData) ;
   } 
 
   public BACnet_ObjectIdentifier GetBACnetObjectIdentifier( )
   {
    return (BACnet_ObjectIdentifier)GetIndexValue(EnumChoice.ObjectIdentifier) ;
   } 
 
   public BACnet_Unsigned GetBACnetPropertyArrayIndex( )
   {
    return (BACnet_Unsigned)GetIndexValue(EnumChoice.PropertyArrayIndex) ;
   } 
 
   public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier( )
   {
    return (BACnet_PropertyIdentifier)GetIndexValue(EnumChoice.PropertyIdentifier) ;
   } 
 
   public BACnet_ResultFlags GetBACnetResultFlags( )
   {
    return (BACnet_ResultFlags)GetIndexValue(EnumChoice.ResultFlags) ;
   } 
 
  
   public  ObjectASN1 GetIndexValue(EnumChoice aIndex )
  {
   // Converts the enum to the plain int position the base class expects.
   return InternalGetIndexValue((int)aIndex) ;    
  }
  
  
   public void SetBACnetFirstSequenceNumber(object aValue )
   {
    // Like every setter here, this takes object and hands it to SetValue of the element already
    // held at that position.
    SetIndexValue(EnumChoice.FirstSequenceNumber ,aValue) ;
   } 
 
   public void SetBACnetItemCount(object aValue )
   {
    SetIndexValue(EnumChoice.ItemCount ,aValue) ;
   } 
 
   public void SetBACnetItemData(object aValue )
   {
    SetIndexValue(EnumChoice.ItemData ,aValue) ;
   } 
 
   public void SetBACnetObjectIdentifier(object aValue )
   {
    SetIndexValue(EnumChoice.ObjectIdentifier ,aValue) ;
   } 
 
   public void SetBACnetPropertyArrayIndex(object aValue )
   {
    SetIndexValue(EnumChoice.PropertyArrayIndex ,aValue) ;
   } 
 
   public void SetBACnetPropertyIdentifier(object aValue )
   {
    SetIndexValue(EnumChoice.PropertyIdentifier ,aValue) ;
   } 
 
   public void SetBACnetResultFlags(object aValue )
   {
    SetIndexValue(EnumChoice.ResultFlags ,aValue) ;
   } 
  

  
  public void SetIndexValue (EnumChoice aIndex , object aValue)
  {
  // The element object stays in place; only its value is set.
  InternalGetIndexValue((int)aIndex).SetValue(aValue) ;
  }
  
  
  
 }
 
 
 

}
