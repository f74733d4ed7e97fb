/*
 * Models a BACnet ReadAccessResult as a two-field ASN.1 sequence: an object identifier and an
 * optional list of per-property results. The nested TypeASN1 registers both fields once in the
 * shared AsnType, and NewObjectASN1 creates instances bound to that descriptor. Every typed
 * property and GetBACnet/SetBACnet method goes through GetIndexValue or SetIndexValue with an
 * EnumChoice, whose number is the field's position in AddField order.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
   /** @class BACnet_ReadAccessResult BACnet_ReadAccessResult.cs
    *  @brief Definition of ASN.1 SEQUENCE OF BACnet_ReadAccessResult 
    *  @details  ASN.1 Type definition: <br><pre>
      ReadAccessResult ::= SEQUENCE {
         object-identifier
            [0] BACnetObjectIdentifier,
         list-of-results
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
                        [5] BACnetError } (ComplexACK-Services)
      } </pre> */

   public class BACnet_ReadAccessResult : Sequence
   {
      /// <summary>
      /// One descriptor shared by every instance built with the default constructor, so the field
      /// list is built once rather than per object.
      /// </summary>
      public static readonly BACnet_ReadAccessResult.TypeASN1 AsnType = new BACnet_ReadAccessResult.TypeASN1( "ReadAccessResult" );

      public BACnet_ReadAccessResult() : this(AsnType)
      {}

      protected BACnet_ReadAccessResult(BACnet_ReadAccessResult.TypeASN1 aTypeASN1) : base(aTypeASN1)
      {}

      [BACnetLabel(@"ObjectIdentifier")]
      [BACnetTag(0)]
      [PropertyOrder(0)]
      [Description("BACnet Type = BACnet_ObjectIdentifier")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_ObjectIdentifier ObjectIdentifier
      {
         get
         {
            return(this.GetBACnetObjectIdentifier());
         }
         set
         {
            this.SetBACnetObjectIdentifier((object)value);
         }
      }

      /// <summary>
      /// Optional field: BACnetOptional and the asterisk in the display name mark it, matching the
      /// true flag passed to AddField below.
      /// </summary>
      [BACnetLabel(@"ListOfResults")]
      [BACnetTag(1)]
      [BACnetOptional(true)]
      [PropertyOrder(1)]
      [DisplayName("ListOfResults*")]
      [Description("BACnet Type = BACnet_ReadAccessResult_listOfResults")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_ReadAccessResultListOfResults ListOfResults
      {
         get
         {
            return(this.GetBACnetListOfResults());
         }
         set
         {
            this.SetBACnetListOfResults((object)value);
         }
      }

      public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
      {
         return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.ObjectIdentifier);
      }

      public BACnet_ReadAccessResultListOfResults GetBACnetListOfResults()
      {
         return (BACnet_ReadAccessResultListOfResults)this.GetIndexValue(EnumChoice.ListOfResults);
      }

      public void SetBACnetObjectIdentifier(object aValue)
      {
         this.SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
      }

      public void SetBACnetListOfResults(object aValue)
      {
         this.SetIndexValue(EnumChoice.ListOfResults, aValue);
      }

      public ObjectASN1 GetIndexValue(EnumChoice aIndex)
      {
         return(this.InternalGetIndexValue((int)aIndex));
      }

      /// <summary>
      /// Does not replace the child: it fetches the object already stored at that position and
      /// calls its SetValue, so the same instance stays in the sequence and only its value changes.
      /// </summary>
      public void SetIndexValue(EnumChoice aIndex, object aValue)
      {
         ((ObjectASN1)this.InternalGetIndexValue((int)aIndex)).SetValue(aValue);
      }

      /// <summary>
      /// Numbers are field positions, not context tags; here positions 0 and 1 happen to equal tags
      /// 0 and 1.
      /// </summary>
      public enum EnumChoice:uint
      {
         ObjectIdentifier=0,
         ListOfResults=1
      }

      public class TypeASN1 : Sequence.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            // The order of these calls fixes the positions EnumChoice relies on, so adding or
            // reordering fields must keep the enum in step.
            this.AddField("ObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
            this.AddField("ListOfResults", 1, BACnet_ReadAccessResultListOfResults.AsnType, true);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory hook that lets the shared descriptor create new instances through the
            // protected constructor, tied to this same TypeASN1.
            return(new BACnet_ReadAccessResult(this));
         }

         #endregion
      }
   }
}
