/*
 * Maps confirmed service choice names to their numeric codes as an enumerated ASN.1 type and gives
 * typed access to the stored code. The shared AsnType descriptor registers each name with its
 * code. Instances read the code back as an EnumChoice, and they accept EnumChoice members as input
 * by converting them to uint before the base Enumerated class handles them.
 */
using System;

namespace BACnetDataModel
{
    // BACnetConfirmedServiceChoice ::= ENUMERATED {
    //     acknowledgeAlarm (0),
    //     confirmedCOVNotification (1),
    //     confirmedEventNotification (2),
    //     getAlarmSummary (3),
    //     getEnrollmentSummary (4),
    //     subscribeCOV (5),
    //     atomicReadFile (6),
    //     atomicWriteFile (7),
    //     addListElement (8),
    //     removeListElement (9),
    //     createObject (10),
    //     deleteObject (11),
    //     readProperty (12),
    //     readPropertyMultiple (14),
    //     writeProperty (15),
    //     writePropertyMultiple (16),
    //     deviceCommunicationControl (17),
    //     confirmedPrivateTransfer (18),
    //     confirmedTextMessage (19),
    //     reinitializeDevice (20),
    //     vtOpen (21),
    //     vtClose (22),
    //     vtData (23),
    //     readRange (26),
    //     lifeSafetyOperation (27),
    //     subscribeCOVProperty (28),
    //     getEventInformation (29)
    // }
    public class BACnet_ConfirmedServiceChoice : BACnet_Enumerated
    {
        /// <summary>
        /// The numbers are the wire codes registered with AddValue below.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Codes 13, 24 and 25 are not listed, so both the enum and the AddValue list skip
            /// them; a new code must be added to both with the same number.
            /// </summary>
            AcknowledgeAlarm = 0,
            ConfirmedCovNotification = 1,
            ConfirmedEventNotification = 2,
            GetAlarmSummary = 3,
            GetEnrollmentSummary = 4,
            SubscribeCov = 5,
            AtomicReadFile = 6,
            AtomicWriteFile = 7,
            AddListElement = 8,
            RemoveListElement = 9,
            CreateObject = 10,
            DeleteObject = 11,
            ReadProperty = 12,
            ReadPropertyMultiple = 14,
            WriteProperty = 15,
            WritePropertyMultiple = 16,
            DeviceCommunicationControl = 17,
            ConfirmedPrivateTransfer = 18,
            ConfirmedTextMessage = 19,
            ReinitializeDevice = 20,
            VtOpen = 21,
            VtClose = 22,
            VtData = 23,
            ReadRange = 26,
            LifeSafetyOperation = 27,
            SubscribeCovProperty = 28,
            GetEventInformation = 29
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetConfirmedServiceChoice");

        public new class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Each AddValue pairs a name with its wire code; unlike CHOICE positions, these
                // numbers are the values themselves, and they must match the EnumChoice members
                // for GetEnumValue and SetValue to agree with the names.
                AddValue("acknowledgeAlarm", 0u);
                AddValue("confirmedCOVNotification", 1u);
                AddValue("confirmedEventNotification", 2u);
                AddValue("getAlarmSummary", 3u);
                AddValue("getEnrollmentSummary", 4u);
                AddValue("subscribeCOV", 5u);
                AddValue("atomicReadFile", 6u);
                AddValue("atomicWriteFile", 7u);
                AddValue("addListElement", 8u);
                AddValue("removeListElement", 9u);
                AddValue("createObject", 10u);
                AddValue("deleteObject", 11u);
                AddValue("readProperty", 12u);
                AddValue("readPropertyMultiple", 14u);
                AddValue("writeProperty", 15u);
                AddValue("writePropertyMultiple", 16u);
                AddValue("deviceCommunicationControl", 17u);
                AddValue("confirmedPrivateTransfer", 18u);
                AddValue("confirmedTextMessage", 19u);
                AddValue("reinitializeDevice", 20u);
                AddValue("vtOpen", 21u);
                AddValue("vtClose", 22u);
                AddValue("vtData", 23u);
                AddValue("readRange", 26u);
                AddValue("lifeSafetyOperation", 27u);
                AddValue("subscribeCOVProperty", 28u);
                AddValue("getEventInformation", 29u);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ConfirmedServiceChoice(this);
            }
        }

        /// <summary>
        /// The parameterless constructor binds the shared AsnType; the object overload chains to it
        /// so the code table is attached before SetValue runs.
        /// </summary>
        public BACnet_ConfirmedServiceChoice() : this(AsnType) { }
        public BACnet_ConfirmedServiceChoice(object aObject) : this() { SetValue(aObject); }
        protected BACnet_ConfirmedServiceChoice(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public EnumChoice? GetEnumValue()
        {
            uint? vValue = GetUInt32Value();
            // Returns null when GetUInt32Value has no value; otherwise the code is cast straight
            // to EnumChoice, so an unlisted code such as 13 comes back as an unnamed enum value,
            // not null.
            return vValue.HasValue ? (EnumChoice?)vValue.GetValueOrDefault() : null;
        }

        /// <summary>
        /// Also accepts an EnumChoice member, stored as its code.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // The boxed enum is unboxed, turned into its uint code and reboxed, so the recursive
            // call takes the else branch: EnumChoice.ReadProperty reaches base.SetValue as 12u.
            // Any other object goes to the base unchanged.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else base.SetValue(aObject);
        }
    }
}
