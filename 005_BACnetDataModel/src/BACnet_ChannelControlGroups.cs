/*
 * Defines five array property types. Each is an ArrayOf whose descriptor fixes the element type:
 * BACnet_Unsigned32 for control groups, BACnet_CharacterString for the two message-text arrays,
 * BACnet_TimeStamp for time stamps and BACnet_Unsigned for execution delay. Every class has the
 * same shape. A static AsnType is built once and used by the public constructor. A protected
 * constructor is called by NewObjectASN1. GetBACnetElement casts the base array's entry to the
 * declared element type. The three event arrays pass 3 as the descriptor's third argument, while
 * the other two pass null.
 */
namespace BACnetDataModel
{
    public class BACnet_ChannelControlGroups : ArrayOf
    {

        /// <summary>
        /// Descriptor shared by all instances made through the public constructor; its name string
        /// is handed to ArrayOf.TypeASN1.
        /// </summary>
        public static readonly BACnet_ChannelControlGroups.TypeASN1 AsnType = new BACnet_ChannelControlGroups.TypeASN1("CHANNEL.control-groups");
        #region Constructors
        public BACnet_ChannelControlGroups()
            : this(AsnType)
        {
        }

        protected BACnet_ChannelControlGroups(BACnet_ChannelControlGroups.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion

        /// <summary>
        /// Wraps aIndex in a uint? for the base lookup. An entry of another type makes the cast
        /// throw InvalidCastException, while a null result is returned as null.
        /// </summary>
        public BACnet_Unsigned32 GetBACnetElement(uint aIndex)
        {
            return (BACnet_Unsigned32)GetIndexValue(new uint?(aIndex));
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Passes BACnet_Unsigned32.AsnType as the element type and null as the third argument.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned32.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelControlGroups(this);
            }
        }
    }

    public class BACnet_ChannelEventMessageTexts : ArrayOf
    {
        public static readonly BACnet_ChannelEventMessageTexts.TypeASN1 AsnType = new BACnet_ChannelEventMessageTexts.TypeASN1("CHANNEL.event-message-texts");
        #region Constructors
        public BACnet_ChannelEventMessageTexts()
            : this(AsnType)
        {
        }

        protected BACnet_ChannelEventMessageTexts(BACnet_ChannelEventMessageTexts.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(new uint?(aIndex));
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {

            /// <summary>
            /// Same shape as the control-groups descriptor apart from the element type and a third
            /// argument of 3, the value the config texts and time stamps also pass.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, new uint?((uint)3U))
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelEventMessageTexts(this);
            }
        }

    }//End of class


    /// <summary>
    /// Differs from BACnet_ChannelEventMessageTexts only in its class and descriptor name; both
    /// hold BACnet_CharacterString elements and pass the same third argument.
    /// </summary>
    public class BACnet_ChannelEventMessageTextsConfig : ArrayOf
    {

        public static readonly BACnet_ChannelEventMessageTextsConfig.TypeASN1 AsnType = new BACnet_ChannelEventMessageTextsConfig.TypeASN1("CHANNEL.event-message-texts-config");
        #region Constructors
        public BACnet_ChannelEventMessageTextsConfig()
            : this(AsnType)
        {
        }

        protected BACnet_ChannelEventMessageTextsConfig(BACnet_ChannelEventMessageTextsConfig.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion


        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(new uint?(aIndex));
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, new uint?((uint)3U))
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelEventMessageTextsConfig(this);
            }
        }

    }//End of class


    public class BACnet_ChannelEventTimeStamps : ArrayOf
    {
        public static readonly BACnet_ChannelEventTimeStamps.TypeASN1 AsnType = new BACnet_ChannelEventTimeStamps.TypeASN1("CHANNEL.event-time-stamps");
        #region Constructors
        public BACnet_ChannelEventTimeStamps()
            : this(AsnType)
        {
        }

        protected BACnet_ChannelEventTimeStamps(BACnet_ChannelEventTimeStamps.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(new uint?(aIndex));
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, new uint?((uint)3U))
            {
            }

            /// <summary>
            /// Hands this descriptor to the protected constructor, so each created array is built
            /// from the descriptor instance that made it.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelEventTimeStamps(this);
            }
        }
    }//End of class

    public class BACnet_ChannelExecutionDelay : ArrayOf
    {
        public static readonly BACnet_ChannelExecutionDelay.TypeASN1 AsnType = new BACnet_ChannelExecutionDelay.TypeASN1("CHANNEL.execution-delay");
        #region Constructors
        public BACnet_ChannelExecutionDelay()
            : this(AsnType)
        {
        }

        protected BACnet_ChannelExecutionDelay(BACnet_ChannelExecutionDelay.TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        #endregion

        public BACnet_Unsigned GetBACnetElement(uint aIndex)
        {
            return (BACnet_Unsigned)GetIndexValue(new uint?(aIndex));
        }

        public class TypeASN1 : ArrayOf.TypeASN1
        {

            /// <summary>
            /// Null third argument, as for control groups, here with BACnet_Unsigned elements.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_Unsigned.AsnType, null)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ChannelExecutionDelay(this);
            }
        }
    }//End of class
}
