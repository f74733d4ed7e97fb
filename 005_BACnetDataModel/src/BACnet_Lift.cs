/*
 * Gives a BACnet Lift object a typed interface over the property store it inherits from
 * AbstractObject. Each Get method reads one slot with GetIndexValue, keyed by a
 * BACnet_PropertyIdentifier.EnumChoice member, and casts the result to that slot's BACnet type.
 * Each Set method passes an untyped value to SetIndexValue under the same key. The nested TypeASN1
 * descriptor is built once into the static AsnType field and registers 47 fields, each with a
 * name, a number, the member type's descriptor and an optional flag. The public properties at the
 * end forward to the Get/Set pairs, and their attributes repeat the same tag, optional flag and
 * order for tools that read System.ComponentModel metadata, such as a property grid.
 */
using System;
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// Declares no instance fields. Every value lives in the inherited store reached through
    /// GetIndexValue and SetIndexValue, and the only static state is the AsnType descriptor.
    /// Reading and writing a property therefore costs whatever those two base methods cost.
    /// </summary>
    public class BACnet_Lift : AbstractObject
    {
        #region Constructor/Destructors

        /// <summary>
        /// Protected, so only this class and types derived from it can call it. The parameter is
        /// typed as BACnet_Lift.TypeASN1, so a plain AbstractObject.TypeASN1 is rejected at compile
        /// time. The descriptor is passed unchanged to the base constructor.
        /// </summary>
        protected BACnet_Lift(BACnet_Lift.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reads the Description slot and converts it with an explicit C# cast. If the stored
        /// object has some other type, the cast throws InvalidCastException rather than yielding
        /// null, so whatever was stored under this key must be a BACnet_CharacterString. Every Get
        /// method in this class uses the same read-then-cast pattern and differs only in key and
        /// target type.
        /// </summary>
        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }
        /// <summary>
        /// Takes Object, so the compiler does not check the type of what is stored. This method
        /// adds no null or type check, and the value goes as given to SetIndexValue under the
        /// Description key. The typed Description property calls this with a
        /// BACnet_CharacterString, which keeps the stored value in line with the getter's cast.
        /// </summary>
        public void SetBACnetDescription(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        /// <summary>
        /// StatusFlags is one of the ten fields registered with the optional flag false. The getter
        /// reads required and optional slots in exactly the same way; nothing here enforces
        /// presence.
        /// </summary>
        public BACnetStatusFlags GetBACnetStatusFlags()
        {
            return (BACnetStatusFlags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags);
        }
        /// <summary>
        /// Uses the same untyped hand-off as SetBACnetDescription. If SetIndexValue stores the
        /// value as given, anything that is not a BACnetStatusFlags will make the next
        /// GetBACnetStatusFlags call fail on its cast.
        /// </summary>
        public void SetBACnetStatusFlags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.StatusFlags, aValue);
        }

        /// <summary>
        /// Casts to BACnet_ObjectIdentifier, the same type that HigherDeck and LowerDeck use. Among
        /// these three slots, only the enum key tells them apart.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetElevatorGroup()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElevatorGroup);
        }
        /// <summary>
        /// Because ElevatorGroup, HigherDeck and LowerDeck share a type, storing an identifier
        /// under the wrong one of these three keys compiles and passes every getter's cast.
        /// </summary>
        public void SetBACnetElevatorGroup(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ElevatorGroup, aValue);
        }

        /// <summary>
        /// GroupId, InstallationId, CarPosition and NextStoppingFloor all cast to BACnet_Unsigned8.
        /// A swapped key among these four would not be caught by any cast.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetGroupId()
        {
            return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupId);
        }
        /// <summary>
        /// Must use the same key that GetBACnetGroupId reads. If the two drift apart, values
        /// written here would be invisible to the getter, and this holds for every Get/Set pair
        /// below.
        /// </summary>
        public void SetBACnetGroupId(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.GroupId, aValue);
        }

        /// <summary>
        /// Registered as required, like GroupId. The value comes back as the BACnet_Unsigned8
        /// instance that was stored; no conversion happens here.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetInstallationId()
        {
            return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstallationId);
        }
        /// <summary>
        /// Performs no range or null check of its own. Any bounds on the 8-bit value depend on
        /// BACnet_Unsigned8 or on SetIndexValue.
        /// </summary>
        public void SetBACnetInstallationId(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.InstallationId, aValue);
        }

        /// <summary>
        /// Returns the dedicated BACnet_LiftFloorText type, which TypeASN1 registers as optional.
        /// For an unset slot, the result is whatever GetIndexValue yields, passed through the cast.
        /// </summary>
        public BACnet_LiftFloorText GetBACnetFloorText()
        {
            return (BACnet_LiftFloorText)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FloorText);
        }
        /// <summary>
        /// Writes FloorText under its own key. The value is stored as passed and is not merged with
        /// any existing content.
        /// </summary>
        public void SetBACnetFloorText(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FloorText, aValue);
        }

        /// <summary>
        /// Casts to BACnet_LiftCarDoorText, a type used only by this slot in this class. It is
        /// registered as optional.
        /// </summary>
        public BACnet_LiftCarDoorText GetBACnetCarDoorText()
        {
            return (BACnet_LiftCarDoorText)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorText);
        }
        /// <summary>
        /// Stores the car door text slot. The typed CarDoorText property is the route that
        /// guarantees a BACnet_LiftCarDoorText reaches here.
        /// </summary>
        public void SetBACnetCarDoorText(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorText, aValue);
        }

        /// <summary>
        /// Reads AssignedLandingCalls, an optional slot with its own
        /// BACnet_LiftAssignedLandingCalls type.
        /// </summary>
        public BACnet_LiftAssignedLandingCalls GetBACnetAssignedLandingCalls()
        {
            return (BACnet_LiftAssignedLandingCalls)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AssignedLandingCalls);
        }
        /// <summary>
        /// Replaces the whole AssignedLandingCalls value. This method offers no per-entry update;
        /// any element-level change has to be made on the object returned by the getter or by
        /// storing a new one.
        /// </summary>
        public void SetBACnetAssignedLandingCalls(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AssignedLandingCalls, aValue);
        }

        /// <summary>
        /// Casts to BACnet_LiftMakingCarCall. MakingCarCall and RegisteredCarCall are separate
        /// slots with separate types, so their values cannot be swapped without a cast failure.
        /// </summary>
        public BACnet_LiftMakingCarCall GetBACnetMakingCarCall()
        {
            return (BACnet_LiftMakingCarCall)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MakingCarCall);
        }
        /// <summary>
        /// Writes MakingCarCall. The value is stored as given under the MakingCarCall key and is
        /// not checked against RegisteredCarCall.
        /// </summary>
        public void SetBACnetMakingCarCall(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.MakingCarCall, aValue);
        }

        /// <summary>
        /// Reads RegisteredCarCall, registered as optional with the BACnet_LiftRegisteredCarCall
        /// type.
        /// </summary>
        public BACnet_LiftRegisteredCarCall GetBACnetRegisteredCarCall()
        {
            return (BACnet_LiftRegisteredCarCall)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RegisteredCarCall);
        }
        /// <summary>
        /// Stores under RegisteredCarCall. Like every setter here, it returns nothing and reports
        /// no failure itself; any error would come from SetIndexValue.
        /// </summary>
        public void SetBACnetRegisteredCarCall(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.RegisteredCarCall, aValue);
        }

        /// <summary>
        /// CarPosition is required and shares BACnet_Unsigned8 with NextStoppingFloor. A position
        /// value stored under the wrong key would still pass this cast.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetCarPosition()
        {
            return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarPosition);
        }
        /// <summary>
        /// Writes the current car position slot. This method makes no comparison with
        /// NextStoppingFloor or with FloorText.
        /// </summary>
        public void SetBACnetCarPosition(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarPosition, aValue);
        }

        /// <summary>
        /// CarMovingDirection and CarAssignedDirection both cast to BACnet_LiftCarDirection. This
        /// one is required, while the assigned direction is optional.
        /// </summary>
        public BACnet_LiftCarDirection GetBACnetCarMovingDirection()
        {
            return (BACnet_LiftCarDirection)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarMovingDirection);
        }
        /// <summary>
        /// Stores the moving direction. Writing it has no effect on CarAssignedDirection; the two
        /// slots are independent in this class.
        /// </summary>
        public void SetBACnetCarMovingDirection(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarMovingDirection, aValue);
        }

        /// <summary>
        /// Reads the optional CarAssignedDirection slot with the same cast as the moving direction.
        /// Only the key differs between the two getters.
        /// </summary>
        public BACnet_LiftCarDirection GetBACnetCarAssignedDirection()
        {
            return (BACnet_LiftCarDirection)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarAssignedDirection);
        }
        /// <summary>
        /// Stores the assigned direction under its own key, separate from the moving direction.
        /// </summary>
        public void SetBACnetCarAssignedDirection(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarAssignedDirection, aValue);
        }

        /// <summary>
        /// Casts to BACnet_LiftCarDoorStatus. This slot is required, unlike LandingDoorStatus,
        /// which is optional and has a different type.
        /// </summary>
        public BACnet_LiftCarDoorStatus GetBACnetCarDoorStatus()
        {
            return (BACnet_LiftCarDoorStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorStatus);
        }
        /// <summary>
        /// Writes CarDoorStatus. No link to CarDoorCommand is enforced here, so status and command
        /// can be set independently.
        /// </summary>
        public void SetBACnetCarDoorStatus(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorStatus, aValue);
        }

        /// <summary>
        /// The method names use the plural CarDoorCommands, but the enum key, the AddField name and
        /// the public property are all singular CarDoorCommand. Searches for this field need both
        /// spellings.
        /// </summary>
        public BACnet_LiftCarDoorCommands GetBACnetCarDoorCommands()
        {
            return (BACnet_LiftCarDoorCommands)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorCommand);
        }
        /// <summary>
        /// Writes under EnumChoice.CarDoorCommand, the same singular key the getter reads, so the
        /// pair stays consistent despite the plural method name.
        /// </summary>
        public void SetBACnetCarDoorCommands(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorCommand, aValue);
        }

        /// <summary>
        /// CarDoorZone is an optional BACnet_Boolean. Its type is shared with PassengerAlarm,
        /// OutOfService and the inhibit flags, so only the key separates them.
        /// </summary>
        public BACnet_Boolean GetBACnetCarDoorZone()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorZone);
        }
        /// <summary>
        /// Stores the door-zone flag as given. A BACnet_Boolean meant for another flag would be
        /// accepted here without complaint.
        /// </summary>
        public void SetBACnetCarDoorZone(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDoorZone, aValue);
        }

        /// <summary>
        /// Reads CarMode, an optional slot with its own BACnet_LiftCarMode type.
        /// </summary>
        public BACnet_LiftCarMode GetBACnetCarMode()
        {
            return (BACnet_LiftCarMode)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarMode);
        }
        /// <summary>
        /// Stores CarMode. This method does not touch OutOfService or Reliability.
        /// </summary>
        public void SetBACnetCarMode(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarMode, aValue);
        }

        /// <summary>
        /// CarLoad is an optional BACnet_Real. Its unit lives in the separate CarLoadUnits slot and
        /// is not attached to this value.
        /// </summary>
        public BACnet_Real GetBACnetCarLoad()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarLoad);
        }
        /// <summary>
        /// Writes the load value only. Keeping CarLoadUnits consistent with it is up to the caller,
        /// because this method does not read or update the unit slot.
        /// </summary>
        public void SetBACnetCarLoad(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarLoad, aValue);
        }

        /// <summary>
        /// Reads the unit that goes with CarLoad as a BACnet_EngineeringUnits.
        /// </summary>
        public BACnet_EngineeringUnits GetBACnetCarLoadUnits()
        {
            return (BACnet_EngineeringUnits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarLoadUnits);
        }
        /// <summary>
        /// Stores the load unit. It is independent of CarLoad, so changing one does not convert or
        /// clear the other.
        /// </summary>
        public void SetBACnetCarLoadUnits(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarLoadUnits, aValue);
        }

        /// <summary>
        /// NextStoppingFloor is optional and shares BACnet_Unsigned8 with CarPosition, GroupId and
        /// InstallationId.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetNextStoppingFloor()
        {
            return (BACnet_Unsigned8)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NextStoppingFloor);
        }
        /// <summary>
        /// Stores the next stopping floor, with no check of its own against CarPosition or
        /// FloorText.
        /// </summary>
        public void SetBACnetNextStoppingFloor(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NextStoppingFloor, aValue);
        }

        /// <summary>
        /// PassengerAlarm is one of the required BACnet_Boolean slots.
        /// </summary>
        public BACnet_Boolean GetBACnetPassengerAlarm()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassengerAlarm);
        }
        /// <summary>
        /// Writes the passenger alarm flag. Nothing in this class raises events or changes
        /// EventState as a result.
        /// </summary>
        public void SetBACnetPassengerAlarm(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PassengerAlarm, aValue);
        }

        /// <summary>
        /// TimeDelay and TimeDelayNormal both cast to BACnet_Unsigned rather than BACnet_Unsigned8,
        /// so they carry a different type from the floor and id fields.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelay()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay);
        }
        /// <summary>
        /// Stores TimeDelay. The method does not copy the value into TimeDelayNormal.
        /// </summary>
        public void SetBACnetTimeDelay(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelay, aValue);
        }

        /// <summary>
        /// Reads TimeDelayNormal, an optional BACnet_Unsigned slot kept separate from TimeDelay.
        /// </summary>
        public BACnet_Unsigned GetBACnetTimeDelayNormal()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal);
        }
        /// <summary>
        /// Stores TimeDelayNormal independently of TimeDelay.
        /// </summary>
        public void SetBACnetTimeDelayNormal(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.TimeDelayNormal, aValue);
        }

        /// <summary>
        /// EnergyMeter is an optional BACnet_Real. The separate EnergyMeterRef slot holds a
        /// reference, and this getter does not follow it.
        /// </summary>
        public BACnet_Real GetBACnetEnergyMeter()
        {
            return (BACnet_Real)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeter);
        }
        /// <summary>
        /// Stores the meter value itself. Nothing here reconciles it with the object named by
        /// EnergyMeterRef.
        /// </summary>
        public void SetBACnetEnergyMeter(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeter, aValue);
        }

        /// <summary>
        /// Casts to BACnet_DeviceObjectReference. This is the only slot in this class with that
        /// type.
        /// </summary>
        public BACnet_DeviceObjectReference GetBACnetEnergyMeterRef()
        {
            return (BACnet_DeviceObjectReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeterRef);
        }
        /// <summary>
        /// Stores the meter reference and does not resolve or validate it.
        /// </summary>
        public void SetBACnetEnergyMeterRef(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EnergyMeterRef, aValue);
        }

        /// <summary>
        /// Reliability is an optional BACnetReliability. Note that this type name and
        /// BACnetStatusFlags and BACnetEventState have no underscore after BACnet, unlike most
        /// types here.
        /// </summary>
        public BACnetReliability GetBACnetReliability()
        {
            return (BACnetReliability)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability);
        }
        /// <summary>
        /// Stores Reliability. Setting ReliabilityEvaluationInhibit does not alter this slot in
        /// this class, and the reverse also holds.
        /// </summary>
        public void SetBACnetReliability(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Reliability, aValue);
        }

        /// <summary>
        /// OutOfService is a required BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetOutOfService()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService);
        }
        /// <summary>
        /// Stores the out-of-service flag. Its effect on other slots, if any, is not handled in
        /// this class.
        /// </summary>
        public void SetBACnetOutOfService(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.OutOfService, aValue);
        }

        /// <summary>
        /// Reads CarDriveStatus, an optional slot with its own BACnet_LiftCarDriveStatus type.
        /// </summary>
        public BACnet_LiftCarDriveStatus GetBACnetCarDriveStatus()
        {
            return (BACnet_LiftCarDriveStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDriveStatus);
        }
        /// <summary>
        /// Stores CarDriveStatus as given under its key.
        /// </summary>
        public void SetBACnetCarDriveStatus(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.CarDriveStatus, aValue);
        }

        /// <summary>
        /// FaultSignals is required and uses BACnet_LiftFaultSignals, a type used by no other slot
        /// here.
        /// </summary>
        public BACnet_LiftFaultSignals GetBACnetFaultSignals()
        {
            return (BACnet_LiftFaultSignals)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultSignals);
        }
        /// <summary>
        /// Replaces the FaultSignals value as a whole.
        /// </summary>
        public void SetBACnetFaultSignals(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.FaultSignals, aValue);
        }

        /// <summary>
        /// Reads LandingDoorStatus, optional and typed BACnet_LiftLandingDoorStatus, distinct from
        /// the required CarDoorStatus.
        /// </summary>
        public BACnet_LiftLandingDoorStatus GetBACnetLandingDoorStatus()
        {
            return (BACnet_LiftLandingDoorStatus)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LandingDoorStatus);
        }
        /// <summary>
        /// Stores the landing door status. It is not derived from or synchronised with
        /// CarDoorStatus.
        /// </summary>
        public void SetBACnetLandingDoorStatus(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LandingDoorStatus, aValue);
        }

        /// <summary>
        /// HigherDeck and LowerDeck are optional BACnet_ObjectIdentifier slots that share
        /// ElevatorGroup's type.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetHigherDeck()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HigherDeck);
        }
        /// <summary>
        /// Stores the HigherDeck identifier. Nothing checks that it differs from LowerDeck or from
        /// ElevatorGroup.
        /// </summary>
        public void SetBACnetHigherDeck(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.HigherDeck, aValue);
        }

        /// <summary>
        /// Reads LowerDeck with the same cast as HigherDeck; only the key differs.
        /// </summary>
        public BACnet_ObjectIdentifier GetBACnetLowerDeck()
        {
            return (BACnet_ObjectIdentifier)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowerDeck);
        }
        /// <summary>
        /// Stores the LowerDeck identifier under its own key.
        /// </summary>
        public void SetBACnetLowerDeck(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.LowerDeck, aValue);
        }

        /// <summary>
        /// EventDetectionEnable opens the group of optional event-reporting slots that runs through
        /// EventAlgorithmInhibit.
        /// </summary>
        public BACnet_Boolean GetBACnetEventDetectionEnable()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable);
        }
        /// <summary>
        /// Stores the detection flag. This class does not gate any other slot on its value.
        /// </summary>
        public void SetBACnetEventDetectionEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventDetectionEnable, aValue);
        }

        /// <summary>
        /// NotificationClass casts to BACnet_Unsigned, the same type as the two time delays.
        /// </summary>
        public BACnet_Unsigned GetBACnetNotificationClass()
        {
            return (BACnet_Unsigned)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass);
        }
        /// <summary>
        /// Stores the notification class value without validating it.
        /// </summary>
        public void SetBACnetNotificationClass(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotificationClass, aValue);
        }

        /// <summary>
        /// EventEnable and AckedTransitions both cast to BACnet_EventTransitionBits, so values for
        /// the two can be stored under either key without a cast failure.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetEventEnable()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable);
        }
        /// <summary>
        /// Stores EventEnable. It does not modify AckedTransitions or EventState.
        /// </summary>
        public void SetBACnetEventEnable(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventEnable, aValue);
        }

        /// <summary>
        /// Reads EventState as a BACnetEventState.
        /// </summary>
        public BACnetEventState GetBACnetEventState()
        {
            return (BACnetEventState)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState);
        }
        /// <summary>
        /// Stores EventState directly. No transition logic or time-stamp update happens in this
        /// class.
        /// </summary>
        public void SetBACnetEventState(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventState, aValue);
        }

        /// <summary>
        /// Reads AckedTransitions, which TypeASN1 registers with the number 0.
        /// </summary>
        public BACnet_EventTransitionBits GetBACnetAckedTransitions()
        {
            return (BACnet_EventTransitionBits)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions);
        }
        /// <summary>
        /// Stores AckedTransitions as a whole value.
        /// </summary>
        public void SetBACnetAckedTransitions(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.AckedTransitions, aValue);
        }

        /// <summary>
        /// Reads NotifyType, an optional BACnet_NotifyType.
        /// </summary>
        public BACnet_NotifyType GetBACnetNotifyType()
        {
            return (BACnet_NotifyType)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType);
        }
        /// <summary>
        /// Stores NotifyType as given.
        /// </summary>
        public void SetBACnetNotifyType(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.NotifyType, aValue);
        }

        /// <summary>
        /// Casts to BACnet_LiftEventTimeStamps, a lift-specific type for this slot.
        /// </summary>
        public BACnet_LiftEventTimeStamps GetBACnetEventTimeStamps()
        {
            return (BACnet_LiftEventTimeStamps)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps);
        }
        /// <summary>
        /// Replaces the stored time-stamp value. EventState changes do not update it from within
        /// this class.
        /// </summary>
        public void SetBACnetEventTimeStamps(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventTimeStamps, aValue);
        }

        /// <summary>
        /// Reads EventMessageTexts. Its configuration is kept in the separate
        /// EventMessageTextsConfig slot.
        /// </summary>
        public BACnet_LiftEventMessageTexts GetBACnetEventMessageTexts()
        {
            return (BACnet_LiftEventMessageTexts)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts);
        }
        /// <summary>
        /// Stores the message texts without consulting EventMessageTextsConfig.
        /// </summary>
        public void SetBACnetEventMessageTexts(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTexts, aValue);
        }

        /// <summary>
        /// Reads the message text configuration as a BACnet_LiftEventMessageTextsConfig.
        /// </summary>
        public BACnet_LiftEventMessageTextsConfig GetBACnetEventMessageTextsConfig()
        {
            return (BACnet_LiftEventMessageTextsConfig)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig);
        }
        /// <summary>
        /// Stores the configuration only. Existing EventMessageTexts are left as they are.
        /// </summary>
        public void SetBACnetEventMessageTextsConfig(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventMessageTextsConfig, aValue);
        }

        /// <summary>
        /// EventAlgorithmInhibitRef is a BACnet_ObjectPropertyReference. The getter returns the
        /// reference and does not read the property it points to.
        /// </summary>
        public BACnet_ObjectPropertyReference GetBACnetEventAlgorithmInhibitRef()
        {
            return (BACnet_ObjectPropertyReference)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef);
        }
        /// <summary>
        /// Stores the inhibit reference. Its target is not checked here.
        /// </summary>
        public void SetBACnetEventAlgorithmInhibitRef(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibitRef, aValue);
        }

        /// <summary>
        /// Reads the EventAlgorithmInhibit flag directly from its own slot, not through
        /// EventAlgorithmInhibitRef.
        /// </summary>
        public BACnet_Boolean GetBACnetEventAlgorithmInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit);
        }
        /// <summary>
        /// Stores the inhibit flag independently of the reference slot.
        /// </summary>
        public void SetBACnetEventAlgorithmInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.EventAlgorithmInhibit, aValue);
        }

        /// <summary>
        /// ReliabilityEvaluationInhibit is an optional BACnet_Boolean.
        /// </summary>
        public BACnet_Boolean GetBACnetReliabilityEvaluationInhibit()
        {
            return (BACnet_Boolean)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit);
        }
        /// <summary>
        /// Stores the reliability inhibit flag.
        /// </summary>
        public void SetBACnetReliabilityEvaluationInhibit(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ReliabilityEvaluationInhibit, aValue);
        }

        /// <summary>
        /// Tags is optional and typed BACnet_LiftTags.
        /// </summary>
        public BACnet_LiftTags GetBACnetTags()
        {
            return (BACnet_LiftTags)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags);
        }
        /// <summary>
        /// Replaces the whole Tags value.
        /// </summary>
        public void SetBACnetTags(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Tags, aValue);
        }

        /// <summary>
        /// ProfileLocation and ProfileName both cast to BACnet_CharacterString, like Description.
        /// These three slots differ only by key.
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileLocation()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation);
        }
        /// <summary>
        /// Stores ProfileLocation. A string meant for ProfileName or Description would pass the
        /// getter's cast if stored here by mistake.
        /// </summary>
        public void SetBACnetProfileLocation(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileLocation, aValue);
        }

        /// <summary>
        /// ProfileName is the last slot registered in TypeASN1 and the last in PropertyOrder (50).
        /// </summary>
        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString)GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }
        /// <summary>
        /// Stores ProfileName as given under its key.
        /// </summary>
        public void SetBACnetProfileName(Object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }
        #endregion

        /// <summary>
        /// Created when BACnet_Lift's static fields are initialized, so the field table is built
        /// once and shared by every reader of AsnType. The string "LIFT" is passed as the
        /// descriptor's aClassName.
        /// </summary>
        public static readonly BACnet_Lift.TypeASN1 AsnType = new BACnet_Lift.TypeASN1("LIFT");
        /// <summary>
        /// Extends AbstractObject.TypeASN1 with this object's field list. It is public and not
        /// sealed, so a derived descriptor can chain to this constructor and inherit all 47
        /// registrations.
        /// </summary>
        public class TypeASN1 : AbstractObject.TypeASN1
        {
            /// <summary>
            /// Fields are registered in a fixed order, and the PropertyOrder attributes follow it
            /// one for one from 4 to 50. Adding a field means adding an AddField call, a Get/Set
            /// pair on an EnumChoice key, and an attributed property, all agreeing on name, number,
            /// type and optional flag.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Arguments are the field name, a number that equals the BACnetTag on the matching
                // property, the member type's static AsnType descriptor, and a flag that is true
                // exactly where the property carries BACnetOptional(true). Reading
                // BACnet_CharacterString.AsnType here makes that type's static initialization run
                // first if it has not already.
                AddField("Description", 28, BACnet_CharacterString.AsnType, true);
                // First of the ten fields registered with false: StatusFlags, ElevatorGroup,
                // GroupId, InstallationId, CarPosition, CarMovingDirection, CarDoorStatus,
                // PassengerAlarm, OutOfService and FaultSignals. None of their properties carries
                // BACnetOptional or a "*" display name.
                AddField("StatusFlags", 111, BACnetStatusFlags.AsnType, false);
                AddField("ElevatorGroup", 459, BACnet_ObjectIdentifier.AsnType, false);
                AddField("GroupId", 465, BACnet_Unsigned8.AsnType, false);
                AddField("InstallationId", 469, BACnet_Unsigned8.AsnType, false);
                // FloorText, CarDoorText, AssignedLandingCalls, MakingCarCall and
                // RegisteredCarCall each pass a dedicated BACnet_Lift* descriptor rather than a
                // shared one.
                AddField("FloorText", 464, BACnet_LiftFloorText.AsnType, true);
                AddField("CarDoorText", 451, BACnet_LiftCarDoorText.AsnType, true);
                AddField("AssignedLandingCalls", 447, BACnet_LiftAssignedLandingCalls.AsnType, true);
                AddField("MakingCarCall", 475, BACnet_LiftMakingCarCall.AsnType, true);
                AddField("RegisteredCarCall", 480, BACnet_LiftRegisteredCarCall.AsnType, true);
                // CarPosition and CarMovingDirection are registered as required, while
                // CarAssignedDirection shares the BACnet_LiftCarDirection descriptor but is
                // optional. The flag belongs to each field, not to the type.
                AddField("CarPosition", 458, BACnet_Unsigned8.AsnType, false);
                AddField("CarMovingDirection", 457, BACnet_LiftCarDirection.AsnType, false);
                AddField("CarAssignedDirection", 448, BACnet_LiftCarDirection.AsnType, true);
                AddField("CarDoorStatus", 450, BACnet_LiftCarDoorStatus.AsnType, false);
                // The name here is the singular CarDoorCommand, matching the enum key and the
                // property; only the Get/Set methods use the plural.
                AddField("CarDoorCommand", 449, BACnet_LiftCarDoorCommands.AsnType, true);
                AddField("CarDoorZone", 452, BACnet_Boolean.AsnType, true);
                AddField("CarMode", 456, BACnet_LiftCarMode.AsnType, true);
                // CarLoad and CarLoadUnits are registered as two independent optional fields.
                // Nothing in the descriptor ties the unit to the value.
                AddField("CarLoad", 454, BACnet_Real.AsnType, true);
                AddField("CarLoadUnits", 455, BACnet_EngineeringUnits.AsnType, true);
                AddField("NextStoppingFloor", 476, BACnet_Unsigned8.AsnType, true);
                AddField("PassengerAlarm", 478, BACnet_Boolean.AsnType, false);
                // TimeDelay and TimeDelayNormal pass BACnet_Unsigned.AsnType, not
                // BACnet_Unsigned8.AsnType as the floor and id fields do.
                AddField("TimeDelay", 113, BACnet_Unsigned.AsnType, true);
                AddField("TimeDelayNormal", 356, BACnet_Unsigned.AsnType, true);
                AddField("EnergyMeter", 460, BACnet_Real.AsnType, true);
                AddField("EnergyMeterRef", 461, BACnet_DeviceObjectReference.AsnType, true);
                // Reliability passes BACnetReliability.AsnType, one of the descriptors whose type
                // name has no underscore after BACnet.
                AddField("Reliability", 103, BACnetReliability.AsnType, true);
                AddField("OutOfService", 81, BACnet_Boolean.AsnType, false);
                AddField("CarDriveStatus", 453, BACnet_LiftCarDriveStatus.AsnType, true);
                AddField("FaultSignals", 463, BACnet_LiftFaultSignals.AsnType, false);
                AddField("LandingDoorStatus", 472, BACnet_LiftLandingDoorStatus.AsnType, true);
                AddField("HigherDeck", 468, BACnet_ObjectIdentifier.AsnType, true);
                AddField("LowerDeck", 473, BACnet_ObjectIdentifier.AsnType, true);
                AddField("EventDetectionEnable", 353, BACnet_Boolean.AsnType, true);
                AddField("NotificationClass", 17, BACnet_Unsigned.AsnType, true);
                AddField("EventEnable", 35, BACnet_EventTransitionBits.AsnType, true);
                AddField("EventState", 36, BACnetEventState.AsnType, true);
                // The number 0 is passed here just as the other numbers are, and it agrees with
                // BACnetTag(0) on the AckedTransitions property.
                AddField("AckedTransitions", 0, BACnet_EventTransitionBits.AsnType, true);
                AddField("NotifyType", 72, BACnet_NotifyType.AsnType, true);
                // EventTimeStamps, EventMessageTexts and EventMessageTextsConfig each use a
                // lift-specific descriptor type.
                AddField("EventTimeStamps", 130, BACnet_LiftEventTimeStamps.AsnType, true);
                AddField("EventMessageTexts", 351, BACnet_LiftEventMessageTexts.AsnType, true);
                AddField("EventMessageTextsConfig", 352, BACnet_LiftEventMessageTextsConfig.AsnType, true);
                // EventAlgorithmInhibitRef and EventAlgorithmInhibit are registered as separate
                // fields with different descriptors, in the order the properties also follow.
                AddField("EventAlgorithmInhibitRef", 355, BACnet_ObjectPropertyReference.AsnType, true);
                AddField("EventAlgorithmInhibit", 354, BACnet_Boolean.AsnType, true);
                AddField("ReliabilityEvaluationInhibit", 357, BACnet_Boolean.AsnType, true);
                AddField("Tags", 486, BACnet_LiftTags.AsnType, true);
                AddField("ProfileLocation", 485, BACnet_CharacterString.AsnType, true);
                // Last registration, so it corresponds to PropertyOrder 50. A new field appended
                // after it would take order 51.
                AddField("ProfileName", 168, BACnet_CharacterString.AsnType, true);
            }
        }
        #region BACnet properties
        /// <summary>
        /// Each property in this region only forwards to its Get/Set pair, so it reads and writes
        /// the same store slot. BACnetTag repeats the AddField number. BACnetOptional(true) and the
        /// "*" suffix on DisplayName appear on exactly the fields registered with true.
        /// RefreshProperties.All tells a property grid to re-query every property after this one
        /// changes.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Description")]
        [BACnetTag(28)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Description*")]
        [PropertyOrder((int)4)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get
            {
                return GetBACnetDescription();
            }
            set
            {
                SetBACnetDescription(value);
            }
        }
        /// <summary>
        /// Required field, so there is no BACnetOptional attribute and no DisplayName. A property
        /// grid falls back to the property name itself, without the "*" marker.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("StatusFlags")]
        [BACnetTag(111)]
        [PropertyOrder((int)5)]
        [System.ComponentModel.Description("BACnet Type = BACnetStatusFlags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetStatusFlags StatusFlags
        {
            get
            {
                return GetBACnetStatusFlags();
            }
            set
            {
                SetBACnetStatusFlags(value);
            }
        }
        /// <summary>
        /// Required, order 6. It shares BACnet_ObjectIdentifier with HigherDeck and LowerDeck, so
        /// the Description attribute text is the same for all three.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ElevatorGroup")]
        [BACnetTag(459)]
        [PropertyOrder((int)6)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier ElevatorGroup
        {
            get
            {
                return GetBACnetElevatorGroup();
            }
            set
            {
                SetBACnetElevatorGroup(value);
            }
        }
        /// <summary>
        /// Required, order 7. The setter passes the typed BACnet_Unsigned8 on to the untyped
        /// SetBACnetGroupId.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("GroupId")]
        [BACnetTag(465)]
        [PropertyOrder((int)7)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned8 GroupId
        {
            get
            {
                return GetBACnetGroupId();
            }
            set
            {
                SetBACnetGroupId(value);
            }
        }
        /// <summary>
        /// Required, order 8, tag 469, the same number registered for InstallationId in TypeASN1.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("InstallationId")]
        [BACnetTag(469)]
        [PropertyOrder((int)8)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned8 InstallationId
        {
            get
            {
                return GetBACnetInstallationId();
            }
            set
            {
                SetBACnetInstallationId(value);
            }
        }
        /// <summary>
        /// Optional, so DisplayName adds "*". The order 9 follows immediately after the four
        /// required fields above it.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("FloorText")]
        [BACnetTag(464)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("FloorText*")]
        [PropertyOrder((int)9)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftFloorText")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftFloorText FloorText
        {
            get
            {
                return GetBACnetFloorText();
            }
            set
            {
                SetBACnetFloorText(value);
            }
        }
        /// <summary>
        /// Optional car door text, order 10, forwarding to the BACnet_LiftCarDoorText accessors.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarDoorText")]
        [BACnetTag(451)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarDoorText*")]
        [PropertyOrder((int)10)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarDoorText")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarDoorText CarDoorText
        {
            get
            {
                return GetBACnetCarDoorText();
            }
            set
            {
                SetBACnetCarDoorText(value);
            }
        }
        /// <summary>
        /// Optional, order 11. Assigning a new value replaces the whole AssignedLandingCalls object
        /// in the store.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AssignedLandingCalls")]
        [BACnetTag(447)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AssignedLandingCalls*")]
        [PropertyOrder((int)11)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftAssignedLandingCalls")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftAssignedLandingCalls AssignedLandingCalls
        {
            get
            {
                return GetBACnetAssignedLandingCalls();
            }
            set
            {
                SetBACnetAssignedLandingCalls(value);
            }
        }
        /// <summary>
        /// Optional, order 12, tag 475.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("MakingCarCall")]
        [BACnetTag(475)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("MakingCarCall*")]
        [PropertyOrder((int)12)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftMakingCarCall")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftMakingCarCall MakingCarCall
        {
            get
            {
                return GetBACnetMakingCarCall();
            }
            set
            {
                SetBACnetMakingCarCall(value);
            }
        }
        /// <summary>
        /// Optional, order 13, tag 480. It is the last of the lift-specific call and text fields.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("RegisteredCarCall")]
        [BACnetTag(480)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("RegisteredCarCall*")]
        [PropertyOrder((int)13)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftRegisteredCarCall")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftRegisteredCarCall RegisteredCarCall
        {
            get
            {
                return GetBACnetRegisteredCarCall();
            }
            set
            {
                SetBACnetRegisteredCarCall(value);
            }
        }
        /// <summary>
        /// Required, order 14. It is the first of the car state fields and carries no "*" marker.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarPosition")]
        [BACnetTag(458)]
        [PropertyOrder((int)14)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned8 CarPosition
        {
            get
            {
                return GetBACnetCarPosition();
            }
            set
            {
                SetBACnetCarPosition(value);
            }
        }
        /// <summary>
        /// Required moving direction, order 15. It shares BACnet_LiftCarDirection with the optional
        /// CarAssignedDirection below.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarMovingDirection")]
        [BACnetTag(457)]
        [PropertyOrder((int)15)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarDirection")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarDirection CarMovingDirection
        {
            get
            {
                return GetBACnetCarMovingDirection();
            }
            set
            {
                SetBACnetCarMovingDirection(value);
            }
        }
        /// <summary>
        /// Optional assigned direction, order 16, marked with "*" unlike CarMovingDirection.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarAssignedDirection")]
        [BACnetTag(448)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarAssignedDirection*")]
        [PropertyOrder((int)16)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarDirection")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarDirection CarAssignedDirection
        {
            get
            {
                return GetBACnetCarAssignedDirection();
            }
            set
            {
                SetBACnetCarAssignedDirection(value);
            }
        }
        /// <summary>
        /// Required door status, order 17, with no DisplayName attribute.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarDoorStatus")]
        [BACnetTag(450)]
        [PropertyOrder((int)17)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarDoorStatus")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarDoorStatus CarDoorStatus
        {
            get
            {
                return GetBACnetCarDoorStatus();
            }
            set
            {
                SetBACnetCarDoorStatus(value);
            }
        }
        /// <summary>
        /// The property name matches the enum key CarDoorCommand, but its accessors call
        /// GetBACnetCarDoorCommands and SetBACnetCarDoorCommands.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarDoorCommand")]
        [BACnetTag(449)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarDoorCommand*")]
        [PropertyOrder((int)18)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarDoorCommands")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarDoorCommands CarDoorCommand
        {
            get
            {
                return GetBACnetCarDoorCommands();
            }
            set
            {
                SetBACnetCarDoorCommands(value);
            }
        }
        /// <summary>
        /// Optional door-zone flag, order 19, typed BACnet_Boolean.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarDoorZone")]
        [BACnetTag(452)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarDoorZone*")]
        [PropertyOrder((int)19)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean CarDoorZone
        {
            get
            {
                return GetBACnetCarDoorZone();
            }
            set
            {
                SetBACnetCarDoorZone(value);
            }
        }
        /// <summary>
        /// Optional mode, order 20.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarMode")]
        [BACnetTag(456)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarMode*")]
        [PropertyOrder((int)20)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarMode")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarMode CarMode
        {
            get
            {
                return GetBACnetCarMode();
            }
            set
            {
                SetBACnetCarMode(value);
            }
        }
        /// <summary>
        /// Optional load value, order 21. Its units are shown as the separate CarLoadUnits property
        /// next in order.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarLoad")]
        [BACnetTag(454)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarLoad*")]
        [PropertyOrder((int)21)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real CarLoad
        {
            get
            {
                return GetBACnetCarLoad();
            }
            set
            {
                SetBACnetCarLoad(value);
            }
        }
        /// <summary>
        /// Optional load unit, order 22, directly after CarLoad so a property grid can list the two
        /// together when sorted by PropertyOrder.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarLoadUnits")]
        [BACnetTag(455)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarLoadUnits*")]
        [PropertyOrder((int)22)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EngineeringUnits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EngineeringUnits CarLoadUnits
        {
            get
            {
                return GetBACnetCarLoadUnits();
            }
            set
            {
                SetBACnetCarLoadUnits(value);
            }
        }
        /// <summary>
        /// Optional, order 23, tag 476.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NextStoppingFloor")]
        [BACnetTag(476)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NextStoppingFloor*")]
        [PropertyOrder((int)23)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned8")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned8 NextStoppingFloor
        {
            get
            {
                return GetBACnetNextStoppingFloor();
            }
            set
            {
                SetBACnetNextStoppingFloor(value);
            }
        }
        /// <summary>
        /// Required alarm flag, order 24. It has no "*" suffix, so the grid shows the plain name.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("PassengerAlarm")]
        [BACnetTag(478)]
        [PropertyOrder((int)24)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean PassengerAlarm
        {
            get
            {
                return GetBACnetPassengerAlarm();
            }
            set
            {
                SetBACnetPassengerAlarm(value);
            }
        }
        /// <summary>
        /// Optional, order 25, typed BACnet_Unsigned.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("TimeDelay")]
        [BACnetTag(113)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelay*")]
        [PropertyOrder((int)25)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelay
        {
            get
            {
                return GetBACnetTimeDelay();
            }
            set
            {
                SetBACnetTimeDelay(value);
            }
        }
        /// <summary>
        /// Optional, order 26. It is paired in order with TimeDelay but stored separately.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("TimeDelayNormal")]
        [BACnetTag(356)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("TimeDelayNormal*")]
        [PropertyOrder((int)26)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned TimeDelayNormal
        {
            get
            {
                return GetBACnetTimeDelayNormal();
            }
            set
            {
                SetBACnetTimeDelayNormal(value);
            }
        }
        /// <summary>
        /// Optional meter value, order 27. EnergyMeterRef follows it at order 28.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EnergyMeter")]
        [BACnetTag(460)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EnergyMeter*")]
        [PropertyOrder((int)27)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Real")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Real EnergyMeter
        {
            get
            {
                return GetBACnetEnergyMeter();
            }
            set
            {
                SetBACnetEnergyMeter(value);
            }
        }
        /// <summary>
        /// Optional device object reference, order 28.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EnergyMeterRef")]
        [BACnetTag(461)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EnergyMeterRef*")]
        [PropertyOrder((int)28)]
        [System.ComponentModel.Description("BACnet Type = BACnet_DeviceObjectReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DeviceObjectReference EnergyMeterRef
        {
            get
            {
                return GetBACnetEnergyMeterRef();
            }
            set
            {
                SetBACnetEnergyMeterRef(value);
            }
        }
        /// <summary>
        /// Optional, order 29. The type name in the Description attribute is BACnetReliability,
        /// without the underscore.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Reliability")]
        [BACnetTag(103)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Reliability*")]
        [PropertyOrder((int)29)]
        [System.ComponentModel.Description("BACnet Type = BACnetReliability")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetReliability Reliability
        {
            get
            {
                return GetBACnetReliability();
            }
            set
            {
                SetBACnetReliability(value);
            }
        }
        /// <summary>
        /// Required, order 30, tag 81.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("OutOfService")]
        [BACnetTag(81)]
        [PropertyOrder((int)30)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean OutOfService
        {
            get
            {
                return GetBACnetOutOfService();
            }
            set
            {
                SetBACnetOutOfService(value);
            }
        }
        /// <summary>
        /// Optional drive status, order 31.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("CarDriveStatus")]
        [BACnetTag(453)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("CarDriveStatus*")]
        [PropertyOrder((int)31)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftCarDriveStatus")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftCarDriveStatus CarDriveStatus
        {
            get
            {
                return GetBACnetCarDriveStatus();
            }
            set
            {
                SetBACnetCarDriveStatus(value);
            }
        }
        /// <summary>
        /// Required, order 32. It is the last property without BACnetOptional; everything after it
        /// is optional.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("FaultSignals")]
        [BACnetTag(463)]
        [PropertyOrder((int)32)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftFaultSignals")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftFaultSignals FaultSignals
        {
            get
            {
                return GetBACnetFaultSignals();
            }
            set
            {
                SetBACnetFaultSignals(value);
            }
        }
        /// <summary>
        /// Optional, order 33, distinct in type and tag from CarDoorStatus.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LandingDoorStatus")]
        [BACnetTag(472)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LandingDoorStatus*")]
        [PropertyOrder((int)33)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftLandingDoorStatus")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftLandingDoorStatus LandingDoorStatus
        {
            get
            {
                return GetBACnetLandingDoorStatus();
            }
            set
            {
                SetBACnetLandingDoorStatus(value);
            }
        }
        /// <summary>
        /// Optional, order 34, tag 468.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("HigherDeck")]
        [BACnetTag(468)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("HigherDeck*")]
        [PropertyOrder((int)34)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier HigherDeck
        {
            get
            {
                return GetBACnetHigherDeck();
            }
            set
            {
                SetBACnetHigherDeck(value);
            }
        }
        /// <summary>
        /// Optional, order 35, tag 473.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("LowerDeck")]
        [BACnetTag(473)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("LowerDeck*")]
        [PropertyOrder((int)35)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectIdentifier")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectIdentifier LowerDeck
        {
            get
            {
                return GetBACnetLowerDeck();
            }
            set
            {
                SetBACnetLowerDeck(value);
            }
        }
        /// <summary>
        /// Optional, order 36. It starts the event-reporting properties that run through order 47.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventDetectionEnable")]
        [BACnetTag(353)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventDetectionEnable*")]
        [PropertyOrder((int)36)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventDetectionEnable
        {
            get
            {
                return GetBACnetEventDetectionEnable();
            }
            set
            {
                SetBACnetEventDetectionEnable(value);
            }
        }
        /// <summary>
        /// Optional, order 37, tag 17.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotificationClass")]
        [BACnetTag(17)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotificationClass*")]
        [PropertyOrder((int)37)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Unsigned")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Unsigned NotificationClass
        {
            get
            {
                return GetBACnetNotificationClass();
            }
            set
            {
                SetBACnetNotificationClass(value);
            }
        }
        /// <summary>
        /// Optional, order 38, typed BACnet_EventTransitionBits like AckedTransitions.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventEnable")]
        [BACnetTag(35)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventEnable*")]
        [PropertyOrder((int)38)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits EventEnable
        {
            get
            {
                return GetBACnetEventEnable();
            }
            set
            {
                SetBACnetEventEnable(value);
            }
        }
        /// <summary>
        /// Optional, order 39. Assigning through the property stores the state directly, with no
        /// transition handling in this class.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventState")]
        [BACnetTag(36)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventState*")]
        [PropertyOrder((int)39)]
        [System.ComponentModel.Description("BACnet Type = BACnetEventState")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnetEventState EventState
        {
            get
            {
                return GetBACnetEventState();
            }
            set
            {
                SetBACnetEventState(value);
            }
        }
        /// <summary>
        /// Optional, order 40, with BACnetTag(0) matching the 0 passed to AddField.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("AckedTransitions")]
        [BACnetTag(0)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("AckedTransitions*")]
        [PropertyOrder((int)40)]
        [System.ComponentModel.Description("BACnet Type = BACnet_EventTransitionBits")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_EventTransitionBits AckedTransitions
        {
            get
            {
                return GetBACnetAckedTransitions();
            }
            set
            {
                SetBACnetAckedTransitions(value);
            }
        }
        /// <summary>
        /// Optional, order 41, tag 72.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("NotifyType")]
        [BACnetTag(72)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("NotifyType*")]
        [PropertyOrder((int)41)]
        [System.ComponentModel.Description("BACnet Type = BACnet_NotifyType")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_NotifyType NotifyType
        {
            get
            {
                return GetBACnetNotifyType();
            }
            set
            {
                SetBACnetNotifyType(value);
            }
        }
        /// <summary>
        /// Optional, order 42. The value is a single BACnet_LiftEventTimeStamps object replaced as
        /// a whole on assignment.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventTimeStamps")]
        [BACnetTag(130)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventTimeStamps*")]
        [PropertyOrder((int)42)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftEventTimeStamps")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftEventTimeStamps EventTimeStamps
        {
            get
            {
                return GetBACnetEventTimeStamps();
            }
            set
            {
                SetBACnetEventTimeStamps(value);
            }
        }
        /// <summary>
        /// Optional, order 43, tag 351.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTexts")]
        [BACnetTag(351)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTexts*")]
        [PropertyOrder((int)43)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftEventMessageTexts")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftEventMessageTexts EventMessageTexts
        {
            get
            {
                return GetBACnetEventMessageTexts();
            }
            set
            {
                SetBACnetEventMessageTexts(value);
            }
        }
        /// <summary>
        /// Optional, order 44, tag 352, directly after the texts it configures.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventMessageTextsConfig")]
        [BACnetTag(352)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventMessageTextsConfig*")]
        [PropertyOrder((int)44)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftEventMessageTextsConfig")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftEventMessageTextsConfig EventMessageTextsConfig
        {
            get
            {
                return GetBACnetEventMessageTextsConfig();
            }
            set
            {
                SetBACnetEventMessageTextsConfig(value);
            }
        }
        /// <summary>
        /// Optional reference, order 45. It is exposed separately from the EventAlgorithmInhibit
        /// flag at order 46.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibitRef")]
        [BACnetTag(355)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibitRef*")]
        [PropertyOrder((int)45)]
        [System.ComponentModel.Description("BACnet Type = BACnet_ObjectPropertyReference")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_ObjectPropertyReference EventAlgorithmInhibitRef
        {
            get
            {
                return GetBACnetEventAlgorithmInhibitRef();
            }
            set
            {
                SetBACnetEventAlgorithmInhibitRef(value);
            }
        }
        /// <summary>
        /// Optional flag, order 46, tag 354.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("EventAlgorithmInhibit")]
        [BACnetTag(354)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("EventAlgorithmInhibit*")]
        [PropertyOrder((int)46)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean EventAlgorithmInhibit
        {
            get
            {
                return GetBACnetEventAlgorithmInhibit();
            }
            set
            {
                SetBACnetEventAlgorithmInhibit(value);
            }
        }
        /// <summary>
        /// Optional, order 47, tag 357.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ReliabilityEvaluationInhibit")]
        [BACnetTag(357)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ReliabilityEvaluationInhibit*")]
        [PropertyOrder((int)47)]
        [System.ComponentModel.Description("BACnet Type = BACnet_Boolean")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Boolean ReliabilityEvaluationInhibit
        {
            get
            {
                return GetBACnetReliabilityEvaluationInhibit();
            }
            set
            {
                SetBACnetReliabilityEvaluationInhibit(value);
            }
        }
        /// <summary>
        /// Optional, order 48, typed BACnet_LiftTags.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("Tags")]
        [BACnetTag(486)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("Tags*")]
        [PropertyOrder((int)48)]
        [System.ComponentModel.Description("BACnet Type = BACnet_LiftTags")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_LiftTags Tags
        {
            get
            {
                return GetBACnetTags();
            }
            set
            {
                SetBACnetTags(value);
            }
        }
        /// <summary>
        /// Optional, order 49, tag 485, sharing BACnet_CharacterString with Description and
        /// ProfileName.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileLocation")]
        [BACnetTag(485)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileLocation*")]
        [PropertyOrder((int)49)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileLocation
        {
            get
            {
                return GetBACnetProfileLocation();
            }
            set
            {
                SetBACnetProfileLocation(value);
            }
        }
        /// <summary>
        /// Optional, order 50, tag 168. It is the final property, matching the final AddField call.
        /// </summary>
        [System.ComponentModel.Category("BACnet")]
        [BACnetLabel("ProfileName")]
        [BACnetTag(168)]
        [BACnetOptional(true)]
        [System.ComponentModel.DisplayName("ProfileName*")]
        [PropertyOrder((int)50)]
        [System.ComponentModel.Description("BACnet Type = BACnet_CharacterString")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get
            {
                return GetBACnetProfileName();
            }
            set
            {
                SetBACnetProfileName(value);
            }
        }
        #endregion
    }
}
