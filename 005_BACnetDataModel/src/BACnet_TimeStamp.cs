/*
 * Models a timestamp choice whose alternatives are a BACnet_Time, a 0–65535 sequence number, or a
 * BACnet_DateTime. BACnet_TimeStampSequenceNumber is the unsigned type with that range. The shared
 * descriptor registers the three alternatives with tags 0, 1 and 2, matching the EnumChoice values
 * and the BACnetTag attributes. Typed accessors and properties funnel an EnumChoice through
 * GetIndexValue or SetIndexValue to the base Choice. The extra constructors first build an empty
 * instance, then select one alternative in set mode and call SetValue on the object returned.
 */
using System;
using BACnetLogger;

namespace BACnetDataModel
{
    /// <summary>
    /// JsonObject tells Newtonsoft.Json to serialize this type as a JSON object with its public
    /// properties.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class BACnet_TimeStamp : Choice
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetTimeStamp");
        /// <summary>
        /// Each value equals both the tag given to AddField and the position of that AddField call.
        /// For example, SequenceNumber is 1, is added second, and has tag 1. It also matches
        /// BACnetTag(1) on the SequenceNumber property, so all four must change together.
        /// </summary>
        public enum EnumChoice : uint
        {
            Time = 0,
            SequenceNumber = 1,
            DateTime = 2,
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The second argument is the context tag for the alternative, taken from the enum
                // so the numbers cannot drift apart.
                AddField("Time", (uint)EnumChoice.Time, BACnet_Time.AsnType);
                // The sequence-number alternative uses its own unsigned subtype, so the 0–65535
                // limits set below apply to it.
                AddField("SequenceNumber", (uint)EnumChoice.SequenceNumber, BACnet_TimeStampSequenceNumber.AsnType);
                AddField("DateTime", (uint)EnumChoice.DateTime, BACnet_DateTime.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimeStamp(this);
            }
        }

        public BACnet_TimeStamp()
            : this(AsnType)
        {
        }

        protected BACnet_TimeStamp(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region Index Get/Set Functions
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // Reads the alternative by converting the enum to uint and then to int?. For example,
            // EnumChoice.DateTime becomes 2. The false flag selects get mode.
            return (ObjectASN1)InternalGetSetIndexValue((int?)(uint)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            // The true flag puts the base in set mode. The returned object is what the ushort,
            // BACnet_Time and BACnet_DateTime constructors call SetValue on.
            return (ObjectASN1)InternalGetSetIndexValue((int?)(uint)aIndex, true);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Casting to int sends the call to the base's int overload instead of back into this
            // method, which would otherwise recurse without end.
            SetIndexValue((int)(uint)aIndex, aValue);
        }

        #endregion

        #region GetSetFunctions
        /// <summary>
        /// accessor
        /// </summary>
        public BACnet_DateTime GetBACnetDateTime()
        {
            // The cast throws InvalidCastException if the base returns a non-BACnet_DateTime
            // object, while null is passed through.
            return (BACnet_DateTime)GetIndexValue(EnumChoice.DateTime);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_DateTime SetBACnetDateTime()
        {
            // Set mode for the DateTime alternative, with the base's returned object cast to
            // BACnet_DateTime.
            return (BACnet_DateTime)SetIndexValue(EnumChoice.DateTime);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetDateTime(object aValue)
        {
            SetIndexValue(EnumChoice.DateTime, aValue);
        }/// <summary>
         /// accessor
         /// </summary>
        public BACnet_TimeStampSequenceNumber GetBACnetSequenceNumber()
        {
            // The cast targets the subtype BACnet_TimeStampSequenceNumber, matching the type
            // registered for tag 1.
            return (BACnet_TimeStampSequenceNumber)GetIndexValue(EnumChoice.SequenceNumber);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_TimeStampSequenceNumber SetBACnetSequenceNumber()
        {
            return (BACnet_TimeStampSequenceNumber)SetIndexValue(EnumChoice.SequenceNumber);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetSequenceNumber(object aValue)
        {
            SetIndexValue(EnumChoice.SequenceNumber, aValue);
        }/// <summary>
         /// accessor
         /// </summary>
        public BACnet_Time GetBACnetTime()
        {
            // A non-BACnet_Time result throws on this cast, and null comes back unchanged.
            return (BACnet_Time)GetIndexValue(EnumChoice.Time);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public BACnet_Time SetBACnetTime()
        {
            return (BACnet_Time)SetIndexValue(EnumChoice.Time);
        }
        /// <summary>
        /// mutator
        /// </summary>
        public void SetBACnetTime(object aValue)
        {
            SetIndexValue(EnumChoice.Time, aValue);
        }

        #endregion
        #region public properties.

        /// <summary>
        /// GetBACnetDateTime
        /// </summary>
        [BACnetLabel("DateTime")]
        [BACnetTag(2)]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_DateTime")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_DateTime DateTime
        {
            get
            {
                return GetBACnetDateTime();
            }

            set
            {
                // RefreshProperties.All makes a property grid re-read every property after this
                // set, because all three properties read the same choice.
                SetBACnetDateTime(value);
            }
        }

        /// <summary>
        /// GetBACnetSequenceNumber
        /// </summary>
        [BACnetLabel("SequenceNumber")]
        [BACnetTag(1)]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_TimeStamp_sequenceNumber")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_TimeStampSequenceNumber SequenceNumber
        {
            get
            {
                return GetBACnetSequenceNumber();
            }

            set
            {
                // The value is passed as an object, so any type check happens in the base rather
                // than here.
                SetBACnetSequenceNumber(value);
            }
        }

        /// <summary>
        /// GetBACnetTime
        /// </summary>
        [BACnetLabel("Time")]
        [BACnetTag(0)]
        [System.ComponentModel.Description("BACnet Type = " + "BACnet_Time")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public BACnet_Time Time
        {
            get
            {
                return GetBACnetTime();
            }

            set
            {
                SetBACnetTime(value);
            }
        }


        #endregion

        public BACnet_TimeStamp(ushort aSequenceNumber)
            : this()
        {
            // Any ushort fits the sequence number's 0–65535 range set below. For example, 65535 is
            // exactly the maximum.
            SetBACnetSequenceNumber().SetValue(aSequenceNumber);
        }

        public BACnet_TimeStamp(BACnet_Time aTime)
            : this()
        {
            // this() runs first so the shared descriptor is in place before the Time alternative
            // is selected. SetValue then copies aTime into the object the base returned.
            SetBACnetTime().SetValue(aTime);
        }

        public BACnet_TimeStamp(BACnet_DateTime aDateTime)
            : this()
        {
            // Works the same way as the Time constructor, but selects alternative 2, DateTime.
            SetBACnetDateTime().SetValue(aDateTime);
        }
    }

    public class BACnet_TimeStampSequenceNumber : BACnet_Unsigned
    {
        /// <summary>
        /// A separate static descriptor lets this subtype carry its own limits without changing
        /// BACnet_Unsigned.AsnType.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetTimeStamp.sequenceNumber");

        public BACnet_TimeStampSequenceNumber()
            : this(AsnType)
        {

        }
        public BACnet_TimeStampSequenceNumber(object aObject)
            : this()
        {
            // this() binds the instance to AsnType before SetValue runs, so the 0–65535 limits are
            // in effect when the value is stored.
            SetValue(aObject);
        }
        protected BACnet_TimeStampSequenceNumber(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }



        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The limits are set in the descriptor constructor, so every instance built from
                // this AsnType shares them.
                SetMinValue(0);
                SetMaxValue(65535);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_TimeStampSequenceNumber(this);
            }
        }
    }

}
