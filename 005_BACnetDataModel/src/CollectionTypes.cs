/*
 * Declares array types for list-valued properties whose names appear in each descriptor string,
 * such as TIME-VALUE.tags and DATETIME-VALUE.event-time-stamps. Every class follows one pattern: a
 * static AsnType built from its nested TypeASN1 passes the element type's own AsnType to
 * ArrayOf.TypeASN1, plus a count of 3 or 16 for the fixed-size arrays. The public constructor
 * binds to that descriptor, NewObjectASN1 lets the descriptor create instances of its own class,
 * and GetBACnetElement casts GetIndexValue's result to the element type. The tag lists pass no
 * count.
 */
using System.CodeDom.Compiler;
using System.Linq;

namespace BACnetDataModel
{
    // 12.10.30
    public class BACnet_Time_ValueTags : ArrayOf   // SEQUENCE OF BACnetNameValue
    {
        /// <summary>
        /// Chains to the protected constructor with the shared static descriptor, so every instance
        /// created this way reports the same TIME-VALUE.tags type.
        /// </summary>
        public BACnet_Time_ValueTags() : this(AsnType)
        {
        }

        protected BACnet_Time_ValueTags(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            // A hard cast: a null element passes through as null, but an element of any other
            // class throws InvalidCastException.
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE.tags");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// No count is passed, unlike the fixed-size arrays below, matching the unbounded
            /// SEQUENCE OF in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, 
                BACnet_NameValue.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Passing this binds the new array to the very descriptor that created it, the
                // same object the public constructor uses.
                return new BACnet_Time_ValueTags(this);
            }
        }
    }

    // 12.11.11
    public class BACnet_Time_ValueEventMessageTexts : ArrayOf  // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        public BACnet_Time_ValueEventMessageTexts() : this(AsnType)
        {
        }

        protected BACnet_Time_ValueEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Returns the element typed as a character string; an element of another class makes the
        /// cast throw.
        /// </summary>
        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE.event-message-texts");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// The trailing 3 mirrors SIZE (3) in the declaration comment; changing it changes what
            /// ArrayOf.TypeASN1 receives for every instance of this class.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName,
                BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Time_ValueEventMessageTexts(this);
            }
        }
    }

    // 12.11.12
    public class BACnet_Time_ValueEventMessageTextsConfig : ArrayOf  // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        public BACnet_Time_ValueEventMessageTextsConfig() : this(AsnType)
        {
        }

        protected BACnet_Time_ValueEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
        /// <summary>
        /// Initialized once, when the class is first used; reading BACnet_CharacterString.AsnType
        /// in the nested constructor runs that class's static setup first, so the element
        /// descriptor exists by then.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE.event-message-texts-config");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Same element type and count as TIME-VALUE.event-message-texts; only the name string
            /// tells the two descriptors apart.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, 
                BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Time_ValueEventMessageTextsConfig(this);
            }
        }
    }

    // 12.12.6
    public class BACnet_Time_ValueCommandTimeArray : ArrayOf   // SEQUENCE SIZE (16) OF BACnetTimeStamp
    {
        public BACnet_Time_ValueCommandTimeArray() : this(AsnType)
        {
        }

        protected BACnet_Time_ValueCommandTimeArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Cast to BACnet_TimeStamp; a null slot yields null rather than throwing.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE.command-time-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// 16 here, against 3 for the event time stamps, following SIZE (16) in the declaration
            /// comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, 
                BACnet_TimeStamp.AsnType, 16)
            {
            }

            /// <summary>
            /// The factory passes itself, so an instance produced through the descriptor carries
            /// the same descriptor object as one built by the public constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Time_ValueCommandTimeArray(this);
            }
        }
    }

    // from Addendum 135-2012an 12.12.28
    public class BACnet_Time_ValueValueSourceArray : ArrayOf  // SEQUENCE SIZE (16) OF BACnetValueSource --No initial set of BACnetValueSource is defined
    {
        public BACnet_Time_ValueValueSourceArray() : this(AsnType)
        {
        }

        /// <summary>
        /// The parameter type is the nested TypeASN1, which hides ArrayOf.TypeASN1, so a plain
        /// ArrayOf descriptor cannot be passed here.
        /// </summary>
        protected BACnet_Time_ValueValueSourceArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_ValueSource GetBACnetElement(uint aIndex)
        {
            // Elements are expected to be BACnet_ValueSource; any other class stored at the index
            // makes this cast throw InvalidCastException.
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE.value-source-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Element descriptor BACnet_ValueSource.AsnType with a count of 16, the same shape as
            /// the other value-source arrays in this file.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Time_ValueValueSourceArray(this);
            }
        }
    }

    // 12.13.25
    public class BACnet_Time_ValueEventTimeStamps : ArrayOf  // SEQUENCE SIZE (3) OF BACnetTimeStamp
    {
        public BACnet_Time_ValueEventTimeStamps() : this(AsnType)
        {
        }

        protected BACnet_Time_ValueEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // Same element type as the command-time arrays; only the count given to the descriptor
            // differs.
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.13.25
        public static readonly TypeASN1 AsnType = new TypeASN1("TIME-VALUE.event-time-stamps");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 3, following SIZE (3) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Returns the type-specific class rather than a bare ArrayOf, so callers can use
                // GetBACnetElement on what the descriptor builds.
                return new BACnet_Time_ValueEventTimeStamps(this);
            }
        }
    }

    // 12.13.29
    public class BACnet_Date_ValueEventMessageTextsConfig : ArrayOf   // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        /// <summary>
        /// Public entry point: always uses the static DATE-VALUE.event-message-texts-config
        /// descriptor; other descriptors reach the class only through the protected constructor.
        /// </summary>
        public BACnet_Date_ValueEventMessageTextsConfig() : this(AsnType)
        {
        }

        protected BACnet_Date_ValueEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        // 12.13.29
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE.event-message-texts-config");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Character-string elements with a count of 3, the same arguments as the other
            /// event-message-text arrays; only the name string differs.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Date_ValueEventMessageTextsConfig(this);
            }
        }
    }

    // 12.14.2
    public class BACnet_Date_ValueEventMessageTexts : ArrayOf    // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        public BACnet_Date_ValueEventMessageTexts() : this(AsnType)
        {
        }

        /// <summary>
        /// Passes the descriptor unchanged to ArrayOf, which receives it as the type for this
        /// instance.
        /// </summary>
        protected BACnet_Date_ValueEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        // 12.14.2
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE.event-message-texts");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Mirrors the config variant in this group with the same element type and count of 3;
            /// only the name string passed to the base differs.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Hands this descriptor to the new instance so it reports
                // DATE-VALUE.event-message-texts as its type.
                return new BACnet_Date_ValueEventMessageTexts(this);
            }
        }
    }

    // 12.14.3
    public class BACnet_Date_ValueCommandTimeArray : ArrayOf  // SEQUENCE SIZE (16) OF BACnetTimeStamp
    {
        public BACnet_Date_ValueCommandTimeArray() : this(AsnType)
        {
        }

        protected BACnet_Date_ValueCommandTimeArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Cast to BACnet_TimeStamp; a non-null element of another class throws.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.14.3
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE.command-time-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 16, matching SIZE (16) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Date_ValueCommandTimeArray(this);
            }
        }
    }

    // 12.14.4
    public class BACnet_Date_ValueTags : ArrayOf  // SEQUENCE OF BACnetNameValue
    {
        /// <summary>
        /// Binds to DATE-VALUE.tags through the shared static descriptor, the same chain the time
        /// tags use.
        /// </summary>
        public BACnet_Date_ValueTags() : this(AsnType)
        {
        }

        protected BACnet_Date_ValueTags(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        // 12.14.4
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE.tags");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Like the other tag lists, no count follows the element descriptor, so this is the
            /// two-argument base constructor.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, 
                BACnet_NameValue.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates the tags class itself, so callers can use GetBACnetElement on what the
                // descriptor returns.
                return new BACnet_Date_ValueTags(this);
            }
        }
    }

    // from Addendum 135-2012an 12.14.12
    public class BACnet_Date_ValueValueSourceArray : ArrayOf  // SEQUENCE SIZE (16) OF BACnetValueSource --No initial set of BACnetValueSource is defined
    {
        public BACnet_Date_ValueValueSourceArray() : this(AsnType)
        {
        }

        protected BACnet_Date_ValueValueSourceArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_ValueSource GetBACnetElement(uint aIndex)
        {
            // Cast to BACnet_ValueSource with the usual hard-cast rules: null passes, other
            // classes throw.
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE.value-source-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 16, matching SIZE (16) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Date_ValueValueSourceArray(this);
            }
        }
    }

    // 12.15.27
    public class BACnet_Date_ValueEventTimeStamps : ArrayOf  // SEQUENCE SIZE (3) OF BACnetTimeStamp
    {
        public BACnet_Date_ValueEventTimeStamps() : this(AsnType)
        {
        }

        protected BACnet_Date_ValueEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Returns the stored time stamp at aIndex; the cast fails on any element that is not a
        /// BACnet_TimeStamp.
        /// </summary>
        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.15.27
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-VALUE.event-time-stamps");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 3 time stamps, the same shape as TIME-VALUE.event-time-stamps.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Date_ValueEventTimeStamps(this);
            }
        }
    }

    // 12.17.5
    public class BACnet_DatePatternValueCommandTimeArray : ArrayOf   // SEQUENCE SIZE (16) OF BACnetTimeStamp
    {
        /// <summary>
        /// Binds to DATE-PATTERN-VALUE.command-time-array through the static descriptor.
        /// </summary>
        public BACnet_DatePatternValueCommandTimeArray() : this(AsnType)
        {
        }

        protected BACnet_DatePatternValueCommandTimeArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.17.5
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE.command-time-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// BACnet_TimeStamp elements with a count of 16, as in the other command-time arrays.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The factory passes its own descriptor, so decoded and hand-built instances share
                // one descriptor object.
                return new BACnet_DatePatternValueCommandTimeArray(this);
            }
        }
    }

    // 12.17.11
    public class BACnet_DatePatternValueEventMessageTextsConfig : ArrayOf   // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        public BACnet_DatePatternValueEventMessageTextsConfig() : this(AsnType)
        {
        }

        protected BACnet_DatePatternValueEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Cast to BACnet_CharacterString; null elements come back as null.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        // 12.17.11
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE.event-message-texts-config");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 3 character strings, following SIZE (3) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DatePatternValueEventMessageTextsConfig(this);
            }
        }
    }

    // 12.17.12
    public class BACnet_DatePatternValueEventMessageTexts : ArrayOf   // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        /// <summary>
        /// Uses DATE-PATTERN-VALUE.event-message-texts as its descriptor; the config variant just
        /// above has its own, distinct descriptor.
        /// </summary>
        public BACnet_DatePatternValueEventMessageTexts() : this(AsnType)
        {
        }

        protected BACnet_DatePatternValueEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }
        
        // 12.17.12
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE.event-message-texts");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Same element type and count of 3 as the config variant; only the name string
            /// differs.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DatePatternValueEventMessageTexts(this);
            }
        }
    }

    // from Addendum 135-2012an 12.17.23
    public class BACnet_DatePatternValueValueSourceArray : ArrayOf  // SEQUENCE SIZE (16) OF BACnetValueSource --No initial set of BACnetValueSource is defined
    {
        public BACnet_DatePatternValueValueSourceArray() : this(AsnType)
        {
        }

        protected BACnet_DatePatternValueValueSourceArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_ValueSource GetBACnetElement(uint aIndex)
        {
            // Cast to BACnet_ValueSource; any other element class throws InvalidCastException.
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }

        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE.value-source-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 16, matching SIZE (16) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, 
                BACnet_ValueSource.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DatePatternValueValueSourceArray(this);
            }
        }
    }

    // 12.17.27
    public class BACnet_DatePatternValueTags : ArrayOf // SEQUENCE OF BACnetNameValue
    {
        /// <summary>
        /// Binds to DATE-PATTERN-VALUE.tags via the static descriptor.
        /// </summary>
        public BACnet_DatePatternValueTags() : this(AsnType)
        {
        }

        protected BACnet_DatePatternValueTags(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        // 12.17.27
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE.tags");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// No count, so this list's size is not fixed by the descriptor arguments, unlike the
            /// 3- and 16-element arrays.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, 
                BACnet_NameValue.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Creates the tags class so that elements can be read back as BACnet_NameValue.
                return new BACnet_DatePatternValueTags(this);
            }
        }
    }

    // from Addendum 135-2016bj 12.17.32
    public class BACnet_DatePatternValueEventTimeStamps : ArrayOf  // SEQUENCE SIZE (3) OF BACnetTimeStamp
    {
        // 12.17.32
        public BACnet_DatePatternValueEventTimeStamps() : this(AsnType)
        {
        }

        // 12.17.32
        protected BACnet_DatePatternValueEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            // Cast to BACnet_TimeStamp; null passes, other classes throw.
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.17.32
        public static readonly TypeASN1 AsnType = new TypeASN1("DATE-PATTERN-VALUE.event-time-stamps");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 3, matching SIZE (3) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DatePatternValueEventTimeStamps(this);
            }
        }
    }

    // 12.22.9
    public class BACnet_DateTimeValueEventMessageTextsConfig : ArrayOf // SEQUENCE SIZE (3) OF BACnetCharacterString
    {

        /// <summary>
        /// Binds to DATETIME-VALUE.event-message-texts-config through the static descriptor.
        /// </summary>
        public BACnet_DateTimeValueEventMessageTextsConfig() : this(AsnType)
        {
        }

        protected BACnet_DateTimeValueEventMessageTextsConfig(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        // 12.22.9
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE.event-message-texts-config");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Character-string elements with a count of 3, like the other event-message-text
            /// arrays.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName,
                BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimeValueEventMessageTextsConfig(this);
            }
        }
    }

    // 12.22.14
    public class BACnet_DateTimeValueCommandTimeArray : ArrayOf // SEQUENCE SIZE (16) OF BACnetTimeStamp
    {
        /// <summary>
        /// Binds to DATETIME-VALUE.command-time-array via the static descriptor.
        /// </summary>
        public BACnet_DateTimeValueCommandTimeArray() : this(AsnType)
        {
        }

        protected BACnet_DateTimeValueCommandTimeArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.22.14
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE.command-time-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 16 time stamps, matching SIZE (16) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimeValueCommandTimeArray(this);
            }
        }
    }

    // 12.22.15
    public class BACnet_DateTimeValueTags : ArrayOf // SEQUENCE OF BACnetNameValue
    {
        public BACnet_DateTimeValueTags() : this(AsnType)
        {
        }

        protected BACnet_DateTimeValueTags(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Cast to BACnet_NameValue; an element of another class stored at the index throws.
        /// </summary>
        public BACnet_NameValue GetBACnetElement(uint aIndex)
        {
            return (BACnet_NameValue)GetIndexValue(aIndex);
        }

        // 12.22.15
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE.tags");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Two-argument base call with no count, the same as the other tag lists.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName,
                BACnet_NameValue.AsnType)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimeValueTags(this);
            }
        }
    }

    // from Addendum 135-2012ap 12.22.19
    public class BACnet_DateTimeValueValueSourceArray : ArrayOf // SEQUENCE SIZE (16) OF BACnetValueSource --No initial set of BACnetValueSource is defined
    {
        public BACnet_DateTimeValueValueSourceArray() : this(AsnType)
        {
        }

        protected BACnet_DateTimeValueValueSourceArray(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_ValueSource GetBACnetElement(uint aIndex)
        {
            // Cast to BACnet_ValueSource; null passes, other classes throw.
            return (BACnet_ValueSource)GetIndexValue(aIndex);
        }
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE.value-source-array");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 16, matching SIZE (16) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_ValueSource.AsnType, 16)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimeValueValueSourceArray(this);
            }
        }
    }

    // 12.23.15
    public class BACnet_DateTimeValueEventTimeStamps : ArrayOf // SEQUENCE SIZE (3) OF BACnetTimeStamp
    {
        /// <summary>
        /// Binds to DATETIME-VALUE.event-time-stamps via the static descriptor.
        /// </summary>
        public BACnet_DateTimeValueEventTimeStamps() : this(AsnType)
        {
        }

        protected BACnet_DateTimeValueEventTimeStamps(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_TimeStamp GetBACnetElement(uint aIndex)
        {
            return (BACnet_TimeStamp)GetIndexValue(aIndex);
        }

        // 12.23.15
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE.event-time-stamps");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 3 time stamps, the same shape as the time, date and date-pattern event time
            /// stamps.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_TimeStamp.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_DateTimeValueEventTimeStamps(this);
            }
        }
    }

    // 12.23.16
    public class BACnet_DateTimeValueEventMessageTexts : ArrayOf // SEQUENCE SIZE (3) OF BACnetCharacterString
    {
        /// <summary>
        /// Binds to DATETIME-VALUE.event-message-texts, which is separate from the config
        /// descriptor earlier in this group.
        /// </summary>
        public BACnet_DateTimeValueEventMessageTexts() : this(AsnType)
        {

        }

        protected BACnet_DateTimeValueEventMessageTexts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        public BACnet_CharacterString GetBACnetElement(uint aIndex)
        {
            // Cast to BACnet_CharacterString; null elements are returned as null.
            return (BACnet_CharacterString)GetIndexValue(aIndex);
        }

        // 12.23.16
        public static readonly TypeASN1 AsnType = new TypeASN1("DATETIME-VALUE.event-message-texts");

        public new class TypeASN1 : ArrayOf.TypeASN1
        {
            /// <summary>
            /// Count 3, matching SIZE (3) in the declaration comment.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName,
                BACnet_CharacterString.AsnType, 3)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Returns this class rather than a bare ArrayOf, so callers get GetBACnetElement
                // on decoded values.
                return new BACnet_DateTimeValueEventMessageTexts(this);
            }
        }
    }
}
