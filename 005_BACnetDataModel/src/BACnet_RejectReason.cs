/*
 * Wraps the BACnetRejectReason enumeration as a BACnet_Enumerated whose number can be set from an
 * EnumChoice or from anything the base SetValue accepts, and read back as a nullable EnumChoice.
 * TypeASN1 registers each ASN.1 name with its number, and EnumChoice mirrors the same numbers for
 * typed code.
 */
using System;

namespace BACnetDataModel
{
   /** @class BACnet_RejectReason BACnet_RejectReason.cs
    *  @brief Definition of ASN.1 ENUM BACnet_RejectReason 
    *  @details  ASN.1 Type definition: <br><pre>
      BACnetRejectReason ::= ENUMERATED {
         other (0),
         buffer-overflow (1),
         inconsistent-parameters (2),
         invalid-parameter-data-type (3),
         invalid-tag (4),
         missing-required-parameter (5),
         parameter-out-of-range (6),
         too-many-arguments (7),
         undefined-enumeration (8),
         unrecognized-service (9)
      }</pre> */

   public class BACnet_RejectReason : BACnet_Enumerated
   {
      public static readonly BACnet_RejectReason.TypeASN1 AsnType = new BACnet_RejectReason.TypeASN1( "BACnetRejectReason" );

      public BACnet_RejectReason() : this(AsnType)
      {}

      /// <summary>
      /// Builds with the shared descriptor first, then routes the argument through the SetValue
      /// override, so an EnumChoice is accepted here.
      /// </summary>
      public BACnet_RejectReason(object aObject) : this()
      {
         this.SetValue(aObject);
      }

      protected BACnet_RejectReason(BACnet_RejectReason.TypeASN1 aTypeASN1) : base(aTypeASN1)
      {}

      public override void SetValue(object aObject)
      {
         // An EnumChoice is re-passed as a boxed uint, so the recursive call fails this test and
         // reaches the base; for example, EnumChoice.InvalidTag becomes 4u. The (uint) cast ends
         // the recursion, because passing the enum itself again would loop forever.
         if(aObject is BACnet_RejectReason.EnumChoice)
         {
            BACnet_RejectReason.EnumChoice val = (BACnet_RejectReason.EnumChoice)aObject;
            this.SetValue((object)(uint)val);
         }
         else
         {
            base.SetValue(aObject);
         }
      }

      public BACnet_RejectReason.EnumChoice? GetEnumValue()
      {
         // Null when the base holds no number; otherwise a plain cast with no range check, so a
         // stored 12 gives an EnumChoice of 12 that matches no named member.
         uint? val = this.GetUInt32Value();
         return (val == null)?(BACnet_RejectReason.EnumChoice?)null:(BACnet_RejectReason.EnumChoice)val;
      }

      public enum EnumChoice:uint
      {
         Other=0,
         BufferOverflow=1,
         InconsistentParameters=2,
         InvalidParameterDataType=3,
         InvalidTag=4,
         MissingRequiredParameter=5,
         ParameterOutOfRange=6,
         TooManyArguments=7,
         UndefinedEnumeration=8,
         UnrecognizedService=9
      }

      public class TypeASN1 : BACnet_Enumerated.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            // Names use the hyphenated ASN.1 spelling, and each number must stay in step with
            // EnumChoice.
            this.AddValue("other", 0);
            this.AddValue("buffer-overflow", 1);
            this.AddValue("inconsistent-parameters", 2);
            this.AddValue("invalid-parameter-data-type", 3);
            this.AddValue("invalid-tag", 4);
            this.AddValue("missing-required-parameter", 5);
            this.AddValue("parameter-out-of-range", 6);
            this.AddValue("too-many-arguments", 7);
            this.AddValue("undefined-enumeration", 8);
            this.AddValue("unrecognized-service", 9);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            return(new BACnet_RejectReason(this));
         }

         #endregion
      }
   }
}
