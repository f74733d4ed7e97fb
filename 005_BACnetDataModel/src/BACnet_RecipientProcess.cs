/*
 * Pairs a BACnet recipient with a 32-bit process identifier as a two-field ASN.1 sequence.
 * TypeASN1 registers both fields as required in the shared AsnType, and the typed properties read
 * and write them through GetIndexValue and SetIndexValue keyed by EnumChoice positions.
 */
using System;
using System.ComponentModel;

namespace BACnetDataModel
{
   /** @class BACnet_RecipientProcess BACnet_RecipientProcess.cs
    *  @brief Definition of ASN.1 SEQUENCE OF BACnet_RecipientProcess 
    *  @details  ASN.1 Type definition: <br><pre>
      BACnetRecipientProcess ::= SEQUENCE { -- context tagged and opening/closing tags are omitted
         recipient [0] BACnetRecipient,
         process-identifier [1] Unsigned32
      }</pre> */

   public class BACnet_RecipientProcess : Sequence
   {
      /// <summary>
      /// Shared descriptor for every default-constructed instance; its two fields are registered
      /// once.
      /// </summary>
      public static readonly BACnet_RecipientProcess.TypeASN1 AsnType = new BACnet_RecipientProcess.TypeASN1( "BACnetRecipientProcess" );

      public BACnet_RecipientProcess() : this(AsnType)
      {}

      protected BACnet_RecipientProcess(BACnet_RecipientProcess.TypeASN1 aTypeASN1) : base(aTypeASN1)
      {}

      [BACnetLabel(@"Recipient")]
      [BACnetTag(0)]
      [PropertyOrder(0)]
      [Description("BACnet Type = BACnet_Recipient")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_Recipient Recipient
      {
         get
         {
            return(this.GetBACnetRecipient());
         }
         set
         {
            this.SetBACnetRecipient((object)value);
         }
      }

      /// <summary>
      /// Typed as BACnet_Unsigned32, so the identifier is the 32-bit unsigned type rather than the
      /// general BACnet_Unsigned.
      /// </summary>
      [BACnetLabel(@"ProcessIdentifier")]
      [BACnetTag(1)]
      [PropertyOrder(1)]
      [Description("BACnet Type = BACnet_Unsigned32")]
      [RefreshProperties(RefreshProperties.All)]
      public BACnet_Unsigned32 ProcessIdentifier
      {
         get
         {
            return(this.GetBACnetProcessIdentifier());
         }
         set
         {
            this.SetBACnetProcessIdentifier((object)value);
         }
      }

      public BACnet_Recipient GetBACnetRecipient()
      {
         return (BACnet_Recipient)this.GetIndexValue(EnumChoice.Recipient);
      }

      public BACnet_Unsigned32 GetBACnetProcessIdentifier()
      {
         return (BACnet_Unsigned32)this.GetIndexValue(EnumChoice.ProcessIdentifier);
      }

      public void SetBACnetRecipient(object aValue)
      {
         this.SetIndexValue(EnumChoice.Recipient, aValue);
      }

      public void SetBACnetProcessIdentifier(object aValue)
      {
         this.SetIndexValue(EnumChoice.ProcessIdentifier, aValue);
      }

      public ObjectASN1 GetIndexValue(EnumChoice aIndex)
      {
         return(this.InternalGetIndexValue((int)aIndex));
      }

      /// <summary>
      /// Calls SetValue on the child already at that position rather than storing aValue itself, so
      /// the child instance stays in place.
      /// </summary>
      public void SetIndexValue(EnumChoice aIndex, object aValue)
      {
         ((ObjectASN1)this.InternalGetIndexValue((int)aIndex)).SetValue(aValue);
      }

      /// <summary>
      /// Positions follow AddField order; Recipient at 0 and ProcessIdentifier at 1 match their
      /// tags here.
      /// </summary>
      public enum EnumChoice:uint
      {
         Recipient=0,
         ProcessIdentifier=1
      }

      public class TypeASN1 : Sequence.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            // Both AddField calls pass false, so neither field is optional; the call order sets
            // the EnumChoice positions.
            this.AddField("Recipient", 0, BACnet_Recipient.AsnType, false);
            this.AddField("ProcessIdentifier", 1, BACnet_Unsigned32.AsnType, false);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            // Factory hook that creates an instance bound to this descriptor.
            return(new BACnet_RecipientProcess(this));
         }

         #endregion
      }
   }
}
