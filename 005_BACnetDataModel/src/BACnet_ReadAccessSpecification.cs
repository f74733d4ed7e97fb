/*
 * Models a BACnet ReadAccessSpecification: the object to read and the list of property references
 * to read from it. TypeASN1 registers both fields once in the shared AsnType, and the typed
 * properties reach them through GetIndexValue and SetIndexValue keyed by EnumChoice positions.
 * Unlike the list in ReadAccessResult, both fields here are required.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
   /** @class BACnet_ReadAccessSpecification BACnet_ReadAccessSpecification.cs
    *  @brief Definition of ASN.1 SEQUENCE OF BACnet_ReadAccessSpecification 
    *  @details  ASN.1 Type definition: <br><pre>
      ReadAccessSpecification ::= SEQUENCE {
         object-identifier
            [0] BACnetObjectIdentifier,
         list-of-property-references
            SEQUENCE OF BACnetPropertyReference
      } </pre> */

   public class BACnet_ReadAccessSpecification : Sequence
   {
      /// <summary>
      /// Shared descriptor used by the default constructor; its fields are registered once.
      /// </summary>
      public static readonly BACnet_ReadAccessSpecification.TypeASN1 AsnType = new BACnet_ReadAccessSpecification.TypeASN1( "ReadAccessSpecification" );

      public BACnet_ReadAccessSpecification() : this(AsnType)
      {}

      protected BACnet_ReadAccessSpecification(BACnet_ReadAccessSpecification.TypeASN1 aTypeASN1) : base(aTypeASN1)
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
      /// No BACnetOptional attribute, matching the false flag in its AddField call, so a
      /// specification always carries this list.
      /// </summary>
      [BACnetLabel(@"ListOfPropertyReferences")]
      [BACnetTag(1)]
      [PropertyOrder(1)]
      [Description("BACnet Type = BACnet_ReadAccessSpecification_listOfPropertyReferences")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_ReadAccessSpecificationListOfPropertyReferences ListOfPropertyReferences
      {
         get
         {
            return(this.GetBACnetListOfPropertyReferences());
         }
         set
         {
            this.SetBACnetListOfPropertyReferences((object)value);
         }
      }

      public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
      {
         return (BACnet_ObjectIdentifier)this.GetIndexValue(EnumChoice.ObjectIdentifier);
      }

      public BACnet_ReadAccessSpecificationListOfPropertyReferences GetBACnetListOfPropertyReferences()
      {
         return (BACnet_ReadAccessSpecificationListOfPropertyReferences)this.GetIndexValue(EnumChoice.ListOfPropertyReferences);
      }

      public void SetBACnetObjectIdentifier(object aValue)
      {
         this.SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
      }

      public void SetBACnetListOfPropertyReferences(object aValue)
      {
         this.SetIndexValue(EnumChoice.ListOfPropertyReferences, aValue);
      }

      public ObjectASN1 GetIndexValue(EnumChoice aIndex)
      {
         return(this.InternalGetIndexValue((int)aIndex));
      }

      /// <summary>
      /// Writes through the child already stored at that position by calling its SetValue, so the
      /// child instance is kept.
      /// </summary>
      public void SetIndexValue(EnumChoice aIndex, object aValue)
      {
         ((ObjectASN1)this.InternalGetIndexValue((int)aIndex)).SetValue(aValue);
      }

      /// <summary>
      /// Positions follow AddField order; they equal tags 0 and 1 here only by coincidence.
      /// </summary>
      public enum EnumChoice:uint
      {
         ObjectIdentifier=0,
         ListOfPropertyReferences=1
      }

      public class TypeASN1 : Sequence.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            this.AddField("ObjectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
            // The final false makes the property-reference list required; changing it must be
            // matched by the attributes on the property.
            this.AddField("ListOfPropertyReferences", 1, BACnet_ReadAccessSpecificationListOfPropertyReferences.AsnType, false);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory hook that creates an instance bound to this descriptor through the protected
            // constructor.
            return(new BACnet_ReadAccessSpecification(this));
         }

         #endregion
      }
   }
}
