/*
 * Maps the twelve abort reason codes between a C# enum and the hyphenated names numbered 0 to 11
 * that are held by the shared AsnType descriptor. The descriptor is created once, registers each
 * pair, and builds new instances through NewObjectASN1. Constructors bind to it, SetValue turns
 * enum arguments into plain numbers for the base setter, and GetEnumValue maps a stored number
 * back to the enum.
 */
using BACnetDataModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAbortReason ::= ENUMERATED {
    ///    other                           (0),
    ///    buffer-overflow                 (1),
    ///    invalid-apdu-in-this-state      (2),
    ///    preempted-by-higher-priority-task (3),
    ///    segmentation-not-supported      (4),
    ///    security-error                  (5),
    ///    insufficient-security           (6),
    ///    window-size-out-of-range        (7),
    ///    application-exceeded-reply-time (8),
    ///    out-of-resources                (9),
    ///    tsm-timeout                     (10),
    ///    apdu-too-long                   (11)	--Amendment - AA
    ///  }
    /// </summary>
    public class BACnet_AbortReason : BACnet_Enumerated
    {
        /// <summary>
        /// The descriptor is registered as "BACnetAbortReason", without the underscore that appears
        /// in the class name.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAbortReason");

        /// <summary>
        /// Each member is the previous one plus one, so the values run from 0 through 11 with no
        /// gaps and ApduTooLong is last at 11. Inserting a member in the middle renumbers every
        /// member after it.
        /// </summary>
        public enum EnumChoice:uint
        {
        Other = 0,
        BufferOverflow = ( Other + 1 ),
        InvalidApduInThisState = ( BufferOverflow + 1 ),
        PreemptedByHigherPriorityTask = ( InvalidApduInThisState + 1 ),
        SegmentationNotSupported = ( PreemptedByHigherPriorityTask + 1 ),
        SecurityError = ( SegmentationNotSupported + 1 ),
        InsufficientSecurity = ( SecurityError + 1 ),
        WindowSizeOutOfRange = ( InsufficientSecurity + 1 ),
        ApplicationExceededReplyTime = ( WindowSizeOutOfRange + 1 ),
        OutOfResources = ( ApplicationExceededReplyTime + 1 ),
        TsmTimeout = ( OutOfResources + 1 ),
        ApduTooLong = ( TsmTimeout + 1 )          
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Names and numbers are registered as pairs taken from the enum, so each of the 12
            /// names matches its member's number.
            /// </summary>
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("other" ,(uint)EnumChoice.Other);
                AddValue("buffer-overflow" ,(uint)EnumChoice.BufferOverflow);
                AddValue("invalid-apdu-in-this-state" ,(uint)EnumChoice.InvalidApduInThisState);
                AddValue("preempted-by-higher-priority-task" ,(uint)EnumChoice.PreemptedByHigherPriorityTask);
                AddValue("segmentation-not-supported" ,(uint)EnumChoice.SegmentationNotSupported);
                AddValue("security-error" ,(uint)EnumChoice.SecurityError);
                AddValue("insufficient-security" ,(uint)EnumChoice.InsufficientSecurity);
                AddValue("window-size-out-of-range" ,(uint)EnumChoice.WindowSizeOutOfRange);
                AddValue("application-exceeded-reply-time" ,(uint)EnumChoice.ApplicationExceededReplyTime);
                AddValue("out-of-resources" ,(uint)EnumChoice.OutOfResources);
                AddValue("tsm-timeout" ,(uint)EnumChoice.TsmTimeout);
                AddValue("apdu-too-long" ,(uint)EnumChoice.ApduTooLong);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Uses the protected constructor, so the new instance is tied to the descriptor
                // that made it.
                return new BACnet_AbortReason(this); 
            }
        }

        public BACnet_AbortReason()
            : this(AsnType)
        {
        }

        public BACnet_AbortReason(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AbortReason(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public EnumChoice? GetEnumValue()
        {
            uint? lUint32Value;
            lUint32Value = GetUInt32Value();
            // Returns null when no number is stored. Other numbers are cast without a check, so 12
            // or above yields an EnumChoice with no name.
            return lUint32Value==null?(EnumChoice?)null:(EnumChoice)lUint32Value.GetValueOrDefault();
        }
                
        public override void SetValue(object aObject)
        {
            // Matches only this class's nested enum. TsmTimeout, for instance, becomes 10 and
            // re-enters as a uint, which then goes to the base setter. Other types, including
            // other classes' enums, go straight to the base.
            if (aObject is EnumChoice)
            {
                 EnumChoice lObject = (EnumChoice)aObject;
                 SetValue((object)((uint)((EnumChoice)lObject)));
            
            }
            else
                base.SetValue(aObject);
        }
    }
}
