/*
 * Models the BACnetObjectType enumeration by mapping the hyphenated names registered in TypeASN1
 * to the numbers 0 to 59, with EnumChoice repeating the same numbers for typed use. SetValue
 * accepts either an EnumChoice member or anything the base BACnet_Enumerated accepts, then rejects
 * numbers above 1023. Separately, a static name table that ignores case is filled by
 * SaveInObjectList and read by GetObjectType.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{

    #region Class BACnet_ObjectType

    public class BACnet_ObjectType : BACnet_Enumerated
    {
        /* Every class derived from "ObjectASN1" must have theses 2 fields */
        new public static readonly TypeASN1 AsnType = new TypeASN1("BACnetObjectType");

        /// <summary>
        /// Keys are compared with CurrentCultureIgnoreCase, so 'AnalogInput' and 'analoginput'
        /// reach the same entry. Because the table is static, it is shared by all BACnet_ObjectType
        /// instances.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, uint> AllObjectList = new System.Collections.Generic.Dictionary<string, uint>(StringComparer.CurrentCultureIgnoreCase);

        #region Class TypeASN1

        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // The numbers here and in EnumChoice below must stay in step, since SetValue
                // stores an EnumChoice member as its number and GetEnumValue casts that number
                // back.
                AddValue("analog-input", 0);

                AddValue("analog-output", 1);

                AddValue("analog-value", 2);

                AddValue("binary-input", 3);

                AddValue("binary-output", 4);

                AddValue("binary-value", 5);

                AddValue("calendar", 6);

                AddValue("command", 7);

                AddValue("device", 8);

                AddValue("event-enrollment", 9);
                
                AddValue("file", 10);
#pragma warning disable 162
                AddValue("group", 11);
