/*
 * Six typed array wrappers over ArrayOf, one for each array-valued field whose descriptor name
 * starts with DATETIMEPATTERN-VALUE. Each class builds a single static TypeASN1 descriptor from
 * three things: a name string, the AsnType of its element class, and a third value that the base
 * descriptor interprets. That value is 3, 16 or null, depending on the class. The descriptor's
 * NewObjectASN1 creates an instance bound to that descriptor. GetBACnetElement then reads elements
 * back through ArrayOf.GetIndexValue and casts them to the element class.
 */
using BACnetLogger;

// HANDLE SIMPLE TYPES
//datetimepattern-value
//event-message-texts-config
//event-time-stamps
//event-message-texts
//value-source-array
//command-time-array
//tags

namespace BACnetDataModel
{
    public class BACnet_DateTimePatternValueEventMessageTextsConfig : ArrayOf
    {
        // the with text names are from the TypeChoiceASN1.AsnTypes field for each data type
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIMEPATTERN-VALUE.event-message-texts-config");

        /// <summary>
        /// Chains to the protected constructor with the static AsnType, so every instance made this
        /// way shares that one descriptor object.
        /// </summary>
        public BACnet_DateTimePatternValueEventMessageTextsConfig()
            : this(AsnType)
        {

        }

        /// <summary>
        /// This is the path NewObjectASN1 uses. It binds the new object to whichever descriptor
        /// created it, which need not be the static one.
        /// </summary>
        protected BACnet_DateTimePatternValueEventMessageTextsConfig(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// The element lookup and index handling are left to GetIndexValue. The explicit cast
        /// throws InvalidCastException if the stored element is not a BACnet_CharacterString, and
        /// it returns null unchanged if GetIndexValue returns null.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Elements are described by BACnet_CharacterString.AsnType, and 3 is passed as the
            /// third base argument. The event-message-texts array below uses the same pair under a
            /// different name.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {

            }

            /// <summary>
            /// Factory hook on the descriptor, so code holding only an ArrayOf.TypeASN1 can create
            /// the matching concrete array class.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimePatternValueEventMessageTextsConfig(this);
            }
        }
    }

    public class BACnet_DateTimePatternValueEventMessageTexts : ArrayOf
    {
        // the with text names are from the TypeChoiceASN1.AsnTypes field for each data type
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIMEPATTERN-VALUE.event-message-texts");

        public BACnet_DateTimePatternValueEventMessageTexts()
            : this(AsnType)
        {

        }

        protected BACnet_DateTimePatternValueEventMessageTexts(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Same cast rule as the other accessors: a stored element that is not a
        /// BACnet_CharacterString makes the cast throw.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)this.GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {

            }

            /// <summary>
            /// Passing this rather than AsnType keeps the created object tied to the descriptor
            /// that built it.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimePatternValueEventMessageTexts(this);
            }
        }
    }

    public class BACnet_DateTimePatternValueCommandTimeArray : ArrayOf
    {
        // the with text names are from the TypeChoiceASN1.AsnTypes field for each data type
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIMEPATTERN-VALUE.command-time-array");

        public BACnet_DateTimePatternValueCommandTimeArray()
            : this(AsnType)
        {

        }

        protected BACnet_DateTimePatternValueCommandTimeArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Elements here are timestamps, so the stored value must be a BACnet_TimeStamp or the cast
        /// throws.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Same element type as event-time-stamps, but 16 is passed instead of 3.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimePatternValueCommandTimeArray(this);
            }
        }
    }

    public class BACnet_DateTimePatternValueTags : ArrayOf
    {
        // the with text names are from the TypeChoiceASN1.AsnTypes field for each data type
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIMEPATTERN-VALUE.tags");

        public BACnet_DateTimePatternValueTags()
            : this(AsnType)
        {

        }

        protected BACnet_DateTimePatternValueTags(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Casts to BACnet_NameValue, matching the element type given to this class's descriptor.
        /// </summary>
        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            return (BACnet_NameValue)this.GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The only descriptor in this set that passes null as the third argument; the other
            /// five pass a number.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_NameValue.AsnType, null)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimePatternValueTags(this);
            }
        }
    }

    public class BACnet_DateTimePatternValueValueSourceArray : ArrayOf
    {
        // the with text names are from the TypeChoiceASN1.AsnTypes field for each data type
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIMEPATTERN-VALUE.value-source-array");

        public BACnet_DateTimePatternValueValueSourceArray()
            : this(AsnType)
        {

        }

        protected BACnet_DateTimePatternValueValueSourceArray(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Casts to BACnet_ValueSource; any other stored element type throws on the cast.
        /// </summary>
        public BACnet_ValueSource GetBACnetElement(uint aIndex)
        {
            return (BACnet_ValueSource)this.GetIndexValue(aIndex);
        }

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// BACnet_ValueSource elements with 16, the same number the command-time array uses.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimePatternValueValueSourceArray(this);
            }
        }
    }

    public class BACnet_DateTimePatternValueEventTimeStamps : ArrayOf
    {
        // the with text names are from the TypeChoiceASN1.AsnTypes field for each data type
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIMEPATTERN-VALUE.event-time-stamps");

        public BACnet_DateTimePatternValueEventTimeStamps()
            : this(AsnType)
        {

        }

        protected BACnet_DateTimePatternValueEventTimeStamps(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Returns a BACnet_TimeStamp, like the command-time accessor, but reads from an array
        /// built by a different descriptor.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)this.GetIndexValue(aIndex);
        }
        
        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Pairs BACnet_TimeStamp with 3, matching the two message-text arrays rather than the
            /// command-time array.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {

            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Like every factory here, this creates an instance of the enclosing class bound
                // to this descriptor.
                return new BACnet_DateTimePatternValueEventTimeStamps(this);
            }
        }
    }


}
