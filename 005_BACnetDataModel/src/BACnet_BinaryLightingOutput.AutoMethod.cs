using System;

namespace BACnetDataModel
{
    // Autogenerierte Datei!!!

    /// <summary>
    /// Binary Lighting Output
    /// </summary>
    public partial class BACnet_BinaryLightingOutput : AbstractObject
    {

        /// <summary>
        /// Präsenz-Wert
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingPv GetBACnetPresentValue()
        {
            // The direct cast throws InvalidCastException if the value stored under PresentValue
            // is of another type. The setter below does not check the type.
            return (BACnet_BinaryLightingPv)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        /// <summary>
        /// Präsenz-Wert
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetPresentValue(Object aValue)
        {
            // Accepts any object. Whether the value fits BACnet_BinaryLightingPv is left to
            // SetIndexValue, so the getter can fail later on a mismatched value.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        /// <summary>
        /// Beschreibung
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_CharacterString GetBACnetDescription()
        {
            // Cast to BACnet_CharacterString. A value of another type stored through the untyped
            // setter makes this throw.
            return (BACnet_CharacterString)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        /// <summary>
        /// Beschreibung
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetDescription(Object aValue)
        {
            // Description is optional in the type definition (flag true). This setter still takes
            // any object without checking.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// StatusFlags
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            // Cast to BACnetStatusFlags. A mismatched stored value throws here, not when it was
            // set.
            return (BACnetStatusFlags)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }

        /// <summary>
        /// StatusFlags
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetStatusFlags(Object aValue)
        {
            // No type check is done here. The value must be a BACnetStatusFlags for the getter to
            // succeed.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Verlässlichkeit
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnetReliability GetBACnetReliability()
        {
            // Cast to BACnetReliability. The property is optional, so the stored value may be
            // absent depending on GetIndexValue.
            return (BACnetReliability)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }

        /// <summary>
        /// Verlässlichkeit
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetReliability(Object aValue)
        {
            // Untyped setter. Callers must pass a BACnetReliability to keep the getter working.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// Außerh Betrieb
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            // Cast to BACnet_Boolean. OutOfService is a required field in the type definition.
            return (BACnet_Boolean)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }

        /// <summary>
        /// Außerh Betrieb
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetOutOfService(Object aValue)
        {
            // Any object is accepted. Only a BACnet_Boolean reads back without an exception.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// BlinkWarnEnable
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Boolean GetBACnetBlinkWarnEnable()
        {
            // Cast to BACnet_Boolean. This is a required field.
            return (BACnet_Boolean)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BlinkWarnEnable);
        }

        /// <summary>
        /// BlinkWarnEnable
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetBlinkWarnEnable(Object aValue)
        {
            // Untyped setter. The stored value must be a BACnet_Boolean for the getter.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.BlinkWarnEnable, aValue);
        }

        /// <summary>
        /// EgressTime
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Unsigned GetBACnetEgressTime()
        {
            // Cast to BACnet_Unsigned. This is a required field.
            return (BACnet_Unsigned)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressTime);
        }

        /// <summary>
        /// EgressTime
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEgressTime(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Unsigned or the getter throws.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressTime, aValue);
        }

        /// <summary>
        /// EgressActive
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Boolean GetBACnetEgressActive()
        {
            // Cast to BACnet_Boolean. This is a required field.
            return (BACnet_Boolean)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressActive);
        }

        /// <summary>
        /// EgressActive
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEgressActive(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Boolean.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EgressActive, aValue);
        }

        /// <summary>
        /// FeedbackValue
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingPv GetBACnetFeedbackValue()
        {
            // Uses the same value type as PresentValue and RelinquishDefault, so the three can be
            // compared directly.
            return (BACnet_BinaryLightingPv)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue);
        }

        /// <summary>
        /// FeedbackValue
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetFeedbackValue(Object aValue)
        {
            // Untyped setter. The stored value must be a BACnet_BinaryLightingPv.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FeedbackValue, aValue);
        }

