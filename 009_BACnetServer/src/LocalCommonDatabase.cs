/*
 * Supplies fixed default values for BACnet data types through static factory methods, one per type
 * or enumeration, and BACnet_LocalAccessZone's constructor fills most of its properties from here.
 * Methods that build objects or arrays create new instances on every call, so objects given these
 * values do not share them. Scalar methods return plain numbers or booleans, which are converted
 * to the BACnet wrapper types through the declared return type.
 */
using System;
using System.Collections.Generic;
using BACnetDataModel;

namespace BACnet.Server
{
    static class LocalCommonDatabase
    {
        #region Hardware & System Information

        /// <summary>
        /// Returns a fixed status text without querying any hardware.
        /// </summary>
        public static String GetSystemStatus()
        {
            return "operational";
        }

        #endregion

        #region common data model

        /// <summary>
        /// Always true. The access zone uses it for Occupancy_Count_Enable, Event_Detection_Enable,
        /// Event_Algorithm_Inhibit and Reliability_Evaluation_Inhibit.
        /// </summary>
        public static bool GetBacnetBoolean()
        {
            return true;
        }

        /// <summary>
        /// Converted to BACnet_Unsigned from the UInt64 value. The zone uses this same 10 for the
        /// global identifier, the occupancy count and limits, the passback timeout, both time
        /// delays and the notification class.
        /// </summary>
        public static BACnet_Unsigned GetBacnetUnsigned()
        {
            return (UInt64)10;
        }

        /// <summary>
        /// Two casts, UInt64 to BACnet_Unsigned and then BACnet_Unsigned to BACnet_Unsigned32, so
        /// the value stays 10.
        /// </summary>
        public static BACnet_Unsigned32 GetBacnetUnsigned32()
        {
            return (BACnet_Unsigned32)(BACnet_Unsigned)(UInt64)10;
        }

        /// <summary>
        /// Signed 10, which the zone uses as Adjust_Value.
        /// </summary>
        public static BACnet_Integer GetBacnetInteger()
        {
            return (Int64)10;
        }

        public static BACnet_Real GetBacnetReal()
        {
            return (float)10;
        }

        public static BACnet_AddressBinding GetBacnetAddressBinding()
        {
            // Object identifier (AnalogOutput, 10) with network number 669 and MAC octet string
            // "67"; the first entry of GetBacnetAddressBindingList is built the same way.
            BACnet_AddressBinding aAddressBinding = new BACnet_AddressBinding();
            aAddressBinding.DeviceObjectIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.AnalogOutput, 10);
            aAddressBinding.DeviceAddress = new BACnet_Address();
            aAddressBinding.DeviceAddress.NetworkNumber = new BACnet_Unsigned16((Object)669);
            aAddressBinding.DeviceAddress.MacAddress = new BACnet_OctetString("67");
            return aAddressBinding;
        }

