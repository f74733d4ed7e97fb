/*
 * Builds the ASN.1 type description of the binary lighting output object. A nested TypeASN1,
 * hiding AbstractObject.TypeASN1, lists in its constructor the name, tag number, value-type
 * descriptor and optional flag of each of the 34 properties. A static AsnType instance is built
 * once with the name "BINARY-LIGHTING-OUTPUT". The protected constructor hands such a descriptor
 * to AbstractObject, so instances come from derived classes or members of this class. The entries
 * appear in PropertyOrder sequence, and their tags and flags agree with the attributes on the
 * matching properties.
 */
using System;

namespace BACnetDataModel
{
    // Autogenerierte Datei!!!
    // Kommandozeile: generator -soa -balout none -loid BACnet_BinaryLightingOutput -mtco none -csco ^"Binary Lighting Output^" -member-object-prefix BACnet_ -field___PresentValue comment=^"Präsenz-Wert^";property_order=4 -field___Description property_order=5;comment=^"Beschreibung^" -field___StatusFlags comment=^"StatusFlags^";property_order=6 -field___Reliability property_order=7;comment=^"Verlässlichkeit^" -field___OutOfService comment=^"Außerh Betrieb^";property_order=8 -field___BlinkWarnEnable comment=^"BlinkWarnEnable^";property_order=9 -field___EgressTime comment=^"EgressTime^";property_order=10 -field___EgressActive comment=^"EgressActive^";property_order=11 -field___FeedbackValue property_order=12;comment=^"FeedbackValue^" -field___PriorityArray comment=^"PriorityArray^";property_order=13 -field___RelinquishDefault comment=^"RelinquishDefault^";property_order=14 -field___Power property_order=15;comment=^"Power^" -field___Polarity property_order=16;comment=^"Polarity^" -field___ElapsedActiveTime property_order=17;comment=^"ElapsedActiveTime^" -field___TimeOfActiveTimeReset property_order=18;comment=^"TimeOfActiveTimeReset^" -field___StrikeCount comment=^"StrikeCount^";property_order=19 -field___TimeOfStrikeCountReset property_order=20;comment=^"TimeOfStrikeCountReset^" -field___EventDetectionEnable property_order=21;comment=^"EventDetectionEnable^" -field___NotificationClass property_order=22;comment=^"NotificationClass^" -field___EventEnable property_order=23;comment=^"EventEnable^" -field___AckedTransitions property_order=24;comment=^"AckedTransitions^" -field___NotifyType property_order=25;comment=^"NotifyType^" -field___EventTimeStamps property_order=26;comment=^"EventTimeStamps^" -field___EventMessageTexts property_order=27;comment=^"EventMessageTexts^" -field___EventMessageTextsConfig property_order=28;comment=^"EventMessageTextsConfig^" -field___ReliabilityEvaluationInhibit property_order=29;comment=^"ReliabilityEvaluationInhibit^" -field___CurrentCommandPriority comment=^"CurrentCommandPriority^";property_order=30 -field___ValueSource property_order=31;comment=^"ValueSource^" -field___ValueSourceArray property_order=32;comment=^"ValueSourceArray^" -field___LastCommandTime property_order=33;comment=^"LastCommandTime^" -field___CommandTimeArray property_order=34;comment=^"CommandTimeArray^" -field___Tags property_order=35;comment=^"Tags^" -field___ProfileLocation property_order=36;comment=^"ProfileLocation^" -field___ProfileName property_order=37;comment=^"ProfileName^" -field___PresentValue__BACnetTag 85 -field___Description__BACnetTag 28 -field___StatusFlags__BACnetTag 111 -field___Reliability__BACnetTag 103 -field___OutOfService__BACnetTag 81 -field___BlinkWarnEnable__BACnetTag 373 -field___EgressTime__BACnetTag 377 -field___EgressActive__BACnetTag 386 -field___FeedbackValue__BACnetTag 40 -field___PriorityArray__BACnetTag 87 -field___RelinquishDefault__BACnetTag 104 -field___Power__BACnetTag 384 -field___Polarity__BACnetTag 84 -field___ElapsedActiveTime__BACnetTag 33 -field___TimeOfActiveTimeReset__BACnetTag 114 -field___StrikeCount__BACnetTag 391 -field___TimeOfStrikeCountReset__BACnetTag 392 -field___EventDetectionEnable__BACnetTag 353 -field___NotificationClass__BACnetTag 17 -field___EventEnable__BACnetTag 35 -field___AckedTransitions__BACnetTag 0 -field___NotifyType__BACnetTag 72 -field___EventTimeStamps__BACnetTag 130 -field___EventMessageTexts__BACnetTag 351 -field___EventMessageTextsConfig__BACnetTag 352 -field___ReliabilityEvaluationInhibit__BACnetTag 357 -field___CurrentCommandPriority__BACnetTag 431 -field___ValueSource__BACnetTag 433 -field___ValueSourceArray__BACnetTag 434 -field___LastCommandTime__BACnetTag 432 -field___CommandTimeArray__BACnetTag 430 -field___Tags__BACnetTag 486 -field___ProfileLocation__BACnetTag 485 -field___ProfileName__BACnetTag 168 -inc