        /// <summary>
        /// PriorityArray
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_PriorityArray GetBACnetPriorityArray()
        {
            // Cast to BACnet_PriorityArray. This is a required field.
            return (BACnet_PriorityArray)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray);
        }

        /// <summary>
        /// PriorityArray
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetPriorityArray(Object aValue)
        {
            // Untyped setter. Pass a BACnet_PriorityArray.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PriorityArray, aValue);
        }

        /// <summary>
        /// RelinquishDefault
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingPv GetBACnetRelinquishDefault()
        {
            // Same value type as PresentValue.
            return (BACnet_BinaryLightingPv)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault);
        }

        /// <summary>
        /// RelinquishDefault
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetRelinquishDefault(Object aValue)
        {
            // Untyped setter. Pass a BACnet_BinaryLightingPv so the getter's cast holds.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RelinquishDefault, aValue);
        }

        /// <summary>
        /// Power
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Real GetBACnetPower()
        {
            // Cast to BACnet_Real. This is an optional field.
            return (BACnet_Real)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Power);
        }

        /// <summary>
        /// Power
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetPower(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Real.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Power, aValue);
        }

        /// <summary>
        /// Polarity
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Polarity GetBACnetPolarity()
        {
            // Cast to BACnet_Polarity. This is an optional field.
            return (BACnet_Polarity)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Polarity);
        }

        /// <summary>
        /// Polarity
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetPolarity(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Polarity.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Polarity, aValue);
        }

        /// <summary>
        /// ElapsedActiveTime
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Unsigned32 GetBACnetElapsedActiveTime()
        {
            // Cast to BACnet_Unsigned32, not BACnet_Unsigned, unlike EgressTime and StrikeCount.
            return (BACnet_Unsigned32)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime);
        }

        /// <summary>
        /// ElapsedActiveTime
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetElapsedActiveTime(Object aValue)
        {
            // Untyped setter. A BACnet_Unsigned here would break the getter's BACnet_Unsigned32
            // cast.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElapsedActiveTime, aValue);
        }

        /// <summary>
        /// TimeOfActiveTimeReset
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_DateTime GetBACnetTimeOfActiveTimeReset()
        {
            // Cast to BACnet_DateTime. This is an optional field.
            return (BACnet_DateTime)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset);
        }

        /// <summary>
        /// TimeOfActiveTimeReset
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetTimeOfActiveTimeReset(Object aValue)
        {
            // Untyped setter. Pass a BACnet_DateTime.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfActiveTimeReset, aValue);
        }

        /// <summary>
        /// StrikeCount
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Unsigned GetBACnetStrikeCount()
        {
            // Cast to BACnet_Unsigned. This is an optional field.
            return (BACnet_Unsigned)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StrikeCount);
        }

        /// <summary>
        /// StrikeCount
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetStrikeCount(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Unsigned.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StrikeCount, aValue);
        }

        /// <summary>
        /// TimeOfStrikeCountReset
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_DateTime GetBACnetTimeOfStrikeCountReset()
        {
            // Cast to BACnet_DateTime. This is an optional field.
            return (BACnet_DateTime)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStrikeCountReset);
        }

        /// <summary>
        /// TimeOfStrikeCountReset
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetTimeOfStrikeCountReset(Object aValue)
        {
            // Untyped setter. Pass a BACnet_DateTime.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeOfStrikeCountReset, aValue);
        }

        /// <summary>
        /// EventDetectionEnable
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            // Cast to BACnet_Boolean. This is an optional field.
            return (BACnet_Boolean)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }

        /// <summary>
        /// EventDetectionEnable
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEventDetectionEnable(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Boolean.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// NotificationClass
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            // Cast to BACnet_Unsigned. This is an optional field.
            return (BACnet_Unsigned)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }

        /// <summary>
        /// NotificationClass
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetNotificationClass(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Unsigned.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// EventEnable
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            // Shares the BACnet_EventTransitionBits type with AckedTransitions.
            return (BACnet_EventTransitionBits)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }

        /// <summary>
        /// EventEnable
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEventEnable(Object aValue)
        {
            // Untyped setter. Pass a BACnet_EventTransitionBits.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// AckedTransitions
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            // Cast to BACnet_EventTransitionBits. The field is registered under identifier 0 in
            // the type definition.
            return (BACnet_EventTransitionBits)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }

        /// <summary>
        /// AckedTransitions
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetAckedTransitions(Object aValue)
        {
            // Untyped setter. Pass a BACnet_EventTransitionBits.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// NotifyType
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            // Cast to BACnet_NotifyType. This is an optional field.
            return (BACnet_NotifyType)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }

        /// <summary>
        /// NotifyType
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetNotifyType(Object aValue)
        {
            // Untyped setter. Pass a BACnet_NotifyType.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// EventTimeStamps
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingOutputEventTimeStamps GetBACnetEventTimeStamps()
        {
            // Uses the array type specific to this object class, not a shared timestamp list.
            return (BACnet_BinaryLightingOutputEventTimeStamps)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }

        /// <summary>
        /// EventTimeStamps
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEventTimeStamps(Object aValue)
        {
            // Untyped setter. Pass a BACnet_BinaryLightingOutputEventTimeStamps.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// EventMessageTexts
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingOutputEventMessageTexts GetBACnetEventMessageTexts()
        {
            // Uses the class-specific array type BACnet_BinaryLightingOutputEventMessageTexts.
            return (BACnet_BinaryLightingOutputEventMessageTexts)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }

        /// <summary>
        /// EventMessageTexts
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEventMessageTexts(Object aValue)
        {
            // Untyped setter. Pass the class-specific message texts type.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// EventMessageTextsConfig
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingOutputEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            // Uses the class-specific config array type.
            return (BACnet_BinaryLightingOutputEventMessageTextsConfig)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }

        /// <summary>
        /// EventMessageTextsConfig
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetEventMessageTextsConfig(Object aValue)
        {
            // Untyped setter. Pass a BACnet_BinaryLightingOutputEventMessageTextsConfig.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// ReliabilityEvaluationInhibit
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            // Cast to BACnet_Boolean. This is an optional field.
            return (BACnet_Boolean)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }

        /// <summary>
        /// ReliabilityEvaluationInhibit
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetReliabilityEvaluationInhibit(Object aValue)
        {
            // Untyped setter. Pass a BACnet_Boolean.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// CurrentCommandPriority
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_OptionalUnsigned GetBACnetCurrentCommandPriority()
        {
            // Cast to BACnet_OptionalUnsigned. The field itself is required even though its type
            // is named optional.
            return (BACnet_OptionalUnsigned)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority);
        }

        /// <summary>
        /// CurrentCommandPriority
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetCurrentCommandPriority(Object aValue)
        {
            // Untyped setter. Pass a BACnet_OptionalUnsigned.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CurrentCommandPriority, aValue);
        }

        /// <summary>
        /// ValueSource
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_ValueSource GetBACnetValueSource()
        {
            // Cast to BACnet_ValueSource. This is an optional field.
            return (BACnet_ValueSource)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource);
        }

        /// <summary>
        /// ValueSource
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetValueSource(Object aValue)
        {
            // Untyped setter. Pass a BACnet_ValueSource.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSource, aValue);
        }

        /// <summary>
        /// ValueSourceArray
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingOutputValueSourceArray GetBACnetValueSourceArray()
        {
            // Uses the class-specific value source array type.
            return (BACnet_BinaryLightingOutputValueSourceArray)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray);
        }

        /// <summary>
        /// ValueSourceArray
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetValueSourceArray(Object aValue)
        {
            // Untyped setter. Pass a BACnet_BinaryLightingOutputValueSourceArray.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ValueSourceArray, aValue);
        }

        /// <summary>
        /// LastCommandTime
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_TimeStamp GetBACnetLastCommandTime()
        {
            // Cast to BACnet_TimeStamp, not BACnet_DateTime.
            return (BACnet_TimeStamp)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime);
        }

        /// <summary>
        /// LastCommandTime
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetLastCommandTime(Object aValue)
        {
            // Untyped setter. Pass a BACnet_TimeStamp.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LastCommandTime, aValue);
        }

        /// <summary>
        /// CommandTimeArray
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingOutputCommandTimeArray GetBACnetCommandTimeArray()
        {
            // Uses the class-specific command time array type.
            return (BACnet_BinaryLightingOutputCommandTimeArray)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray);
        }

        /// <summary>
        /// CommandTimeArray
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetCommandTimeArray(Object aValue)
        {
            // Untyped setter. Pass a BACnet_BinaryLightingOutputCommandTimeArray.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CommandTimeArray, aValue);
        }

        /// <summary>
        /// Tags
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_BinaryLightingOutputTags GetBACnetTags()
        {
            // Uses the class-specific tags type.
            return (BACnet_BinaryLightingOutputTags)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }

        /// <summary>
        /// Tags
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetTags(Object aValue)
        {
            // Untyped setter. Pass a BACnet_BinaryLightingOutputTags.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        /// <summary>
        /// ProfileLocation
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            // Cast to BACnet_CharacterString. This is an optional field.
            return (BACnet_CharacterString)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }

        /// <summary>
        /// ProfileLocation
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetProfileLocation(Object aValue)
        {
            // Untyped setter. Pass a BACnet_CharacterString.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        /// <summary>
        /// ProfileName
        /// </summary>
        /// <returns>Gibt den aktuellen Wert zurück</returns>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            // Cast to BACnet_CharacterString. This is an optional field.
            return (BACnet_CharacterString)base.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// ProfileName
        /// </summary>
        /// <param name="aValue">Der neue Wert</param>
        public void SetBACnetProfileName(Object aValue)
        {
            // Untyped setter. Pass a BACnet_CharacterString.
            base.SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
    }
}
