/*
 * Models the range selector of a range-read request as an ASN.1 choice among three alternatives:
 * by position, by sequence number and by time, with context tags 3, 6 and 7. The static TypeASN1
 * declares the alternatives and creates instances. Constructors and typed properties select and
 * fill one alternative through the base class's combined get/set method, indexed by the
 * alternative's position. Unlike the sequence types, this class also has parameterless setters
 * that return the chosen alternative's object, so the caller can fill it in place.
 */
using System;

using System.Linq;


using System.ComponentModel;

using System.ComponentModel.Design;

using System.Drawing.Design;



using BACnetLogger;



namespace BACnetDataModel
{
 public class  BACnet_ReadRangeRequestRange:Choice
  {
  
  public  static readonly TypeASN1 AsnType = new TypeASN1("ReadRange-Request.range");

  public  class TypeASN1:Choice.TypeASN1 
  {
   public TypeASN1(String aClassName) : base(aClassName)
   {
    // Unlike a sequence field, a choice alternative takes no optional flag; note that the tag
    // numbers here are not consecutive.
    AddField("byPosition", 3, BACnet_ReadRangeRequestRangeByPosition.AsnType) ;
    AddField("bySequenceNumber", 6, BACnet_ReadRangeRequestRangeBySequenceNumber.AsnType) ;
    AddField("byTime", 7, BACnet_ReadRangeRequestRangeByTime.AsnType) ;
   }

    public override ObjectASN1 NewObjectASN1()
    {
     return new BACnet_ReadRangeRequestRange(this) ; 
    }
   }
 

  
  
  
  
  
  public enum EnumChoice : uint
   {
    /// <summary>
    /// These are the positions of the alternatives in AddField order, not their tags. For example,
    /// ByPosition is 0 though tagged 3, and ByTime is 2 though tagged 7.
    /// </summary>
    ByPosition =0,
    BySequenceNumber =1,
    ByTime =2
    
   }
   
   
   public  BACnet_ReadRangeRequestRange() : this(AsnType)
   {
   }
   
   protected BACnet_ReadRangeRequestRange(TypeASN1 aTypeASN1) : base(aTypeASN1)
   {
   }   
  
   /// <summary>
   /// Each of these three constructors starts from the shared descriptor and selects one
   /// alternative through its parameterless setter. It then copies the argument in with SetValue on
   /// the returned object.
   /// </summary>
   public BACnet_ReadRangeRequestRange(BACnet_ReadRangeRequestRangeByPosition byPosition)  : this()
   {
    SetBACnetByPosition().SetValue(byPosition) ;
   }
   public BACnet_ReadRangeRequestRange(BACnet_ReadRangeRequestRangeBySequenceNumber bySequenceNumber)  : this()
   {
    SetBACnetBySequenceNumber().SetValue(bySequenceNumber) ;
   }
   public BACnet_ReadRangeRequestRange(BACnet_ReadRangeRequestRangeByTime byTime)  : this()
   {
    SetBACnetByTime().SetValue(byTime) ;
   }

  
  
  [BACnetLabel("byPosition" )]
  [BACnetTag(3)]
  [Description("BACnet Type = BACnet_ReadRange_Request_range_byPosition")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ReadRangeRequestRangeByPosition ByPosition
  {
 	get{  return GetBACnetByPosition() ; }
 	set{ SetBACnetByPosition((object)value) ; } 
  } 




  [BACnetLabel("bySequenceNumber" )]
  [BACnetTag(6)]
  [Description("BACnet Type = BACnet_ReadRange_Request_range_bySequenceNumber")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ReadRangeRequestRangeBySequenceNumber BySequenceNumber
  {
 	get{  return GetBACnetBySequenceNumber() ; }
 	set{ SetBACnetBySequenceNumber((object)value) ; } 
  } 




  [BACnetLabel("byTime" )]
  [BACnetTag(7)]
  [Description("BACnet Type = BACnet_ReadRange_Request_range_byTime")]
  [RefreshProperties(RefreshProperties.All)]
  public BACnet_ReadRangeRequestRangeByTime ByTime
  {
 	get{  return GetBACnetByTime() ; }
 	set{ SetBACnetByTime((object)value) ; } 
  } 
  
  
   public BACnet_ReadRangeRequestRangeByPosition GetBACnetByPosition( )
   {
    return (BACnet_ReadRangeRequestRangeByPosition)GetIndexValue(EnumChoice.ByPosition) ;
   } 
 
   public BACnet_ReadRangeRequestRangeBySequenceNumber GetBACnetBySequenceNumber( )
   {
    return (BACnet_ReadRangeRequestRangeBySequenceNumber)GetIndexValue(EnumChoice.BySequenceNumber) ;
   } 
 
   public BACnet_ReadRangeRequestRangeByTime GetBACnetByTime( )
   {
    return (BACnet_ReadRangeRequestRangeByTime)GetIndexValue(EnumChoice.ByTime) ;
   } 
 
  
   public  ObjectASN1 GetIndexValue(EnumChoice aIndex )
  {
   // The false flag marks this as a read, as opposed to SetIndexValue(aIndex) below, which passes
   // true for the same position.
   return InternalGetSetIndexValue((int)aIndex , false) ;    
  }
  
  
   public BACnet_ReadRangeRequestRangeByPosition SetBACnetByPosition()
   {
    return (BACnet_ReadRangeRequestRangeByPosition)SetIndexValue(EnumChoice.ByPosition) ;
   } 
 
   public void SetBACnetByPosition(object aValue )
   {
    SetIndexValue(EnumChoice.ByPosition ,aValue) ;
   } 
 
   public BACnet_ReadRangeRequestRangeBySequenceNumber SetBACnetBySequenceNumber()
   {
    return (BACnet_ReadRangeRequestRangeBySequenceNumber)SetIndexValue(EnumChoice.BySequenceNumber) ;
   } 
 
   public void SetBACnetBySequenceNumber(object aValue )
   {
    SetIndexValue(EnumChoice.BySequenceNumber ,aValue) ;
   } 
 
   public BACnet_ReadRangeRequestRangeByTime SetBACnetByTime()
   {
    return (BACnet_ReadRangeRequestRangeByTime)SetIndexValue(EnumChoice.ByTime) ;
   } 
 
   public void SetBACnetByTime(object aValue )
   {
    SetIndexValue(EnumChoice.ByTime ,aValue) ;
   } 
  

   /// <summary>
   /// Returns the object for the chosen alternative so it can be filled, as the constructors do;
   /// callers such as SetBACnetByTime() cast it to the alternative's type.
   /// </summary>
   public  ObjectASN1 SetIndexValue(EnumChoice aIndex )
  {
   return InternalGetSetIndexValue((int)aIndex , true) ;    
  }
  
  
/// <summary>
/// Unlike the sequence classes, this hands the value to the base class's own SetIndexValue with the
/// int position, rather than calling SetValue on a fetched element.
/// </summary>
public void SetIndexValue(EnumChoice aIndex, object aValue)
{
 base.SetIndexValue((int)aIndex, aValue);
}
  
  
  
 }
 
 
 

}