    /// <summary>
    /// Binary Lighting Output
    /// </summary>
    public partial class BACnet_BinaryLightingOutput : AbstractObject
    {
        /// <summary>
        /// Type-Definition eines ASN1 Objektes
        /// </summary>
        new public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Konstruktor
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Arguments are property name, tag as uint, the value class's static AsnType
                // descriptor and the optional flag; false matches PresentValue having no
                // BACnetOptional attribute. Reading BACnet_BinaryLightingPv.AsnType starts that
                // class's static initialization if it has not run yet.
                AddField("PresentValue", (uint)85, BACnet_BinaryLightingPv.AsnType, false);
                AddField("Description", (uint)28, BACnet_CharacterString.AsnType, true);
                // StatusFlags is one of nine entries passed false; the others are PresentValue,
                // OutOfService, BlinkWarnEnable, EgressTime, EgressActive, PriorityArray,
                // RelinquishDefault and CurrentCommandPriority.
                AddField("StatusFlags", (uint)111, BACnetStatusFlags.AsnType, false);
                AddField("Reliability", (uint)103, BACnetReliability.AsnType, true);
                AddField("OutOfService", (uint)81, BACnet_Boolean.AsnType, false);
                AddField("BlinkWarnEnable", (uint)373, BACnet_Boolean.AsnType, false);
                AddField("EgressTime", (uint)377, BACnet_Unsigned.AsnType, false);
                AddField("EgressActive", (uint)386, BACnet_Boolean.AsnType, false);
                // FeedbackValue reuses the BACnet_BinaryLightingPv descriptor of PresentValue, as
                // RelinquishDefault does two lines below.
                AddField("FeedbackValue", (uint)40, BACnet_BinaryLightingPv.AsnType, true);
                AddField("PriorityArray", (uint)87, BACnet_PriorityArray.AsnType, false);
                AddField("RelinquishDefault", (uint)104, BACnet_BinaryLightingPv.AsnType, false);
                AddField("Power", (uint)384, BACnet_Real.AsnType, true);
                AddField("Polarity", (uint)84, BACnet_Polarity.AsnType, true);
                // ElapsedActiveTime takes BACnet_Unsigned32's descriptor, not the BACnet_Unsigned
                // one used for EgressTime and StrikeCount.
                AddField("ElapsedActiveTime", (uint)33, BACnet_Unsigned32.AsnType, true);
                AddField("TimeOfActiveTimeReset", (uint)114, BACnet_DateTime.AsnType, true);
                AddField("StrikeCount", (uint)391, BACnet_Unsigned.AsnType, true);
                AddField("TimeOfStrikeCountReset", (uint)392, BACnet_DateTime.AsnType, true);
                AddField("EventDetectionEnable", (uint)353, BACnet_Boolean.AsnType, true);
                AddField("NotificationClass", (uint)17, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", (uint)35, BACnet_EventTransitionBits.AsnType, true);
                // Tag 0 is passed like any other tag number and matches BACnetTag(0) on the
                // AckedTransitions property.
                AddField("AckedTransitions", (uint)0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", (uint)72, BACnet_NotifyType.AsnType, true);
                // This entry and five later ones use descriptors of classes named for this object
                // type instead of shared value classes.
                AddField("EventTimeStamps", (uint)130, BACnet_BinaryLightingOutputEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", (uint)351, BACnet_BinaryLightingOutputEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", (uint)352, BACnet_BinaryLightingOutputEventMessageTextsConfig.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", (uint)357, BACnet_Boolean.AsnType, true);
                // Passed false although the descriptor belongs to BACnet_OptionalUnsigned, because
                // the CurrentCommandPriority property has no BACnetOptional attribute.
                AddField("CurrentCommandPriority", (uint)431, BACnet_OptionalUnsigned.AsnType, false);
                // Tags 433, 434 and 432 appear in that order because entries follow PropertyOrder,
                // not ascending tag numbers.
                AddField("ValueSource", (uint)433, BACnet_ValueSource.AsnType, true);
                AddField("ValueSourceArray", (uint)434, BACnet_BinaryLightingOutputValueSourceArray.AsnType, true);
                AddField("LastCommandTime", (uint)432, BACnet_TimeStamp.AsnType, true);
                AddField("CommandTimeArray", (uint)430, BACnet_BinaryLightingOutputCommandTimeArray.AsnType, true);
                AddField("Tags", (uint)486, BACnet_BinaryLightingOutputTags.AsnType, true);
                AddField("ProfileLocation", (uint)485, BACnet_CharacterString.AsnType, true);
                // The last entry, ProfileName with tag 168, closes the list at PropertyOrder 37.
                AddField("ProfileName", (uint)168, BACnet_CharacterString.AsnType, true);
            }
        }

        /// <summary>
        /// AsnType-Definition
        /// </summary>
        new public static readonly TypeASN1 AsnType = new TypeASN1("BINARY-LIGHTING-OUTPUT");

        /// <summary>
        /// Konstruktor
        /// </summary>
        protected BACnet_BinaryLightingOutput(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }
    }
}