        /// <summary>
        /// Two bindings that share one address and instance number 10 and differ only in object
        /// type: AnalogOutput first, BinaryInput second.
        /// </summary>
        public static BACnet_AddressBinding[] GetBacnetAddressBindingList()
        {
            return new BACnet_AddressBinding[]
            {
                new BACnet_AddressBinding()
                {
                    DeviceObjectIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.AnalogOutput, 10)
                    ,
                    DeviceAddress = new BACnet_Address()
                    {
                        NetworkNumber = new BACnet_Unsigned16((Object)669)
                        ,
                        MacAddress = new BACnet_OctetString("67")
                    }
                }
                ,
                new BACnet_AddressBinding()
                {
                    DeviceObjectIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.BinaryInput, 10)
                    ,
                    DeviceAddress = new BACnet_Address()
                    {
                        NetworkNumber = new BACnet_Unsigned16((Object)669)
                        ,
                        MacAddress = new BACnet_OctetString("67")
                    }
                }
            };
        }

        /// <summary>
        /// A single calendar entry whose date is given as four raw bytes.
        /// </summary>
        public static BACnet_CalendarEntry[] GetBacnetCalendarEntryList()
        {
            return new BACnet_CalendarEntry[] { new BACnet_CalendarEntry() {Date = new BACnet_Date(new byte[]{0xff,0xff,0xff,0xff}) } };
        }

        public static BACnet_CharacterString GetBacnetCharacterString()
        {
            return new BACnet_CharacterString("This is Text");
        }

        /// <summary>
        /// Only RealIncrement is set, to 10.
        /// </summary>
        public static BACnet_ClientCov GetBacnetClientCov()
        {
            return new BACnet_ClientCov()
            {
                RealIncrement = (BACnet_Real)(float)10
            };
        }

        /// <summary>
        /// Unsigned-range parameters with low limit 10, high limit 100 and time delay 50.
        /// </summary>
        public static BACnet_EventParameter GetBacnetEventParameter()
        {
            return new BACnet_EventParameter()
            {
                UnsignedRange = new BACnet_EventParameterUnsignedRange()
                {
                    HighLimit = (UInt64)100,
                    LowLimit = (UInt64)10,
                    TimeDelay = (UInt64)50
                }
            };
        }

        /// <summary>
        /// Selects the None choice, with the BACnet_Null built from the string "null".
        /// </summary>
        public static BACnet_FaultParameter GetBacnetFaultParameter()
        {
            return new BACnet_FaultParameter()
            {
                None = new BACnet_Null((Object)"null")
            };
        }

        /// <summary>
        /// One record whose timestamp comes from raw date and time bytes and whose datum is the
        /// real value 10.
        /// </summary>
        public static BACnet_LogRecord[] GetBacnetLogRecord()
        {
            return new BACnet_LogRecord[]{new BACnet_LogRecord()
            {
                Timestamp = new BACnet_DateTime()
                {
                    Date = new BACnet_Date(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF })
                    ,
                    Time = new BACnet_Time(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF })
                }
                ,
                LogDatum = new BACnet_LogRecordLogDatum()
                {
                    RealValue = (BACnet_Real)(float)10
                }
            }};
        }

        /// <summary>
        /// References object (AnalogOutput, 10) with array index 0 and a property identifier built
        /// from the number 10; the zone uses it as Event_Algorithm_Inhibit_Ref.
        /// </summary>
        public static BACnet_ObjectPropertyReference GetBacnetObjPropRef()
        {
            return new BACnet_ObjectPropertyReference()
            {
                ObjectIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.AnalogOutput, 10)
                ,
                PropertyArrayIndex = (UInt64)0
                ,
                PropertyIdentifier = new BACnet_PropertyIdentifier((Object)10)
            };
        }

        /// <summary>
        /// One recipient given by address, using the same network number and MAC as the address
        /// bindings.
        /// </summary>
        public static BACnet_Recipient[] GetBacnetRecipientList()
        {
            return new BACnet_Recipient[]{
                new BACnet_Recipient() {Address = new BACnet_Address()
                { NetworkNumber = new BACnet_Unsigned16((Object)669)
                    ,
                    MacAddress = new BACnet_OctetString("67")
                }}};
        }

        /// <summary>
        /// Shed level given as a percent, set to 100.
        /// </summary>
        public static BACnet_ShedLevel GetBacnetShedLevel()
        {
            return new BACnet_ShedLevel()
            {
                Percent = (BACnet_Unsigned)(UInt64)100
            };
        }

        #endregion

        #region BACnet_BACnetAccessEvent.EnumChoices

        public static BACnet_AccessEvent.EnumChoice GetBacnetAccessEvent()
        {
            return BACnet_AccessEvent.EnumChoice.Granted;
        }

        #endregion

        #region BACnet_BACnetAccessPassbackMode.EnumChoices

        public static BACnet_AccessPassbackMode.EnumChoice GetBacnetAccessPassbackMode()
        {
            return BACnet_AccessPassbackMode.EnumChoice.HardPassback;
        }

        #endregion

        #region BACnet_BACnetAccessThreatLevel.EnumChoices

        /// <summary>
        /// Built from the raw number 0 rather than from a named choice.
        /// </summary>
        public static BACnet_AccessThreatLevel GetBacnetAccessThreatLevel()
        {
            return new BACnet_AccessThreatLevel((Object)0);
        }

        #endregion

        #region BACnet_BACnetAccessZoneOccupancyState.EnumChoices

        /// <summary>
        /// Two states, AboveUpperLimit then Normal, which the zone stores as Alarm_Values.
        /// </summary>
        public static BACnet_AccessZoneOccupancyState.EnumChoice[] GetAccessZoneOccupancyState()
        {
            return new BACnet_AccessZoneOccupancyState.EnumChoice[] 
            { 
                BACnet_AccessZoneOccupancyState.EnumChoice.AboveUpperLimit
                ,
                BACnet_AccessZoneOccupancyState.EnumChoice.Normal
            };
        }

        #endregion

        #region BACnet_BACnetBackupState.EnumChoices

        public static BACnet_BackupState.EnumChoice GetBacnetBackupState()
        {
            return BACnet_BackupState.EnumChoice.BackupFailure;
        }

        #endregion

        #region BACnet_BACnetEventState.EnumChoices

        public static BACnetEventState.EnumChoice GetBacnetEventState()
        {
            return BACnetEventState.EnumChoice.Normal;
        }

        #endregion

        #region BACnet_BACnetLightingInProgress.EnumChoices

        public static BACnet_LightingInProgress.EnumChoice GetBacnetLightingInProgress()
        {
            return BACnet_LightingInProgress.EnumChoice.NotControlled;
        }

        #endregion

        #region BACnet_BACnetLightingTransition.EnumChoices

        public static BACnet_LightingTransition.EnumChoice GetBacnetLightingTransition()
        {
            return BACnet_LightingTransition.EnumChoice.Fade;
        }


        #endregion

        #region BACnet_BACnetRestartReason.EnumChoices

        public static BACnet_RestartReason.EnumChoice GetBacnetRestartReason()
        {
            return BACnet_RestartReason.EnumChoice.Coldstart;
        }

        #endregion

        #region BACnet_MaintenanceChoice.EnumChoices

        public static BACnet_Maintenance.EnumChoice GetBaCnetMaintenanceEnum()
        {
            return BACnet_Maintenance.EnumChoice.None;
        }

        #endregion

        #region BACnetReliability.EnumChoices

        /// <summary>
        /// NoFaultDetected, the zone's starting Reliability.
        /// </summary>
        public static BACnetReliability.EnumChoice GetReliability()
        {
            return BACnetReliability.EnumChoice.NoFaultDetected;
        }

        #endregion

        #region BACnetStatusFlags.EnumChoices

        public static BACnetStatusFlags.EnumChoice GetStatusFlags()
        {
            return BACnetStatusFlags.EnumChoice.Fault;
        }

        #endregion

        #region Structured Object Collections


        /// <summary>
        /// Two members, StructuredView 1 and LifeSafetyZone 1, in that order.
        /// </summary>
        public static BACnet_ObjectIdentifier[] GetDeviceStructuredObjectList()
        {
            return new BACnet_ObjectIdentifier[]{
                new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.StructuredView, 1),
                new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.LifeSafetyZone, 1)
            };
        }

        #endregion

        #region

        /// <summary>
        /// A one-element array holding true, which the zone uses as Status_Flags.
        /// </summary>
        public static bool[] GetBacnetBoolList()
        {
            return new bool[] { true };
        }

        /// <summary>
        /// Each call returns a new one-element array referencing (AnalogOutput, 10) on device
        /// (Device, 10). The zone makes separate calls for entry points, exit points and
        /// credentials in zone.
        /// </summary>
        public static BACnet_DeviceObjectReference[] GetDevObjRefList()
        {
            return new BACnet_DeviceObjectReference[] { new BACnet_DeviceObjectReference() 
            { 
                DeviceIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, 10)
                ,
                ObjectIdentifier = new BACnet_ObjectIdentifier ( BACnet_ObjectType.EnumChoice.AnalogOutput , 10)
            }};
        }

        /// <summary>
        /// The same reference as the element of GetDevObjRefList, returned as a single value; the
        /// zone uses it for both last-credential properties.
        /// </summary>
        public static BACnet_DeviceObjectReference GetDevObjReference()
        {
            return new BACnet_DeviceObjectReference()
            {
                DeviceIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, 10)
                ,
                ObjectIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.AnalogOutput, 10)
            };
        }

        /// <summary>
        /// Date and time stored under the keys "date" and "time"; Dictionary.Add throws on a
        /// repeated key, so each key appears once. The zone uses these as the last-credential added
        /// and removed times.
        /// </summary>
        public static Dictionary<String, ObjectASN1> GetDateTime()
        {
            Dictionary<String, ObjectASN1> temp = new Dictionary<string, ObjectASN1>();
            temp.Add("date", (ObjectASN1) new BACnet_Date(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));
            temp.Add("time", (ObjectASN1)new BACnet_Time(new byte[] { 0xFF, 0xFF, 0xFF, 0xFF }));
            return temp;
        }

        #endregion

        #region Event

        public static BACnet_Integer GetEventTransitionBits()
        {
            return (Int64)1;
        }

        /// <summary>
        /// Alarm, which the zone uses as Notify_Type.
        /// </summary>
        public static BACnet_NotifyType.EnumChoice GetNotifyType()
        {
            return BACnet_NotifyType.EnumChoice.Alarm;
        }

        public static BACnet_TimeStamp GetTimeStamp()
        {
            // Date and time use the library's AnyDate and AnyTime values.
            return new BACnet_TimeStamp(new BACnet_DateTime(BACnet_Date.AnyDate, BACnet_Time.AnyTime));
        }

        /// <summary>
        /// Two timestamps built like GetTimeStamp, each a new instance, which the zone uses as
        /// Event_Time_Stamps.
        /// </summary>
        public static BACnet_TimeStamp[] GetTimeStampsList()
        {
            return new BACnet_TimeStamp[] { new BACnet_TimeStamp(new BACnet_DateTime(BACnet_Date.AnyDate, BACnet_Time.AnyTime)),
                                            new BACnet_TimeStamp(new BACnet_DateTime(BACnet_Date.AnyDate, BACnet_Time.AnyTime))};
        }

        /// <summary>
        /// Three strings in a fixed order. The zone makes separate calls for Event_Message_Texts
        /// and Event_Message_Texts_Config, so the two arrays are distinct.
        /// </summary>
        public static BACnet_CharacterString[] GetMessageTextsList()
        {
            return new BACnet_CharacterString[] { new BACnet_CharacterString("This is"), new BACnet_CharacterString("Event-Message-Texts"), new BACnet_CharacterString("Property") };
        }

        #endregion
    }
}
