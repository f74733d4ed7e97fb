/*
 * Represents a reliability code as an enumerated value. It pairs a C# enum with the hyphenated
 * names and the numbers 0 to 24 that are registered with the base enumerated type. The static
 * AsnType descriptor is built once, registers each name and number pair, and creates new instances
 * through NewObjectASN1. Every public constructor binds to that shared descriptor. Enum arguments
 * are reduced to their uint before being handed to the base setter, and GetEnumValue reverses that
 * mapping.
 */
using BACnetDataModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.Design;

namespace BACnetDataModel
{
    /// <summary>
    /// Reliability ::= ENUMERATED {
    ///   no-fault-detected (0),
    ///   no-sensor (1),
    ///   over-range (2),
    ///   under-range (3),
    ///   open-loop (4),
    ///   shorted-loop (5),
    ///   no-output (6),
    ///   unreliable-other (7),
    ///   process-error (8),
    ///   multi-state-fault (9),
    ///   configuration-error (10),
    ///   communication-failure (12),
    ///   member-fault (13),
    ///   monitored-object-fault (14),
    ///   tripped (15),
    ///   lamp-failure (16),
    ///   activation-failure (17),
    ///   renew-dhcp-failure (18),
    ///   renew-fd-registration-failure (19),
    ///   restart-auto-negotiation-failure (20),
    ///   restart-failure (21),
    ///   proprietary-command-failure (22),
    ///   faults-listed (23),
    ///   referenced-object-fault (24)}
    /// </summary>
    public class BACnetReliability : BACnet_Enumerated
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetReliability");

        /// <summary>
        /// Each member is defined from the one before it. Inserting or removing a member therefore
        /// shifts the number of every member after it, and the text table in TypeASN1 follows
        /// because it reads these members.
        /// </summary>
        public enum EnumChoice:uint
        {
        NoFaultDetected = 0,
        NoSensor = ( NoFaultDetected + 1 ),
        OverRange = ( NoSensor + 1 ),
        UnderRange = ( OverRange + 1 ),
        OpenLoop = ( UnderRange + 1 ),
        ShortedLoop = ( OpenLoop + 1 ),
        NoOutput = ( ShortedLoop + 1 ),
        UnreliableOther = ( NoOutput + 1 ),
        ProcessError = ( UnreliableOther + 1 ),
        MultiStateFault = ( ProcessError + 1 ),
        ConfigurationError = ( MultiStateFault + 1 ),
        /// <summary>
        /// The + 2 skips 11, which has no name in this type. ConfigurationError is 10, so this
        /// member is 12, MemberFault is 13, and the chain ends with ReferencedObjectFault at 24.
        /// With + 1 here, every later member and its text mapping would move down by one.
        /// </summary>
        CommunicationFailure = ( ConfigurationError + 2 ),
        MemberFault = ( CommunicationFailure + 1 ),
        MonitoredObjectFault = ( MemberFault + 1 ),
        Tripped = ( MonitoredObjectFault + 1 ),
        LampFailure = ( Tripped + 1 ),
        ActivationFailure = ( LampFailure + 1 ),
        RenewDhcpFailure = ( ActivationFailure + 1 ),
        RenewFdRegistrationFailure = ( RenewDhcpFailure + 1 ),
        RestartAutoNegotiationFailure = ( RenewFdRegistrationFailure + 1 ),
        RestartFailure = ( RestartAutoNegotiationFailure + 1 ),
        ProprietaryCommandFailure = ( RestartFailure + 1 ),
        FaultsListed = ( ProprietaryCommandFailure + 1 ),
        ReferencedObjectFault = ( FaultsListed + 1 )          
        }

        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Registers the 24 text names against their enum numbers, so the text list and the
            /// enum cannot drift apart in value. A member added to the enum needs its own AddValue
            /// line here as well.
            /// </summary>
            public TypeASN1(string aClassName)
            : base (aClassName)
            {
                AddValue("no-fault-detected" ,(uint)EnumChoice.NoFaultDetected);
                AddValue("no-sensor" ,(uint)EnumChoice.NoSensor);
                AddValue("over-range" ,(uint)EnumChoice.OverRange);
                AddValue("under-range" ,(uint)EnumChoice.UnderRange);
                AddValue("open-loop" ,(uint)EnumChoice.OpenLoop);
                AddValue("shorted-loop" ,(uint)EnumChoice.ShortedLoop);
                AddValue("no-output" ,(uint)EnumChoice.NoOutput);
                AddValue("unreliable-other" ,(uint)EnumChoice.UnreliableOther);
                AddValue("process-error" ,(uint)EnumChoice.ProcessError);
                AddValue("multi-state-fault" ,(uint)EnumChoice.MultiStateFault);
                AddValue("configuration-error" ,(uint)EnumChoice.ConfigurationError);
                AddValue("communication-failure" ,(uint)EnumChoice.CommunicationFailure);
                AddValue("member-fault" ,(uint)EnumChoice.MemberFault);
                AddValue("monitored-object-fault" ,(uint)EnumChoice.MonitoredObjectFault);
                AddValue("tripped" ,(uint)EnumChoice.Tripped);
                AddValue("lamp-failure" ,(uint)EnumChoice.LampFailure);
                AddValue("activation-failure" ,(uint)EnumChoice.ActivationFailure);
                AddValue("renew-dhcp-failure" ,(uint)EnumChoice.RenewDhcpFailure);
                AddValue("renew-fd-registration-failure" ,(uint)EnumChoice.RenewFdRegistrationFailure);
                AddValue("restart-auto-negotiation-failure" ,(uint)EnumChoice.RestartAutoNegotiationFailure);
                AddValue("restart-failure" ,(uint)EnumChoice.RestartFailure);
                AddValue("proprietary-command-failure" ,(uint)EnumChoice.ProprietaryCommandFailure);
                AddValue("faults-listed" ,(uint)EnumChoice.FaultsListed);
                AddValue("referenced-object-fault" ,(uint)EnumChoice.ReferencedObjectFault);              
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Uses the protected constructor, so the new instance is tied to the same
                // descriptor that created it.
                return new BACnetReliability(this); 
            }
        }

        public BACnetReliability()
            : this(AsnType)
        {
        }

        public BACnetReliability(object aObject)
            : this()
        {
            // Runs after this() has bound the object to AsnType, so the value is set on an object
            // already typed as a reliability code.
            SetValue(aObject);
        }

        protected BACnetReliability(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {           
        }

        public EnumChoice? GetEnumValue()
        {
            uint? lUint32Value;
            lUint32Value = GetUInt32Value();
            // Null when nothing is stored. Otherwise the number is cast without a check, so a
            // stored 11, which falls in the gap, returns an unnamed EnumChoice value rather than
            // null.
            return lUint32Value==null?(EnumChoice?)null:(EnumChoice)lUint32Value.GetValueOrDefault();
        }
                
        public override void SetValue(object aObject)
        {
            // Only this class's nested EnumChoice matches. For example, MemberFault becomes 13 and
            // is passed back in as a uint, which fails this test and reaches the base setter.
            // Enums from other classes go straight to the base.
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