#pragma warning restore 162
                
                AddValue("loop", 12);
                
                AddValue("multi-state-input", 13);
                
                AddValue("multi-state-output", 14);
                
                AddValue("notification-class", 15);
                
                AddValue("program", 16);
                
                AddValue("schedule", 17);
                
                AddValue("averaging", 18);
                
                AddValue("multi-state-value", 19);
                
                AddValue("trend-log", 20);
                
                AddValue("life-safety-point", 21);
                
                AddValue("life-safety-zone", 22);
                
                AddValue("accumulator", 23);
                
                AddValue("pulse-converter", 24);
                
                AddValue("event-log", 25);
                
                AddValue("global-group", 26);
                
                AddValue("trend-log-multiple", 27);
                
                AddValue("load-control", 28);
                
                AddValue("structured-view", 29);
                
                AddValue("access-door", 30);
                
                AddValue("timer", 31);
                
                AddValue("access-credential", 32);
                
                AddValue("access-point", 33);
                
                AddValue("access-rights", 34);
                
                AddValue("access-user", 35);
                
                AddValue("access-zone", 36);
                
                AddValue("credential-data-input", 37);
                
                AddValue("network-security", 38);
                
                AddValue("bitstring-value", 39);
                
                AddValue("characterstring-value", 40);
                
                AddValue("date-pattern-value", 41);
                
                AddValue("date-value", 42);
                
                AddValue("datetime-pattern-value", 43);
                
                AddValue("datetime-value", 44);
                
                AddValue("integer-value", 45);
                
                AddValue("large-analog-value", 46);
                
                AddValue("octetstring-value", 47);
                
                AddValue("positive-integer-value", 48);
                
                AddValue("time-pattern-value", 49);
                
                AddValue("time-value", 50);
                
                AddValue("notification-forwarder", 51);
                
                AddValue("alert-enrollment", 52);
                
                AddValue("channel", 53);
                
                AddValue("lighting-output", 54);
                
                AddValue("binary-lighting-output", 55);
                
                AddValue("network-port", 56);

                AddValue("elevator-group", 57);

                AddValue("escalator", 58);

                AddValue("lift", 59);

            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ObjectType(this);
            }
        }

        #endregion

        #region EnumChoice


        public enum EnumChoice : uint
        {
            AnalogInput = 0,
            
            AnalogOutput = 1,
            
            AnalogValue = 2,
            
            BinaryInput = 3,
            
            BinaryOutput = 4,
            
            BinaryValue = 5,
            
            Calendar = 6,
            
            Command = 7,
            
            Device = 8,
            
            EventEnrollment = 9,

            File = 10,
#pragma warning disable 162
            Group = 11,
#pragma warning restore 162
            Loop = 12,

            MultiStateInput = 13,

            MultiStateOutput = 14,

            NotificationClass = 15,

            Program = 16,

            Schedule = 17,

            Averaging = 18,

            MultiStateValue = 19,

            TrendLog = 20,

            LifeSafetyPoint = 21,

            LifeSafetyZone = 22,

            Accumulator = 23,

            PulseConverter = 24,

            EventLog = 25,

            GlobalGroup = 26,

            TrendLogMultiple = 27,

            LoadControl = 28,

            StructuredView = 29,

            AccessDoor = 30,

            Timer = 31,

            AccessCredential = 32,

            AccessPoint = 33,

            AccessRights = 34,

            AccessUser = 35,

            AccessZone = 36,

            CredentialDataInput = 37,

            NetworkSecurity = 38,

            BitstringValue = 39,

            CharacterstringValue = 40,

            DatepatternValue = 41,

            DateValue = 42,

            DatetimepatternValue = 43,

            DatetimeValue = 44,

            IntegerValue = 45,

            LargeAnalogValue = 46,

            OctetstringValue = 47,

            PositiveIntegerValue = 48,

            TimepatternValue = 49,

            TimeValue = 50,

            NotificationForwarder = 51,

            AlertEnrollment = 52,

            Channel = 53,

            LightingOutput = 54,

            BinaryLightingOutput = 55,

            NetworkPort = 56,

            ElevatorGroup = 57,

            Escalator = 58,

            Lift = 59

        }


        #endregion

        public BACnet_ObjectType() : this(AsnType)
        {
        }

        public BACnet_ObjectType(object aObject) : this()
        {
            SetValue(aObject);
        }

        protected BACnet_ObjectType(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// A null from GetUInt32Value stays null. A number with no named member, say 500, comes
        /// back as an EnumChoice value that matches none of the listed members, because the cast
        /// does not check membership.
        /// </summary>
        public System.Nullable<EnumChoice> GetEnumValue()
        {
            uint? x = GetUInt32Value();
            return (System.Nullable<EnumChoice>)x;
        }

        #region Properties

        #endregion

        /// <summary>
        /// Looks the name up exactly as given, while SaveInObjectList stores it with hyphens
        /// removed. For example, after 'analog-input' is saved as 0, 'AnalogInput' finds it. A name
        /// that was never saved returns 0, the same number as analog-input, and a null name makes
        /// the dictionary throw ArgumentNullException.
        /// </summary>
        public static uint GetObjectType(string objName)
        {
            uint val = 0;

            if (AllObjectList.ContainsKey(objName))
            {
                val = AllObjectList[objName];
            }

            return val;
        }

        /// <summary>
        /// Removes every hyphen before storing, so 'analog-input' is kept as 'analoginput'. If that
        /// name is already present (ignoring case), the call does nothing and the first value
        /// stays. A null name throws NullReferenceException at Replace.
        /// </summary>
        public static void SaveInObjectList(string objName, uint val)
        {
            var objName1 = objName.Replace("-", string.Empty);

            if (!AllObjectList.ContainsKey(objName1))
            {
				AllObjectList.Add(objName1, val);
            }
        }

        /// <summary>
        /// An EnumChoice member is converted to its uint and passed back into this method, where it
        /// takes the else branch. Every other input goes to the base first and is only then
        /// range-checked.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice x = (EnumChoice)aObject;
                SetValue((uint)x);
            }
            else
            {
                base.SetValue(aObject);
                // If no value is held after the base call, 0 is used, which passes the check.
                uint v = (uint)(HasValue ? GetValue() : 0u);
                
                // The upper bound 1023 is above the highest listed number, 59, so an unnamed
                // number such as 500 passes this check while 1024 throws ValueOutOfRange. The
                // check runs after base.SetValue has already taken the value.
                if (v > 1023)
                {
                    var sMesg = string.Format("Specified argument was outside of the range of valid values."
                        + "\r\nParameter name: {0}\r\nValue: {1}\r\nMin value is: {2}\r\nMax value is: {3}", "Object Type", v, 0, 1023);
                    throw new ValueOutOfRange((sMesg));
                }
            }
        }
    }
    #endregion
}
