/*
 * Models a range-read request as an ASN.1 sequence of an object, a property, an optional array
 * index and an optional range selector. The first three fields carry context tags 0 to 2. The
 * range field is added with a null tag and is itself a choice whose alternatives carry tags 3, 6
 * and 7. Typed properties forward by field position through GetIndexValue and SetIndexValue.
 */
using System;

using System.Linq;


using System.ComponentModel;

using System.ComponentModel.Design;

using System.Drawing.Design;



using BACnetLogger;



namespace BACnetDataModel
{
 public class  BACnet_ReadRangeRequest:Sequence
  {
  
  public  static readonly TypeASN1 AsnType = new TypeASN1("ReadRange-Request");

  public  class TypeASN1:Sequence.TypeASN1 
  {
   public TypeASN1(String aClassName) : base(aClassName)
   {
 

     AddField("objectIdentifier", 0, BACnet_ObjectIdentifier.AsnType , false) ;

     AddField("propertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType , false) ;

     AddField("propertyArrayIndex", 2, BACnet_Unsigned.AsnType , true) ;

     // A null tag means this field has no context tag of its own. It still takes position 3 in
     // EnumChoice although no tag 3 is declared here, which shows that the enum counts fields, not
     // tags.
     AddField("range", null, BACnet_ReadRangeRequestRange.AsnType , true) ;

    }

    public override ObjectASN1 NewObjectASN1()
    {
     return new BACnet_ReadRangeRequest(this) ; 
    }
   }
 

  
  
  
  
  
  public enum EnumChoice : uint
   {
    ObjectIdentifier =0,
    PropertyIdentifier =1,
    PropertyArrayIndex =2,
    /// <summary>
    /// Range is the fourth field added, so its position is 3.
    /// </summary>
    Range =3
    
   }
   
   
   public  BACnet_ReadRangeRequest() : this(AsnType)
   {
   }
   
   protected BACnet_ReadRangeRequest(TypeASN1 aTypeASN1) : base(aTypeASN1)
   {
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




  /// <summary>
  /// There is no BACnetTag attribute, matching the null tag given to this field in the layout.
  /// </summary>
  [BACnetLabel("range" )]
  [BACnetOptional(true)]
  [DisplayName("Range*")]
  [PropertyOrder(3)]
  [Description("BACnet Type = BACnet_ReadRange_Request_range")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ReadRangeRequestRange Range
  {
 	// Returns the choice object; which alternative it holds is read through that object's own
 	// getters.
 	get{  return GetBACnetRange() ; }
 	set{ SetBACnetRange(value) ; } 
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
 
   public BACnet_ReadRangeRequestRange GetBACnetRange( )
   {
    return (BACnet_ReadRangeRequestRange)GetIndexValue(EnumChoice.Range) ;
   } 
 
  
   public  ObjectASN1 GetIndexValue(EnumChoice aIndex )
  {
   // Converts the enum to the int position the base class indexes by.
   return InternalGetIndexValue((int)aIndex) ;    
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
 
   public void SetBACnetRange(object aValue )
   {
    SetIndexValue(EnumChoice.Range ,aValue) ;
   } 
  

  
  public void SetIndexValue (EnumChoice aIndex , object aValue)
  {
  // Sets the value on the element already stored at the position instead of replacing the element.
  InternalGetIndexValue((int)aIndex).SetValue(aValue) ;
  }
  
  
  
 }
 
 
 

}
