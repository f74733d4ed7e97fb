/*
 * Wraps the BACnetRestartReason enumeration as a BACnet_Enumerated that accepts an EnumChoice or
 * any value the base SetValue takes, and returns its number as a nullable EnumChoice. TypeASN1
 * registers the ASN.1 names with the same numbers that EnumChoice uses.
 */
using System;

namespace BACnetDataModel
{
   /** @class BACnet_RestartReason BACnet_RestartReason.cs
    *  @brief Definition of ASN.1 ENUM BACnet_RestartReason 
    *  @details  ASN.1 Type definition: <br><pre>
      BACnetRestartReason ::= ENUMERATED {
         unknown (0),
         coldstart (1),
         warmstart (2),
         detected-power-lost (3),
         detected-powered-off (4),
         hardware-watchdog (5),
         software-watchdog (6),
         suspended (7),
         ...,
         activate-changes (8)
      }</pre> */

   public class BACnet_RestartReason : BACnet_Enumerated
   {
      public static readonly BACnet_RestartReason.TypeASN1 AsnType = new BACnet_RestartReason.TypeASN1( "BACnetRestartReason" );

      public BACnet_RestartReason() : this(AsnType)
      {}

      /// <summary>
      /// Goes through the SetValue override, so an EnumChoice argument is converted before storage.
      /// </summary>
      public BACnet_RestartReason(object aObject) : this()
      {
         this.SetValue(aObject);
      }

      protected BACnet_RestartReason(BACnet_RestartReason.TypeASN1 aTypeASN1) : base(aTypeASN1)
      {}

      public override void SetValue(object aObject)
      {
         // An EnumChoice is recast to uint and passed back in; for example, Warmstart becomes 2u,
         // fails this test on the second call and goes to the base. The uint cast is what stops
         // the recursion.
         if(aObject is BACnet_RestartReason.EnumChoice)
         {
            BACnet_RestartReason.EnumChoice val = (BACnet_RestartReason.EnumChoice)aObject;
            this.SetValue((object)(uint)val);
         }
         else
         {
            base.SetValue(aObject);
         }
      }

      public BACnet_RestartReason.EnumChoice? GetEnumValue()
      {
         // Returns null when nothing is stored; any other number is cast unchecked, so values
         // above 8 come back as unnamed EnumChoice values.
         uint? val = this.GetUInt32Value();
         return (val == null)?(BACnet_RestartReason.EnumChoice?)null:(BACnet_RestartReason.EnumChoice)val;
      }

      public enum EnumChoice:uint
      {
         Unknown=0,
         Coldstart=1,
         Warmstart=2,
         DetectedPowerLost=3,
         DetectedPoweredOff=4,
         HardwareWatchdog=5,
         SoftwareWatchdog=6,
         Suspended=7,
         ActivateChanges=8
      }

      public class TypeASN1 : BACnet_Enumerated.TypeASN1
      {
         #region Constructors

         public TypeASN1(string aClassName):base(aClassName)
         {
            this.AddValue("unknown", 0);
            this.AddValue("coldstart", 1);
            this.AddValue("warmstart", 2);
            this.AddValue("detected-power-lost", 3);
            this.AddValue("detected-powered-off", 4);
            this.AddValue("hardware-watchdog", 5);
            this.AddValue("software-watchdog", 6);
            this.AddValue("suspended", 7);
            // activate-changes follows the extension marker in the ASN.1 definition but is
            // registered like the others, and it must keep matching EnumChoice.ActivateChanges.
            this.AddValue("activate-changes", 8);
         }

         public override ObjectASN1 NewObjectASN1()
         {
            return(new BACnet_RestartReason(this));
         }

         #endregion
      }
   }
}
