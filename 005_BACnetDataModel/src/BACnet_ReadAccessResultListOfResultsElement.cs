/*
 * Represents one entry of a read-access result list: the property that was read, an optional array
 * index, and a read result holding either the value or an access error. Its TypeASN1 registers
 * three fields in a fixed order, and the typed properties read and write them through
 * GetIndexValue and SetIndexValue keyed by EnumChoice. Field positions and context tags differ
 * here: PropertyIdentifier sits at position 0 but carries tag 2.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
   /** @class BACnet_ReadAccessResultListOfResultsElement BACnet_ReadAccessResult_listOfResults_element.cs
    *  @brief Definition of ASN.1 SEQUENCE OF BACnet_ReadAccessResultListOfResultsElement 
    *  @details  ASN.1 Type definition: <br><pre>
      SEQUENCE {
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

   public class BACnet_ReadAccessResultListOfResultsElement : Sequence
   {
      /// <summary>
      /// Shared descriptor used by the default constructor; its three fields are registered once.
      /// </summary>
      public static readonly BACnet_ReadAccessResultListOfResultsElement.TypeASN1 AsnType = new BACnet_ReadAccessResultListOfResultsElement.TypeASN1( "ReadAccessResult.listOfResults_element" );

      public BACnet_ReadAccessResultListOfResultsElement() : this(AsnType)
      {}

      protected BACnet_ReadAccessResultListOfResultsElement(BACnet_ReadAccessResultListOfResultsElement.TypeASN1 aTypeASN1) : base(aTypeASN1)
      {}

      [BACnetLabel(@"PropertyIdentifier")]
      [BACnetTag(2)]
      [PropertyOrder(0)]
      [Description("BACnet Type = BACnet_PropertyIdentifier")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_PropertyIdentifier PropertyIdentifier
      {
         get
         {
            return(this.GetBACnetPropertyIdentifier());
         }
         set
         {
            this.SetBACnetPropertyIdentifier((object)value);
         }
      }

      /// <summary>
      /// Marked optional, matching the true flag in its AddField call; the other two fields are
      /// required.
      /// </summary>
      [BACnetLabel(@"PropertyArrayIndex")]
      [BACnetTag(3)]
      [BACnetOptional(true)]
      [PropertyOrder(1)]
      [DisplayName("PropertyArrayIndex*")]
      [Description("BACnet Type = BACnet_Unsigned")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_Unsigned PropertyArrayIndex
      {
         get
         {
            return(this.GetBACnetPropertyArrayIndex());
         }
         set
         {
            this.SetBACnetPropertyArrayIndex((object)value);
         }
      }

      /// <summary>
      /// Has no BACnetTag attribute because the field itself is untagged; the tags 4 and 5 on the
      /// choice's alternatives tell a value from an error.
      /// </summary>
      [BACnetLabel(@"ReadResult")]
      [PropertyOrder(2)]
      [Description("BACnet Type = BACnet_ReadAccessResult_listOfResults_element_readResult")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_ReadAccessResultListOfResultsElementReadResult ReadResult
      {
         get
         {
            return(this.GetBACnetReadResult());
         }
         set
         {
            this.SetBACnetReadResult((object)value);
         }
      }

      public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
      {
         return (BACnet_PropertyIdentifier)this.GetIndexValue(EnumChoice.PropertyIdentifier);
      }

      public BACnet_Unsigned GetBACnetPropertyArrayIndex()
      {
         return (BACnet_Unsigned)this.GetIndexValue(EnumChoice.PropertyArrayIndex);
      }

      public BACnet_ReadAccessResultListOfResultsElementReadResult GetBACnetReadResult()
      {
         return (BACnet_ReadAccessResultListOfResultsElementReadResult)this.GetIndexValue(EnumChoice.ReadResult);
      }

      public void SetBACnetPropertyIdentifier(object aValue)
      {
         this.SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
      }

      public void SetBACnetPropertyArrayIndex(object aValue)
      {
         this.SetIndexValue(EnumChoice.PropertyArrayIndex, aValue);
      }

      public void SetBACnetReadResult(object aValue)
      {
         this.SetIndexValue(EnumChoice.ReadResult, aValue);
      }

      public ObjectASN1 GetIndexValue(EnumChoice aIndex)
      {
         return(this.InternalGetIndexValue((int)aIndex));
      }

      /// <summary>
      /// Fetches the existing child at that position and calls its SetValue, so the child object is
      /// kept and only its value changes.
      /// </summary>
      public void SetIndexValue(EnumChoice aIndex, object aValue)
      {
         ((ObjectASN1)this.InternalGetIndexValue((int)aIndex)).SetValue(aValue);
      }

      /// <summary>
      /// Positions follow AddField order, not tags: PropertyArrayIndex is position 1 but tag 3, and
      /// ReadResult is position 2 with no tag, so tag numbers must never be used as indices.
      /// </summary>
      public enum EnumChoice:uint
      {
         PropertyIdentifier=0,
         PropertyArrayIndex=1,
         ReadResult=2
      }

      public class TypeASN1 : Sequence.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            // The second argument is the context tag and the last flags optionality; the call
            // order sets the positions EnumChoice uses.
            this.AddField("PropertyIdentifier", 2, BACnet_PropertyIdentifier.AsnType, false);
            this.AddField("PropertyArrayIndex", 3, BACnet_Unsigned.AsnType, true);
            // A null tag registers the choice without a wrapping tag of its own, as in the ASN.1
            // definition.
            this.AddField("ReadResult", null, BACnet_ReadAccessResultListOfResultsElementReadResult.AsnType, false);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory hook that creates an instance bound to this descriptor through the protected
            // constructor.
            return(new BACnet_ReadAccessResultListOfResultsElement(this));
         }

         #endregion
      }
   }
}
