/*
 * Represents the outcome of reading one property as an ASN.1 CHOICE between a property value and
 * an access error. Reads go through InternalGetSetIndexValue with false, while the argument-less
 * Set methods call it with true and return the alternative's object cast to its type. The
 * value-taking setters go straight to the base Choice.SetIndexValue. EnumChoice positions 0 and 1
 * correspond to context tags 4 and 5.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
   /** @class BACnet_ReadAccessResultListOfResultsElementReadResult BACnet_ReadAccessResult_listOfResults_element_readResult.cs
    *  @brief Definition of ASN.1 CHOICE BACnet_ReadAccessResultListOfResultsElementReadResult 
    *  @details  ASN.1 Type definition: <br><pre>readResult CHOICE {
               property-value
                  [4] ABSTRACT-SYNTAX.&Type,
               property-access-error
                  [5] BACnetError } (ComplexACK-Services)
      </pre> */

   public class BACnet_ReadAccessResultListOfResultsElementReadResult : Choice
   {
      /// <summary>
      /// Shared descriptor holding the two alternatives, registered once.
      /// </summary>
      public static readonly BACnet_ReadAccessResultListOfResultsElementReadResult.TypeASN1 AsnType = new BACnet_ReadAccessResultListOfResultsElementReadResult.TypeASN1( "ReadAccessResult.listOfResults_element.readResult" );

      public BACnet_ReadAccessResultListOfResultsElementReadResult() : this(AsnType)
      {}

      protected BACnet_ReadAccessResultListOfResultsElementReadResult(BACnet_ReadAccessResultListOfResultsElementReadResult.TypeASN1 aTypeASN1) : base(aTypeASN1)
      {}

      /// <summary>
      /// Typed as BACnet_Any because the value's ASN.1 type depends on which property was read.
      /// </summary>
      [BACnetLabel(@"PropertyValue")]
      [BACnetTag(4)]
      [Description("BACnet Type = BACnet_Any")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_Any PropertyValue
      {
         get
         {
            return(this.GetBACnetPropertyValue());
         }
         set
         {
            this.SetBACnetPropertyValue((object)value);
         }
      }

      [BACnetLabel(@"PropertyAccessError")]
      [BACnetTag(5)]
      [Description("BACnet Type = BACnet_Error")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_Error PropertyAccessError
      {
         get
         {
            return(this.GetBACnetPropertyAccessError());
         }
         set
         {
            this.SetBACnetPropertyAccessError((object)value);
         }
      }

      public BACnet_Any GetBACnetPropertyValue()
      {
         return (BACnet_Any)this.GetIndexValue(EnumChoice.PropertyValue);
      }

      public BACnet_Error GetBACnetPropertyAccessError()
      {
         return (BACnet_Error)this.GetIndexValue(EnumChoice.PropertyAccessError);
      }

      /// <summary>
      /// Argument-less overload: returns the PropertyValue alternative's object obtained with the
      /// flag set to true, whereas the overload below takes a finished value.
      /// </summary>
      public BACnet_Any SetBACnetPropertyValue()
      {
         return (BACnet_Any)this.SetIndexValue(EnumChoice.PropertyValue);
      }

      public void SetBACnetPropertyValue(object aValue)
      {
         this.SetIndexValue(EnumChoice.PropertyValue, aValue);
      }

      /// <summary>
      /// Same pattern as SetBACnetPropertyValue(): passes true for the error alternative and
      /// returns it typed as BACnet_Error.
      /// </summary>
      public BACnet_Error SetBACnetPropertyAccessError()
      {
         return (BACnet_Error)this.SetIndexValue(EnumChoice.PropertyAccessError);
      }

      public void SetBACnetPropertyAccessError(object aValue)
      {
         this.SetIndexValue(EnumChoice.PropertyAccessError, aValue);
      }

      /// <summary>
      /// Passes false; SetIndexValue(EnumChoice) passes true for the same position, and that flag
      /// is the only difference between the two calls.
      /// </summary>
      public ObjectASN1 GetIndexValue(EnumChoice aIndex)
      {
         return(this.InternalGetSetIndexValue((int)aIndex, false));
      }

      public ObjectASN1 SetIndexValue(EnumChoice aIndex)
      {
         return(this.InternalGetSetIndexValue((int)aIndex, true));
      }

      /// <summary>
      /// Unlike the Sequence classes, this does not call SetValue on a child; it hands the position
      /// and value to the base Choice setter.
      /// </summary>
      public void SetIndexValue(EnumChoice aIndex, object aValue)
      {
         base.SetIndexValue((int)aIndex, aValue);
      }

      /// <summary>
      /// Positions 0 and 1 follow AddField order and differ from the wire tags 4 and 5.
      /// </summary>
      public enum EnumChoice:uint
      {
         PropertyValue=0,
         PropertyAccessError=1
      }

      public class TypeASN1 : Choice.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            // No optional flag here: in a CHOICE exactly one alternative is present, so neither
            // field is optional on its own.
            this.AddField("PropertyValue", 4, BACnet_Any.AsnType);
            this.AddField("PropertyAccessError", 5, BACnet_Error.AsnType);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory hook that creates an instance bound to this descriptor.
            return(new BACnet_ReadAccessResultListOfResultsElementReadResult(this));
         }

         #endregion
      }
   }
}
