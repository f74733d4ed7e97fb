/*
 * Wraps one engineering-unit code as an enumerated ASN.1 value. It pairs a C# enum with a type
 * descriptor that registers the same numbers under hyphenated text names. Instances built through
 * the public constructors share the static AsnType descriptor, whose constructor fills its
 * name-to-number table when the class is first initialised. The descriptor's NewObjectASN1 factory
 * builds further instances through the protected constructor. Values come in either as an
 * EnumChoice or as anything the base class accepts, and SetValue turns an EnumChoice into its uint
 * before handing it on. GetEnumValue reads the number back and casts it to EnumChoice, returning
 * null when nothing is stored.
 */
using System;

namespace BACnetDataModel
{
    /// <summary>
    /// Storage of the number comes from BACnet_Enumerated, reached here through GetUInt32Value and
    /// base.SetValue. This subclass adds the EnumChoice conversion in both directions and the unit
    /// name table.
    /// </summary>
    public class BACnet_EngineeringUnits : BACnet_Enumerated
    {
        /// <summary>
        /// Binds the new value to the shared AsnType, so every default-built unit uses the same
        /// name table. AsnType is a static readonly field, so it is initialised before this
        /// constructor can read it.
        /// </summary>
        public BACnet_EngineeringUnits()
            : this(AsnType)
        {
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the descriptor is bound before
        /// SetValue runs. For example, new BACnet_EngineeringUnits(EnumChoice.Volts) ends with the
        /// number 5 stored, while other argument types go straight to the base SetValue.
        /// </summary>
        public BACnet_EngineeringUnits(object aObject)
            : this()
        {
            // This is a virtual call, so it reaches the override below, and an EnumChoice argument
            // is converted to uint before storage.
            SetValue(aObject);
        }

        /// <summary>
        /// Used by TypeASN1.NewObjectASN1 so a descriptor can create instances bound to itself
        /// rather than to AsnType. Being protected, it leaves outside code with the public
        /// constructors or the descriptor factory.
        /// </summary>
        protected BACnet_EngineeringUnits(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #region [ Value ]
        /// <summary>
        /// Returns null when GetUInt32Value reports no stored number. Otherwise it casts the number
        /// to EnumChoice with no membership check.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? value = GetUInt32Value();
            if (!value.HasValue)
                return null;
            // The cast accepts any uint. A stored 62 gives DegreesCelsius, while a stored 47813,
            // which no member names, still comes back as an EnumChoice whose ToString is "47813".
            return (EnumChoice)value.Value;
        }

        /// <summary>
        /// An EnumChoice is unboxed, cast to uint and reboxed, then passed back into this same
        /// override; on that second pass the boxed uint fails the EnumChoice test and reaches
        /// base.SetValue. Example: SetValue(EnumChoice.Kilowatts) becomes SetValue((object)48u),
        /// then base.SetValue(48u). Anything else, including an already numeric value, skips the
        /// conversion.
        /// </summary>
        public override void SetValue(object aObject)
        {
            // The is test matches only this class's own EnumChoice. An enum from another class,
            // such as BACnet_ErrorClass.EnumChoice, falls through to base.SetValue unconverted.
            if (aObject is EnumChoice)
                SetValue((object)(uint)(EnumChoice)aObject);
            else
                base.SetValue(aObject);
        }
        #endregion
        #region [ EnumChoice ]
        /// <summary>
        /// Backed by uint, so the casts in GetEnumValue and SetValue keep the number unchanged in
        /// both directions. Each member number must equal the number of the AddValue entry for the
        /// same unit in TypeASN1, because the enum and the text table are written separately and
        /// the code shown does not compare them.
        /// </summary>
        public enum EnumChoice : uint
        {
            /// <summary>
            /// Members 0 through 254 run in order without gaps, so in this range a member's number
            /// equals its position in the list. Also, default(EnumChoice) is SquareMeters, because
            /// that member holds 0.
            /// </summary>
            SquareMeters=0,
            SquareFeet=1,
            Milliamperes=2,
            Amperes=3,
            Ohms=4,
            Volts=5,
            Kilovolts=6,
            Megavolts=7,
            VoltAmperes=8,
            KilovoltAmperes=9,
            MegavoltAmperes=10,
            VoltAmperesReactive=11,
            KilovoltAmperesReactive=12,
            MegavoltAmperesReactive=13,
            DegreesPhase=14,
            PowerFactor=15,
            Joules=16,
            Kilojoules=17,
            WattHours=18,
            KilowattHours=19,
            Btus=20,
            Therms=21,
            TonHours=22,
            JoulesPerKilogramDryAir=23,
            BtusPerPoundDryAir=24,
            CyclesPerHour=25,
            CyclesPerMinute=26,
            Hertz=27,
            GramsOfWaterPerKilogramDryAir=28,
            PercentRelativeHumidity=29,
            Millimeters=30,
            Meters=31,
            Inches=32,
            Feet=33,
            WattsPerSquareFoot=34,
            WattsPerSquareMeter=35,
            Lumens=36,
            Luxes=37,
            FootCandles=38,
            Kilograms=39,
            PoundsMass=40,
            Tons=41,
            KilogramsPerSecond=42,
            KilogramsPerMinute=43,
            KilogramsPerHour=44,
            PoundsMassPerMinute=45,
            PoundsMassPerHour=46,
            Watts=47,
            Kilowatts=48,
            Megawatts=49,
            BtusPerHour=50,
            Horsepower=51,
            TonsRefrigeration=52,
            Pascals=53,
            Kilopascals=54,
            Bars=55,
            PoundsForcePerSquareInch=56,
            CentimetersOfWater=57,
            InchesOfWater=58,
            MillimetersOfMercury=59,
            CentimetersOfMercury=60,
            InchesOfMercury=61,
            /// <summary>
            /// The three temperature scales sit at 62, 63 and 64. A stored 64 maps to
            /// DegreesFahrenheit through GetEnumValue.
            /// </summary>
            DegreesCelsius=62,
            DegreesKelvin=63,
            DegreesFahrenheit=64,
            DegreeDaysCelsius=65,
            DegreeDaysFahrenheit=66,
            Years=67,
            Months=68,
            Weeks=69,
            Days=70,
            Hours=71,
            Minutes=72,
            /// <summary>
            /// Related units are not grouped by number: Seconds is 73, while HundredthsSeconds and
            /// Milliseconds are 158 and 159. Sorting members numerically therefore scatters units
            /// of the same kind.
            /// </summary>
            Seconds=73,
            MetersPerSecond=74,
            KilometersPerHour=75,
            FeetPerSecond=76,
            FeetPerMinute=77,
            MilesPerHour=78,
            CubicFeet=79,
            CubicMeters=80,
            ImperialGallons=81,
            Liters=82,
            UsGallons=83,
            CubicFeetPerMinute=84,
            CubicMetersPerSecond=85,
            ImperialGallonsPerMinute=86,
            LitersPerSecond=87,
            LitersPerMinute=88,
            UsGallonsPerMinute=89,
            DegreesAngular=90,
            DegreesCelsiusPerHour=91,
            DegreesCelsiusPerMinute=92,
            DegreesFahrenheitPerHour=93,
            DegreesFahrenheitPerMinute=94,
            /// <summary>
            /// NoUnits is an ordinary member at 95, not a default. An object with nothing stored
            /// gives null from GetEnumValue, and an unset EnumChoice variable is SquareMeters (0),
            /// not NoUnits.
            /// </summary>
            NoUnits=95,
            PartsPerMillion=96,
            PartsPerBillion=97,
            Percent=98,
            PercentPerSecond=99,
            PerMinute=100,
            PerSecond=101,
            PsiPerDegreeFahrenheit=102,
            Radians=103,
            RevolutionsPerMinute=104,
            /// <summary>
            /// Currency1 to Currency10 take 105 to 114 in step, so CurrencyN is 104 + N. For
            /// example, Currency3 is 107.
            /// </summary>
            Currency1=105,
            Currency2=106,
            Currency3=107,
            Currency4=108,
            Currency5=109,
            Currency6=110,
            Currency7=111,
            Currency8=112,
            Currency9=113,
            Currency10=114,
            SquareInches=115,
            SquareCentimeters=116,
            BtusPerPound=117,
            Centimeters=118,
            PoundsMassPerSecond=119,
            /// <summary>
            /// The delta temperature units (120, 121) are separate members from the absolute scales
            /// at 62 to 64. Converting a value between the two kinds changes its number.
            /// </summary>
            DeltaDegreesFahrenheit=120,
            DeltaDegreesKelvin=121,
            Kilohms=122,
            Megohms=123,
            Millivolts=124,
            KilojoulesPerKilogram=125,
            Megajoules=126,
            JoulesPerDegreeKelvin=127,
            JoulesPerKilogramDegreeKelvin=128,
            Kilohertz=129,
            Megahertz=130,
            PerHour=131,
            Milliwatts=132,
            Hectopascals=133,
            Millibars=134,
            CubicMetersPerHour=135,
            LitersPerHour=136,
            KilowattHoursPerSquareMeter=137,
            KilowattHoursPerSquareFoot=138,
            MegajoulesPerSquareMeter=139,
            MegajoulesPerSquareFoot=140,
            WattsPerSquareMeterDegreeKelvin=141,
            CubicFeetPerSecond=142,
            PercentObscurationPerFoot=143,
            PercentObscurationPerMeter=144,
            Milliohms=145,
            MegawattHours=146,
            KiloBtus=147,
            MegaBtus=148,
            KilojoulesPerKilogramDryAir=149,
            MegajoulesPerKilogramDryAir=150,
            KilojoulesPerDegreeKelvin=151,
            MegajoulesPerDegreeKelvin=152,
            Newton=153,
            GramsPerSecond=154,
            GramsPerMinute=155,
            TonsPerHour=156,
            KiloBtusPerHour=157,
            HundredthsSeconds=158,
            Milliseconds=159,
            NewtonMeters=160,
            MillimetersPerSecond=161,
            MillimetersPerMinute=162,
            MetersPerMinute=163,
            MetersPerHour=164,
            CubicMetersPerMinute=165,
            MetersPerSecondPerSecond=166,
            AmperesPerMeter=167,
            AmperesPerSquareMeter=168,
            AmpereSquareMeters=169,
            Farads=170,
            Henrys=171,
            OhmMeters=172,
            Siemens=173,
            SiemensPerMeter=174,
            Teslas=175,
            VoltsPerDegreeKelvin=176,
            VoltsPerMeter=177,
            Webers=178,
            Candelas=179,
            CandelasPerSquareMeter=180,
            DegreesKelvinPerHour=181,
            DegreesKelvinPerMinute=182,
            JouleSeconds=183,
            RadiansPerSecond=184,
            SquareMetersPerNewton=185,
            KilogramsPerCubicMeter=186,
            NewtonSeconds=187,
            NewtonsPerMeter=188,
            WattsPerMeterPerDegreeKelvin=189,
            Microsiemens=190,
            CubicFeetPerHour=191,
            UsGallonsPerHour=192,
            Kilometers=193,
            Micrometers=194,
            Grams=195,
            Milligrams=196,
            Milliliters=197,
            MillilitersPerSecond=198,
            Decibels=199,
            DecibelsMillivolt=200,
            DecibelsVolt=201,
            Millisiemens=202,
            WattHoursReactive=203,
            KilowattHoursReactive=204,
            MegawattHoursReactive=205,
            MillimetersOfWater=206,
            PerMille=207,
            GramsPerGram=208,
            KilogramsPerKilogram=209,
            GramsPerKilogram=210,
            MilligramsPerGram=211,
            MilligramsPerKilogram=212,
            GramsPerMilliliter=213,
            GramsPerLiter=214,
            MilligramsPerLiter=215,
            MicrogramsPerLiter=216,
            GramsPerCubicMeter=217,
            MilligramsPerCubicMeter=218,
            MicrogramsPerCubicMeter=219,
            NanogramsPerCubicMeter=220,
            GramsPerCubicCentimeter=221,
            Becquerels=222,
            Kilobecquerels=223,
            Megabecquerels=224,
            Gray=225,
            Milligray=226,
            Microgray=227,
            Sieverts=228,
            Millisieverts=229,
            Microsieverts=230,
            MicrosievertsPerHour=231,
            DecibelsA=232,
            NephelometricTurbidityUnit=233,
            /// <summary>
            /// PH is the one member whose text name in TypeASN1 keeps a capital letter, "pH". Any
            /// lookup of that name that compares case-sensitively has to use that exact spelling.
            /// </summary>
            PH=234,
            GramsPerSquareMeter=235,
            MinutesPerDegreeKelvin=236,
            OhmMeterSquaredPerMeter=237,
            AmpereSeconds=238,
            VoltAmpereHours=239,
            KilovoltAmpereHours=240,
            MegavoltAmpereHours=241,
            VoltAmpereHoursReactive=242,
            KilovoltAmpereHoursReactive=243,
            MegavoltAmpereHoursReactive=244,
            VoltSquareHours=245,
            AmpereSquareHours=246,
            JoulePerHours=247,
            CubicFeetPerDay=248,
            CubicMetersPerDay=249,
            WattHoursPerCubicMeter=250,
            JoulesPerCubicMeter=251,
            MolePercent=252,
            PascalSeconds=253,
            /// <summary>
            /// MillionStandardCubicFeetPerMinute is the last member of the gap-free run. 254 is
            /// still a single byte, as its 0xFE table comment shows.
            /// </summary>
            MillionStandardCubicFeetPerMinute=254,
            /// <summary>
            /// After 254 the numbers jump to 47808 (0xBAC0). Code that expects every member to fit
            /// in a byte, or that indexes an array by member number, cannot handle this block.
            /// </summary>
            StandardCubicFeetPerDay=47808,
            MillionStandardCubicFeetPerDay=47809,
            ThousandCubicFeetPerDay=47810,
            ThousandStandardCubicFeetPerDay=47811,
            PoundsMassPerDay=47812,
            /// <summary>
            /// 47813 is skipped here and in the AddValue table, so a stored 47813 has neither a
            /// member nor a text name. 47814 and 47815 follow the gap.
            /// </summary>
            Millirems=47814,
            MilliremsPerHour=47815,
        }
        #endregion
        #region [ Type ASN1 ]
        /// <summary>
        /// Created once, during static initialisation of the class, and passed by the parameterless
        /// constructor to every instance it builds. The label "BACnetEngineeringUnits" is handed to
        /// the base descriptor unchanged.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetEngineeringUnits");
        /// <summary>
        /// Extends the enumerated descriptor so the name-to-number table belongs to the type rather
        /// than to each value object.
        /// </summary>
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            /// <summary>
            /// Registers one text name per unit, each with the same number as the EnumChoice member
            /// for that unit. Names are the member names in lower case split by hyphens, so Watts
            /// (47) becomes "watts" and KiloBtus (147) becomes "kilo-btus". The exceptions are "pH"
            /// and the unhyphenated digits of currency1 to currency10. Each trailing comment gives
            /// the number in hex; for example, 147 is 0x93.
            /// </summary>
            public TypeASN1(string aClassName) : base (aClassName)
            {
                // The calls follow the numbers in order, starting at 0. Adding a unit means adding
                // a member to EnumChoice and an AddValue call with the same number here.
                AddValue("square-meters", 0); // 0x00
                AddValue("square-feet", 1); // 0x01
                AddValue("milliamperes", 2); // 0x02
                AddValue("amperes", 3); // 0x03
                AddValue("ohms", 4); // 0x04
                AddValue("volts", 5); // 0x05
                AddValue("kilovolts", 6); // 0x06
                AddValue("megavolts", 7); // 0x07
                AddValue("volt-amperes", 8); // 0x08
                AddValue("kilovolt-amperes", 9); // 0x09
                AddValue("megavolt-amperes", 10); // 0x0A
                AddValue("volt-amperes-reactive", 11); // 0x0B
                AddValue("kilovolt-amperes-reactive", 12); // 0x0C
                AddValue("megavolt-amperes-reactive", 13); // 0x0D
                AddValue("degrees-phase", 14); // 0x0E
                AddValue("power-factor", 15); // 0x0F
                AddValue("joules", 16); // 0x10
                AddValue("kilojoules", 17); // 0x11
                AddValue("watt-hours", 18); // 0x12
                AddValue("kilowatt-hours", 19); // 0x13
                AddValue("btus", 20); // 0x14
                AddValue("therms", 21); // 0x15
                AddValue("ton-hours", 22); // 0x16
                AddValue("joules-per-kilogram-dry-air", 23); // 0x17
                AddValue("btus-per-pound-dry-air", 24); // 0x18
                AddValue("cycles-per-hour", 25); // 0x19
                AddValue("cycles-per-minute", 26); // 0x1A
                AddValue("hertz", 27); // 0x1B
                AddValue("grams-of-water-per-kilogram-dry-air", 28); // 0x1C
                AddValue("percent-relative-humidity", 29); // 0x1D
                AddValue("millimeters", 30); // 0x1E
                AddValue("meters", 31); // 0x1F
                AddValue("inches", 32); // 0x20
                AddValue("feet", 33); // 0x21
                AddValue("watts-per-square-foot", 34); // 0x22
                AddValue("watts-per-square-meter", 35); // 0x23
                AddValue("lumens", 36); // 0x24
                AddValue("luxes", 37); // 0x25
                AddValue("foot-candles", 38); // 0x26
                AddValue("kilograms", 39); // 0x27
                AddValue("pounds-mass", 40); // 0x28
                AddValue("tons", 41); // 0x29
                AddValue("kilograms-per-second", 42); // 0x2A
                AddValue("kilograms-per-minute", 43); // 0x2B
                AddValue("kilograms-per-hour", 44); // 0x2C
                AddValue("pounds-mass-per-minute", 45); // 0x2D
                AddValue("pounds-mass-per-hour", 46); // 0x2E
                AddValue("watts", 47); // 0x2F
                AddValue("kilowatts", 48); // 0x30
                AddValue("megawatts", 49); // 0x31
                AddValue("btus-per-hour", 50); // 0x32
                AddValue("horsepower", 51); // 0x33
                AddValue("tons-refrigeration", 52); // 0x34
                AddValue("pascals", 53); // 0x35
                AddValue("kilopascals", 54); // 0x36
                AddValue("bars", 55); // 0x37
                AddValue("pounds-force-per-square-inch", 56); // 0x38
                AddValue("centimeters-of-water", 57); // 0x39
                AddValue("inches-of-water", 58); // 0x3A
                AddValue("millimeters-of-mercury", 59); // 0x3B
                AddValue("centimeters-of-mercury", 60); // 0x3C
                AddValue("inches-of-mercury", 61); // 0x3D
                AddValue("degrees-celsius", 62); // 0x3E
                AddValue("degrees-kelvin", 63); // 0x3F
                AddValue("degrees-fahrenheit", 64); // 0x40
                AddValue("degree-days-celsius", 65); // 0x41
                AddValue("degree-days-fahrenheit", 66); // 0x42
                AddValue("years", 67); // 0x43
                AddValue("months", 68); // 0x44
                AddValue("weeks", 69); // 0x45
                AddValue("days", 70); // 0x46
                AddValue("hours", 71); // 0x47
                AddValue("minutes", 72); // 0x48
                AddValue("seconds", 73); // 0x49
                AddValue("meters-per-second", 74); // 0x4A
                AddValue("kilometers-per-hour", 75); // 0x4B
                AddValue("feet-per-second", 76); // 0x4C
                AddValue("feet-per-minute", 77); // 0x4D
                AddValue("miles-per-hour", 78); // 0x4E
                AddValue("cubic-feet", 79); // 0x4F
                AddValue("cubic-meters", 80); // 0x50
                AddValue("imperial-gallons", 81); // 0x51
                AddValue("liters", 82); // 0x52
                AddValue("us-gallons", 83); // 0x53
                AddValue("cubic-feet-per-minute", 84); // 0x54
                AddValue("cubic-meters-per-second", 85); // 0x55
                AddValue("imperial-gallons-per-minute", 86); // 0x56
                AddValue("liters-per-second", 87); // 0x57
                AddValue("liters-per-minute", 88); // 0x58
                AddValue("us-gallons-per-minute", 89); // 0x59
                AddValue("degrees-angular", 90); // 0x5A
                AddValue("degrees-celsius-per-hour", 91); // 0x5B
                AddValue("degrees-celsius-per-minute", 92); // 0x5C
                AddValue("degrees-fahrenheit-per-hour", 93); // 0x5D
                AddValue("degrees-fahrenheit-per-minute", 94); // 0x5E
                AddValue("no-units", 95); // 0x5F
                AddValue("parts-per-million", 96); // 0x60
                AddValue("parts-per-billion", 97); // 0x61
                AddValue("percent", 98); // 0x62
                AddValue("percent-per-second", 99); // 0x63
                AddValue("per-minute", 100); // 0x64
                AddValue("per-second", 101); // 0x65
                AddValue("psi-per-degree-fahrenheit", 102); // 0x66
                AddValue("radians", 103); // 0x67
                AddValue("revolutions-per-minute", 104); // 0x68
                // The currency names end in the digit with no hyphen: currency1 is 105, and
                // currencyN is 104 + N, as in the enum.
                AddValue("currency1", 105); // 0x69
                AddValue("currency2", 106); // 0x6A
                AddValue("currency3", 107); // 0x6B
                AddValue("currency4", 108); // 0x6C
                AddValue("currency5", 109); // 0x6D
                AddValue("currency6", 110); // 0x6E
                AddValue("currency7", 111); // 0x6F
                AddValue("currency8", 112); // 0x70
                AddValue("currency9", 113); // 0x71
                AddValue("currency10", 114); // 0x72
                AddValue("square-inches", 115); // 0x73
                AddValue("square-centimeters", 116); // 0x74
                AddValue("btus-per-pound", 117); // 0x75
                AddValue("centimeters", 118); // 0x76
                AddValue("pounds-mass-per-second", 119); // 0x77
                AddValue("delta-degrees-fahrenheit", 120); // 0x78
                AddValue("delta-degrees-kelvin", 121); // 0x79
                AddValue("kilohms", 122); // 0x7A
                AddValue("megohms", 123); // 0x7B
                AddValue("millivolts", 124); // 0x7C
                AddValue("kilojoules-per-kilogram", 125); // 0x7D
                AddValue("megajoules", 126); // 0x7E
                AddValue("joules-per-degree-kelvin", 127); // 0x7F
                AddValue("joules-per-kilogram-degree-kelvin", 128); // 0x80
                AddValue("kilohertz", 129); // 0x81
                AddValue("megahertz", 130); // 0x82
                AddValue("per-hour", 131); // 0x83
                AddValue("milliwatts", 132); // 0x84
                AddValue("hectopascals", 133); // 0x85
                AddValue("millibars", 134); // 0x86
                AddValue("cubic-meters-per-hour", 135); // 0x87
                AddValue("liters-per-hour", 136); // 0x88
                AddValue("kilowatt-hours-per-square-meter", 137); // 0x89
                AddValue("kilowatt-hours-per-square-foot", 138); // 0x8A
                AddValue("megajoules-per-square-meter", 139); // 0x8B
                AddValue("megajoules-per-square-foot", 140); // 0x8C
                AddValue("watts-per-square-meter-degree-kelvin", 141); // 0x8D
                AddValue("cubic-feet-per-second", 142); // 0x8E
                AddValue("percent-obscuration-per-foot", 143); // 0x8F
                AddValue("percent-obscuration-per-meter", 144); // 0x90
                AddValue("milliohms", 145); // 0x91
                AddValue("megawatt-hours", 146); // 0x92
                AddValue("kilo-btus", 147); // 0x93
                AddValue("mega-btus", 148); // 0x94
                AddValue("kilojoules-per-kilogram-dry-air", 149); // 0x95
                AddValue("megajoules-per-kilogram-dry-air", 150); // 0x96
                AddValue("kilojoules-per-degree-kelvin", 151); // 0x97
                AddValue("megajoules-per-degree-kelvin", 152); // 0x98
                AddValue("newton", 153); // 0x99
                AddValue("grams-per-second", 154); // 0x9A
                AddValue("grams-per-minute", 155); // 0x9B
                AddValue("tons-per-hour", 156); // 0x9C
                AddValue("kilo-btus-per-hour", 157); // 0x9D
                AddValue("hundredths-seconds", 158); // 0x9E
                AddValue("milliseconds", 159); // 0x9F
                AddValue("newton-meters", 160); // 0xA0
                AddValue("millimeters-per-second", 161); // 0xA1
                AddValue("millimeters-per-minute", 162); // 0xA2
                AddValue("meters-per-minute", 163); // 0xA3
                AddValue("meters-per-hour", 164); // 0xA4
                AddValue("cubic-meters-per-minute", 165); // 0xA5
                AddValue("meters-per-second-per-second", 166); // 0xA6
                AddValue("amperes-per-meter", 167); // 0xA7
                AddValue("amperes-per-square-meter", 168); // 0xA8
                AddValue("ampere-square-meters", 169); // 0xA9
                AddValue("farads", 170); // 0xAA
                AddValue("henrys", 171); // 0xAB
                AddValue("ohm-meters", 172); // 0xAC
                AddValue("siemens", 173); // 0xAD
                AddValue("siemens-per-meter", 174); // 0xAE
                AddValue("teslas", 175); // 0xAF
                AddValue("volts-per-degree-kelvin", 176); // 0xB0
                AddValue("volts-per-meter", 177); // 0xB1
                AddValue("webers", 178); // 0xB2
                AddValue("candelas", 179); // 0xB3
                AddValue("candelas-per-square-meter", 180); // 0xB4
                AddValue("degrees-kelvin-per-hour", 181); // 0xB5
                AddValue("degrees-kelvin-per-minute", 182); // 0xB6
                AddValue("joule-seconds", 183); // 0xB7
                AddValue("radians-per-second", 184); // 0xB8
                AddValue("square-meters-per-newton", 185); // 0xB9
                AddValue("kilograms-per-cubic-meter", 186); // 0xBA
                AddValue("newton-seconds", 187); // 0xBB
                AddValue("newtons-per-meter", 188); // 0xBC
                AddValue("watts-per-meter-per-degree-kelvin", 189); // 0xBD
                AddValue("microsiemens", 190); // 0xBE
                AddValue("cubic-feet-per-hour", 191); // 0xBF
                AddValue("us-gallons-per-hour", 192); // 0xC0
                AddValue("kilometers", 193); // 0xC1
                AddValue("micrometers", 194); // 0xC2
                AddValue("grams", 195); // 0xC3
                AddValue("milligrams", 196); // 0xC4
                AddValue("milliliters", 197); // 0xC5
                AddValue("milliliters-per-second", 198); // 0xC6
                AddValue("decibels", 199); // 0xC7
                AddValue("decibels-millivolt", 200); // 0xC8
                AddValue("decibels-volt", 201); // 0xC9
                AddValue("millisiemens", 202); // 0xCA
                AddValue("watt-hours-reactive", 203); // 0xCB
                AddValue("kilowatt-hours-reactive", 204); // 0xCC
                AddValue("megawatt-hours-reactive", 205); // 0xCD
                AddValue("millimeters-of-water", 206); // 0xCE
                AddValue("per-mille", 207); // 0xCF
                AddValue("grams-per-gram", 208); // 0xD0
                AddValue("kilograms-per-kilogram", 209); // 0xD1
                AddValue("grams-per-kilogram", 210); // 0xD2
                AddValue("milligrams-per-gram", 211); // 0xD3
                AddValue("milligrams-per-kilogram", 212); // 0xD4
                AddValue("grams-per-milliliter", 213); // 0xD5
                AddValue("grams-per-liter", 214); // 0xD6
                AddValue("milligrams-per-liter", 215); // 0xD7
                AddValue("micrograms-per-liter", 216); // 0xD8
                AddValue("grams-per-cubic-meter", 217); // 0xD9
                AddValue("milligrams-per-cubic-meter", 218); // 0xDA
                AddValue("micrograms-per-cubic-meter", 219); // 0xDB
                AddValue("nanograms-per-cubic-meter", 220); // 0xDC
                AddValue("grams-per-cubic-centimeter", 221); // 0xDD
                AddValue("becquerels", 222); // 0xDE
                AddValue("kilobecquerels", 223); // 0xDF
                AddValue("megabecquerels", 224); // 0xE0
                AddValue("gray", 225); // 0xE1
                AddValue("milligray", 226); // 0xE2
                AddValue("microgray", 227); // 0xE3
                AddValue("sieverts", 228); // 0xE4
                AddValue("millisieverts", 229); // 0xE5
                AddValue("microsieverts", 230); // 0xE6
                AddValue("microsieverts-per-hour", 231); // 0xE7
                AddValue("decibels-a", 232); // 0xE8
                AddValue("nephelometric-turbidity-unit", 233); // 0xE9
                // "pH" keeps its capital H, unlike every other name in this table.
                AddValue("pH", 234); // 0xEA
                AddValue("grams-per-square-meter", 235); // 0xEB
                AddValue("minutes-per-degree-kelvin", 236); // 0xEC
                AddValue("ohm-meter-squared-per-meter", 237); // 0xED
                AddValue("ampere-seconds", 238); // 0xEE
                AddValue("volt-ampere-hours", 239); // 0xEF
                AddValue("kilovolt-ampere-hours", 240); // 0xF0
                AddValue("megavolt-ampere-hours", 241); // 0xF1
                AddValue("volt-ampere-hours-reactive", 242); // 0xF2
                AddValue("kilovolt-ampere-hours-reactive", 243); // 0xF3
                AddValue("megavolt-ampere-hours-reactive", 244); // 0xF4
                AddValue("volt-square-hours", 245); // 0xF5
                AddValue("ampere-square-hours", 246); // 0xF6
                AddValue("joule-per-hours", 247); // 0xF7
                AddValue("cubic-feet-per-day", 248); // 0xF8
                AddValue("cubic-meters-per-day", 249); // 0xF9
                AddValue("watt-hours-per-cubic-meter", 250); // 0xFA
                AddValue("joules-per-cubic-meter", 251); // 0xFB
                AddValue("mole-percent", 252); // 0xFC
                AddValue("pascal-seconds", 253); // 0xFD
                // 254 (0xFE) is the last entry of the single-byte run.
                AddValue("million-standard-cubic-feet-per-minute", 254); // 0xFE
                // From here the numbers need two bytes. The block spans 0xBAC0 to 0xBAC7, with
                // 0xBAC5 missing.
                AddValue("standard-cubic-feet-per-day", 47808); // 0xBAC0
                AddValue("million-standard-cubic-feet-per-day", 47809); // 0xBAC1
                AddValue("thousand-cubic-feet-per-day", 47810); // 0xBAC2
                AddValue("thousand-standard-cubic-feet-per-day", 47811); // 0xBAC3
                AddValue("pounds-mass-per-day", 47812); // 0xBAC4
                // No AddValue call exists for 47813 (0xBAC5), which matches the gap in EnumChoice.
                AddValue("millirems", 47814); // 0xBAC6
                AddValue("millirems-per-hour", 47815); // 0xBAC7
            }

            /// <summary>
            /// Creates a new value bound to this descriptor through the protected constructor, so
            /// it shares this descriptor's name table. No unit is set here; the new object holds
            /// whatever the base constructor leaves.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_EngineeringUnits(this);
            }
        }
        #endregion
    }
}
