/*
 * Models a request that names one object, one of its properties and, optionally, an array index,
 * as an ASN.1 sequence of three context-tagged fields. A single static TypeASN1 describes the
 * fields, and NewObjectASN1 builds instances from it. Each instance's typed properties pass
 * through get and set helpers that reach the base class by field position. The EnumChoice values
 * are those positions, so they must stay in step with the order of the AddField calls.
 */
using System;

using System.Linq;


using System.ComponentModel;

using System.ComponentModel.Design;

using System.Drawing.Design;



using BACnetLogger;



namespace BACnetDataModel
{
 public class  BACnet_ReadPropertyRequest:Sequence
  {
  
  /// <summary>
  /// Shared field layout for every instance made by the public constructor; it is built once, when
  /// the class is first used.
  /// </summary>
  public  static readonly TypeASN1 AsnType = new TypeASN1("ReadProperty-Request");

  public  class TypeASN1:Sequence.TypeASN1 
  {
   public TypeASN1(String aClassName) : base(aClassName)
   {
 

     AddField("objectIdentifier", 0, BACnet_ObjectIdentifier.AsnType , false) ;

     AddField("propertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType , false) ;

     // The last argument marks the field optional; here only the array index, tagged 2, may be
     // absent.
     AddField("propertyArrayIndex", 2, BACnet_Unsigned.AsnType , true) ;

    }

    /// <summary>
    /// Lets code that holds only the type descriptor create a matching instance; the protected
    /// constructor keeps the descriptor it is given.
    /// </summary>
    public override ObjectASN1 NewObjectASN1()
    {
     return new BACnet_ReadPropertyRequest(this) ; 
    }
   }
 

  
  
  
  
  
  public enum EnumChoice : uint
   {
    ObjectIdentifier =0,
    PropertyIdentifier =1,
    PropertyArrayIndex =2
    
   }
   
   
   public  BACnet_ReadPropertyRequest() : this(AsnType)
   {
   }
   
   protected BACnet_ReadPropertyRequest(TypeASN1 aTypeASN1) : base(aTypeASN1)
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
  
  
   public BACnet_ObjectIdentifier GetBACnetObjectIdentifier( )
   {
    // The cast throws InvalidCastException if the element stored at this position is not of the
    // declared type.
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
 
  
   public  ObjectASN1 GetIndexValue(EnumChoice aIndex )
  {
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
  

  
  public void SetIndexValue (EnumChoice aIndex , object aValue)
  {
  // Writes into the element already held at that position by calling its SetValue, rather than
  // replacing the element itself.
  InternalGetIndexValue((int)aIndex).SetValue(aValue) ;
  }
  
  
  
 }
 
 
 

}
