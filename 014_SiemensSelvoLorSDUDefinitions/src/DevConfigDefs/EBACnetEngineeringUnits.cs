/*
 * Defines a uint-backed set of engineering-unit codes for analog values. Codes 0 to 254 and the
 * 47808 range follow the BACnet engineering-units numbering. The DPX block (256 to 400) and the
 * DS1 block (617 to 660) add extra codes, and 0xFFFF marks a point with no unit mapping. Every
 * member has an explicit value, so numbers come from the assignments and not from line order. A
 * raw unit code read from a device can therefore be cast straight to this type, and a member can
 * be inserted anywhere without shifting the others.
 */
using System;
using System.Linq;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// The following codes can be used to indicate the units potentially useful in specifying units for 
    /// AI (Analog Input), AO (Analog Output), AV (Analog Value), and EC(Engineering) objects. 
    /// See the <see cref="BACnet_BACnetCFIF_IEngineeringUnits"/>  interface
    /// </summary>
    public enum EBACnetEngineeringUnits : UInt32
    {
        /// <summary>
        /// SquareMeters is the zero value, so default(EBACnetEngineeringUnits) and any unset field
        /// of this type read as square meters; code that means "no unit" must assign NoUnits (95)
        /// or AnyOrDummyValue itself.
        /// </summary>
        SquareMeters = 0, SquareFeet = 1,
        Miliamperes = 2, Amperes = 3, Ohms = 4,
        /// <summary>
        /// Prefixed codes for one quantity are not contiguous: Millivolts is 124 while Volts is 5.
        /// A unit's kilo or milli form can't be found by adding an offset; a reading of 11
        /// Kilovolts is 11000 Volts only by the 1000 factor.
        /// </summary>
        Volts = 5, Kilovolts = 6, Megavolts = 7,
        VoltAmperes = 8, KilovoltAmperes = 9,
        /// <summary>
        /// Reactive power pairs with apparent power (8 to 10) and PowerFactor: 10 KilovoltAmperes
        /// at power factor 0.8 gives 8 kW real power and sqrt(100 - 64) = 6
        /// KilovoltAmperesReactive.
        /// </summary>
        MegavoltAmperes = 10, VoltAmperesReactive = 11,
        KilovoltAmperesReactive = 12, MegavoltAmperesReactive = 13,
        /// <summary>
        /// For sinusoidal signals PowerFactor is the cosine of DegreesPhase, so a 60 degree phase
        /// gives 0.5.
        /// </summary>
        DegreesPhase = 14, PowerFactor = 15,
        /// <summary>
        /// 1 WattHours is 3600 Joules, so 2 KilowattHours equal 7200 Kilojoules; Megajoules sits
        /// far away at 126.
        /// </summary>
        Joules = 16, Kilojoules = 17,
        WattHours = 18, KilowattHours = 19,
        /// <summary>
        /// One therm is 100000 Btu and one ton-hour is 12000 Btu, so 3 TonHours equal 36000 Btus.
        /// </summary>
        Btus = 20, Therms = 21, TonHours = 22,
        JoulesPerKilogramDryAir = 23,
        BtusPerPoundDryAir = 24,
        /// <summary>
        /// 1 Hertz is 60 cycles per minute and 3600 per hour, so 120 CyclesPerMinutes equal 2
        /// Hertz.
        /// </summary>
        CyclesPerHours = 25,
        CyclesPerMinutes = 26,
        Hertz = 27,
        GramsOfWaterPerKilogramDryAir = 28,
        /// <summary>
        /// PercentRelativeHumidity is a separate code from Percent (98), so a humidity reading
        /// stays distinguishable by its unit code alone.
        /// </summary>
        PercentRelativeHumidity = 29,
        /// <summary>
        /// Length codes are not ordered by size: Milimeters 30, Meters 31, Centimeters 118,
        /// Kilometers 193, Micrometers 194. Sorting by magnitude needs its own table.
        /// </summary>
        Milimeters = 30, Meters = 31,
        /// <summary>
        /// 1 Inches is 25.4 mm and 1 Feet is 12 Inches, or 0.3048 m.
        /// </summary>
        Inches = 32, Feet = 33,
        WattsPerSquareFoot = 34,
        /// <summary>
        /// A square meter is about 10.764 square feet, so 1 WattsPerSquareFoot is about 10.764
        /// WattsPerSquareMeter.
        /// </summary>
        WattsPerSquareMeter = 35,
        /// <summary>
        /// A lux is one lumen per square meter and a foot-candle one lumen per square foot, about
        /// 10.764 lux.
        /// </summary>
        Lumens = 36, Luxes = 37, FootCandles = 38,
        Kilograms = 39, PondsMass = 40, Tons = 41,
        /// <summary>
        /// Flow per second, minute and hour differ by 60 each: 2 KilogramsPerSecond equal 120
        /// KilogramsPerMinute and 7200 KilogramsPerHour.
        /// </summary>
        KilogramsPerSecond = 42,
        KilogramsPerMinute = 43,
        KilogramsPerHour = 44,
        PoundsMassPerMinute = 45,
        PoundsMassPerHour = 46,
        Watts = 47, Kilowatts = 48, Megawatts = 49,
        /// <summary>
        /// One horsepower is about 745.7 W, and about 3412 BtusPerHour make 1 Kilowatts.
        /// </summary>
        BtusPerHour = 50, Horsepower = 51,
        /// <summary>
        /// One ton of refrigeration is 12000 Btu per hour, about 3.517 kW.
        /// </summary>
        TonsRefrigeration = 52,
        /// <summary>
        /// 1 Bars is 100000 Pascals; Hectopascals (133) and Millibars (134) are both 100 Pa despite
        /// being different codes.
        /// </summary>
        Pascals = 53, Kilopascals = 54, Bars = 55,
        /// <summary>
        /// 1 psi is about 6894.76 Pa.
        /// </summary>
        PoundsForcePerSquareInch = 56,
        CentimetersOfWater = 57,
        /// <summary>
        /// Liquid-column codes measure pressure: 1 InchesOfWater is about 249 Pa and 1
        /// InchesOfMercury about 3386 Pa.
        /// </summary>
        InchesOfWater = 58,
        MillimetersOfMercury = 59,
        CentimetersOfMercury = 60,
        InchesOfMercury = 61,
        /// <summary>
        /// Kelvin is offset from Celsius, not scaled: 20 DegreesCelsius is 293.15 DegreesKelvin.
        /// </summary>
        DegreesCelsius = 62, DegreesKelvin = 63,
        /// <summary>
        /// Fahrenheit is Celsius times 9/5 plus 32, so 20 DegreesCelsius reads as 68
        /// DegreesFahrenheit.
        /// </summary>
        DegreesFahrenheit = 64,
        /// <summary>
        /// Degree days add up temperature difference per day: 5 degrees below base for 3 days gives
        /// 15 DegreeDaysCelsius, which is 27 DegreeDaysFahrenheit.
        /// </summary>
        DegreeDaysCelsius = 65,
        DegreeDaysFahrenheit = 66,
        /// <summary>
        /// Time codes descend from Years to Seconds; HundredthsSeconds (158) and Milliseconds (159)
        /// come much later.
        /// </summary>
        Years = 67, Months = 68, Weeks = 69,
        Days = 70, Hours = 71,
        Minutes = 72, Seconds = 73,
        /// <summary>
        /// 1 MetersPerSecond equals 3.6 KilometersPerHour, so 10 m/s reads as 36.
        /// </summary>
        MetersPerSecond = 74,
        KilometersPerHour = 75,
        FeetPerSecond = 76, FeetPerMinute = 77,
        /// <summary>
        /// 1 MilesPerHour is about 0.447 MetersPerSecond.
        /// </summary>
        MilesPerHour = 78,
        /// <summary>
        /// 1 CubicMeters holds 1000 Liters; 1 CubicFeet is about 28.317 Liters.
        /// </summary>
        CubicFeet = 79, CubicMeters = 80,
        /// <summary>
        /// ImperialGallons is 4.54609 Liters and UsGallons about 3.785 Liters, so the two gallon
        /// codes are not interchangeable.
        /// </summary>
        ImperialGallons = 81, Liters = 82,
        UsGallons = 83,
        /// <summary>
        /// 1 CubicFeetPerMinute is about 0.4719 LitersPerSecond.
        /// </summary>
        CubicFeetPerMinute = 84,
        /// <summary>
        /// 1 CubicMetersPerSecond equals 1000 LitersPerSecond and 3600 CubicMetersPerHour (135).
        /// </summary>
        CubicMetersPerSecond = 85,
        ImperialGallonsPerMinute = 86,
        LitersPerSecond = 87, LitersPerMinute = 88,
        UsGallonsPerMinute = 89,
        /// <summary>
        /// DegreesAngular is a geometric angle, separate from DegreesPhase (14) and Radians (103);
        /// 180 degrees equal pi radians.
        /// </summary>
        DegreesAngular = 90,
        /// <summary>
        /// 1 DegreesCelsiusPerMinute is 60 DegreesCelsiusPerHour and 108 DegreesFahrenheitPerHour.
        /// </summary>
        DegreesCelsiusPerHour = 91,
        DegreesCelsiusPerMinute = 92,
        DegreesFahrenheitPerHour = 93,
        DegreesFahrenheitPerMinute = 94,
        /// <summary>
        /// NoUnits is a real code for a dimensionless value, unlike AnyOrDummyValue, which marks a
        /// point with no unit mapping.
        /// </summary>
        NoUnits = 95, PartsPerMillion = 96,
        /// <summary>
        /// 1 Percent is 10000 PartsPerMillion, and 1 PartsPerMillion is 1000 PartsPerBillion.
        /// </summary>
        PartsPerBillion = 97, Percent = 98,
        /// <summary>
        /// 1 PerSecond equals 60 PerMinute and 3600 PerHour (131).
        /// </summary>
        PercentPerSecond = 99, PerMinute = 100,
        PerSecond = 101, PsiPerDegreeFahrenheit = 102,
        /// <summary>
        /// 60 RevolutionsPerMinute is 2 pi, about 6.283 RadiansPerSecond (184).
        /// </summary>
        Radians = 103, RevolutionsPerMinute = 104,
        /// <summary>
        /// No member holds a value from 105 to 114. A cast of such a number gives an unnamed value:
        /// Enum.IsDefined returns false and ToString prints the bare number.
        /// </summary>
        SquareInches = 115, SquareCentimeters = 116,
        /// <summary>
        /// 1 BtusPerPound is 2.326 KilojoulesPerKilogram (125).
        /// </summary>
        BtusPerPound = 117, Centimeters = 118,
        PoundsMassPerSecond = 119,
        /// <summary>
        /// Delta codes carry only the scale factor, with no 32 or 273.15 offset: 9
        /// DeltaDegreesFarenheit equal 5 DeltaDegreesKelvin.
        /// </summary>
        DeltaDegreesFarenheit = 120,
        DeltaDegreesKelvin = 121,
        /// <summary>
        /// Resistance codes are spread out (Ohms 4, Kiloohms 122, Megaohms 123, Milliohms 145), so
        /// no numeric range check can recognize them.
        /// </summary>
        Kiloohms = 122, Megaohms = 123,
        Millivolts = 124,
        KilojoulesPerKilogram = 125, Megajoules = 126,
        JoulesPerDegreeKelvin = 127,
        JoulesPerKilogramPerDegreeKelvin = 128,
        /// <summary>
        /// Kilohertz and Megahertz scale Hertz (27) by 1000 and 1000000.
        /// </summary>
        Kilohertz = 129, Megahertz = 130,
        PerHour = 131,
        Milliwatts = 132, Hectopascals = 133,
        Millibars = 134,
        /// <summary>
        /// 1 CubicMetersPerHour is 1000 LitersPerHour, or about 0.2778 LitersPerSecond.
        /// </summary>
        CubicMetersPerHour = 135,
        LitersPerHour = 136,
        /// <summary>
        /// 1 KilowattHoursPerSquareMeter is 3.6 MegajoulesPerSquareMeter.
        /// </summary>
        KilowattHoursPerSquareMeter = 137,
        KilowattHoursPerSquareFoot = 138,
        MegajoulesPerSquareMeter = 139,
        MegajoulesPerSquareFoot = 140,
        WattsPerSquareMeterDegreeKelvin = 141,
        /// <summary>
        /// 1 CubicFeetPerSeconds is 60 CubicFeetPerMinute (84).
        /// </summary>
        CubicFeetPerSeconds = 142,
        PercentObscurationPerFoot = 143,
        PercentObscurationPerMeter = 144,
        /// <summary>
        /// DPXMilliohms (261) and DPXMegawattHours (259) are separate members with their own
        /// values, so a code comparison never matches them to these.
        /// </summary>
        Milliohms = 145, MegawattHours = 146,
        /// <summary>
        /// 1 KiloBtus is 1000 Btus (20), and 1 MegaBtus is 1000000 Btus.
        /// </summary>
        KiloBtus = 147, MegaBtus = 148,
        KilojoulesPerKilogramDryAir = 149,
        MegajoulesPerKilogramDryAir = 150,
        KilojoulesPerDegreeKelvin = 151,
        MegajoulesPerDegreeKelvin = 152,
        /// <summary>
        /// 1 GramsPerSecond is one thousandth of KilogramsPerSecond (42) and 60 GramsPerMinute.
        /// </summary>
        Newton = 153, GramsPerSecond = 154,
        GramsPerMinute = 155, TonsPerHour = 156,
        KiloBtusPerHour = 157,
        /// <summary>
        /// 150 HundredthsSeconds equal 1500 Milliseconds or 1.5 Seconds; DPXTenthsSeconds (278) and
        /// DPXMilliseconds (258) are further codes.
        /// </summary>
        HundredthsSeconds = 158, Milliseconds = 159,
        NewtonMeters = 160,
        MillimetersPerSecond = 161,
        MillimetersPerMinute = 162,
        /// <summary>
        /// 1 MetersPerMinute is 1000 MillimetersPerMinute and 60 MetersPerHour.
        /// </summary>
        MetersPerMinute = 163, MetersPerHour = 164,
        CubicMetersPerMinute = 165,
        MetersPerSecondPerSecond = 166,
        AmperesPerMeter = 167,
        AmperesPerSquareMeter = 168,
        AmpereSquareMeters = 169,
        Farads = 170, Henrys = 171,
        /// <summary>
        /// 4 Ohms conduct 0.25 Siemens. MicroSiemens (190), Millisiemens (202) and DPXSiemens (257)
        /// are separate codes.
        /// </summary>
        OhmMeters = 172, Siemens = 173,
        SiemensPerMeter = 174, Teslas = 175,
        VoltsPerDegreeKelvin = 176, VoltsPerMeter = 177,
        /// <summary>
        /// CandelasPerSquareMeter is luminance, a different quantity from Luxes (37).
        /// </summary>
        Webers = 178, Candelas = 179,
        CandelasPerSquareMeter = 180,
        /// <summary>
        /// Kelvin and Celsius degrees are equal in size, so these rates equal the Celsius rate
        /// codes 91 and 92 numerically.
        /// </summary>
        DegreesKelvinPerHour = 181,
        DegreesKelvinPerMinute = 182,
        JouleSeconds = 183, RadiansPerSecond = 184,
        SquareMetersPerNewton = 185,
        /// <summary>
        /// DPXKilogramPerCubicMeter (256) is a distinct code for this same density unit.
        /// </summary>
        KilogramsPerCubicMeter = 186,
        NewtonSeconds = 187, NewtonsPerMeter = 188,
        WattsPerMeterPerDegreeKelvin = 189,
        /// <summary>
        /// CubicFeetPerHour is one sixtieth of CubicFeetPerMinute (84), and UsGallonsPerHour one
        /// sixtieth of UsGallonsPerMinute (89).
        /// </summary>
        MicroSiemens = 190, CubicFeetPerHour = 191, UsGallonsPerHour = 192,
        Kilometers = 193, Micrometers = 194,
        Grams = 195, Milligrams = 196,
        Milliliters = 197, MillilitersPerSecond = 198,
        /// <summary>
        /// Decibel codes are logarithmic and can't be scaled linearly: an increase of 20 in
        /// DecibelsVolt is a factor of 10 in voltage.
        /// </summary>
        Decibels = 199, DecibelsMillivolt = 200, DecibelsVolt = 201,
        Millisiemens = 202,
        /// <summary>
        /// Reactive energy is reactive power over time: 5 KilovoltAmperesReactive for 2 hours gives
        /// 10 KilowattHoursReactive.
        /// </summary>
        WattHoursReactive = 203,
        KilowattHoursReactive = 204,
        MegawattHoursReactive = 205,
        /// <summary>
        /// 1 MillimetersOfWater is about 9.807 Pa, or 1/25.4 of InchesOfWater (58).
        /// </summary>
        MillimetersOfWater = 206,
        /// <summary>
        /// PerMille is a tenth of a Percent, so 25 PerMille is 2.5 Percent.
        /// </summary>
        PerMille = 207, GramsPerGram = 208,
        KilogramsPerKilogram = 209,
        GramsPerKilogram = 210,
        /// <summary>
        /// 1 MilligramsPerGram equals 1 GramsPerKilogram, and 1000 MilligramsPerKilogram.
        /// </summary>
        MilligramsPerGram = 211,
        MilligramsPerKilogram = 212,
        GramsPerMilliliter = 213,
        GramsPerLiter = 214,
        /// <summary>
        /// 1 GramsPerLiter is 1000 MilligramsPerLiter; DPXMilligramsPerLiter (265) is a separate
        /// code.
        /// </summary>
        MilligramsPerLiter = 215,
        MicrogramsPerLiter = 216,
        GramsPerCubicMeter = 217,
        MilligramsPerCubicMeter = 218,
        MicrogramsPerCubicMeter = 219,
        NanogramsPerCubicMeter = 220,
        /// <summary>
        /// Each step from GramsPerCubicMeter to NanogramsPerCubicMeter is a factor of 1000, and 1
        /// GramsPerCubicCentimeter is 1000000 GramsPerCubicMeter.
        /// </summary>
        GramsPerCubicCentimeter = 221,
        /// <summary>
        /// Each of Kilobecquerels and Megabecquerels scales the previous code by 1000.
        /// </summary>
        Becquerels = 222, Kilobecquerels = 223,
        Megabecquerels = 224, Gray = 225,
        Milligray = 226,
        /// <summary>
        /// 1 MicrosievertsPerHour over 24 hours gives 24 Microsieverts; one Millirems (47814)
        /// equals 10 Microsieverts.
        /// </summary>
        Microgray = 227, Sieverts = 228,
        Millisieverts = 229,
        Microsieverts = 230,
        MicrosievertsPerHour = 231,
        /// <summary>
        /// DecibelsA is logarithmic, like the Decibels codes 199 to 201.
        /// </summary>
        DecibelsA = 232,
        NephelometricTurbidityUnit = 233,
        /// <summary>
        /// PH is logarithmic: pH 6 means ten times the hydrogen-ion activity of pH 7.
        /// DPXAcidityOrAlcalinity (271) is a separate code.
        /// </summary>
        PH = 234, GramsPerSquareMeter = 235,
        /// <summary>
        /// The values after the reserved-range note continue at 237 below 256. Each member is
        /// assigned explicitly, so their position after that note doesn't change their numbers.
        /// </summary>
        MinutesPerDegreeKelvin = 236,


        // reserved by BACnet
        /* (inclusive)                  256-511     reserved for assignment by ASHRAE */
        /* (inclusive)                  512-767     reserved for assignment by vendors */
        /*                              768-65534   reserved for future assignment by ASHRAE    */
        /* BACnet 135-2008 clinched the above limit to 47808 with new unit names */


        OhmMeterSquaredPerMeter = 237,
        /// <summary>
        /// 2 Amperes for 30 seconds gives 60 AmpereSeconds.
        /// </summary>
        AmpereSeconds = 238,
        /// <summary>
        /// Each of KilovoltAmpereHours and MegavoltAmpereHours scales the previous code by 1000.
        /// </summary>
        VoltAmpereHours = 239,
        KilovoltAmpereHours = 240,
        MegavoltAmpereHours = 241,
        /// <summary>
        /// Matching reactive energy may need several codes: WattHoursReactive (203) and the DPX
        /// codes 260, 283 and 319 are all distinct values.
        /// </summary>
        VoltAmpereHoursReactive = 242,
        KilovoltAmpereHoursReactive = 243,
        MegavoltAmpereHoursReactive = 244,
        /// <summary>
        /// 2 Amperes for 3 hours adds 2 × 2 × 3 = 12 AmpereSquareHours.
        /// </summary>
        VoltSquareHours = 245,
        AmpereSquareHours = 246,
        /// <summary>
        /// JoulePerHours is a power; 3600 of them make 1 Watts.
        /// </summary>
        JoulePerHours = 247,
        /// <summary>
        /// 1 CubicMetersPerDay is 1/24 of CubicMetersPerHour (135); DPXCubicMetersPerDay (305) is a
        /// separate code.
        /// </summary>
        CubicFeetPerDay = 248,
        CubicMetersPerDay = 249,
        /// <summary>
        /// 1 WattHoursPerCubicMeter equals 3600 JoulesPerCubicMeter.
        /// </summary>
        WattHoursPerCubicMeter = 250,
        JoulesPerCubicMeter = 251,
        MolePercent = 252,
        PascalSeconds = 253,
        /// <summary>
        /// Value 255 has no member, and the DPX block begins at 256.
        /// </summary>
        MillionStandardCubicFeetPerMinute = 254,

        //----------------------------------------------------------------------------//
        //                      unit codes defined by SiemensDP, starts from 256.     //
        //----------------------------------------------------------------------------//
        DPXKilogramPerCubicMeter = 0x100,                                                        // 256
        /// <summary>
        /// Only the hex value is compiled, and the decimal trailing comments must agree with it by
        /// hand: 0x101 is 256 + 1 = 257.
        /// </summary>
        DPXSiemens = 0x101,                                                                      // 257
        DPXMilliseconds = 0x102,                                                                 // 258
        DPXMegawattHours = 0x103,                                                                // 259
        DPXKilovoltAmperesReactiveHours = 0x104,                                                 // 260
        DPXMilliohms = 0x105,                                                                    // 261
        DPXCountableElementOrItem = 0x106,                                                       // 262
        DPXGramsPerCubicCentimeter = 0x107,                                                      // 263
        DPXMicroSiemensPerCentimeter = 0x108,                                                    // 264
        DPXMilligramsPerLiter = 0x109,                                                           // 265
        DPXKiloLux = 0x10A,                                                                      // 266
        DPXLiterPerSquareMeters = 0x10B,                                                         // 267
        /// <summary>
        /// DPXRevolutionPerMinutes (268) and RevolutionsPerMinute (104) are different codes for one
        /// rate.
        /// </summary>
        DPXRevolutionPerMinutes = 0x10C,                                                         // 268
        /// <summary>
        /// DPXKiloAmperes and DPXMegaAmperes are 1000 and 1000000 Amperes (3).
        /// </summary>
        DPXKiloAmperes = 0x10D,                                                                  // 269
        DPXMegaAmperes = 0x10E,                                                                  // 270
        DPXAcidityOrAlcalinity = 0x10F,                                                          // 271
        DPXParticlePerCubicMeter = 0x110,                                                        // 272
        /// <summary>
        /// DPXGigajoules is 1000 Megajoules (126).
        /// </summary>
        DPXGigajoules = 0x111,                                                                   // 273
        DPXParticlePerCubicFeet = 0x112,                                                         // 274
        DPXNanoSiemensPerCentimeter = 0x113,                                                     // 275
        DPXNormalCubicMeter = 0x114,                                                             // 276
        DPXNormalCubicMeterPerHour = 0x115,                                                      // 277
        /// <summary>
        /// 15 DPXTenthsSeconds equal 1.5 Seconds, or 150 HundredthsSeconds (158).
        /// </summary>
        DPXTenthsSeconds = 0x116,                                                                // 278
        /// <summary>
        /// In kelvin-minutes and Celsius-minutes, a 2 degree excess held for 30 minutes adds up to
        /// 60 either way.
        /// </summary>
        DPXDegreeKelvinMinutes = 0x117,                                                          // 279
        DPXDegreeCelsiusMinutes = 0x118,                                                         // 280
        DPXKilovoltAmpereApparentPower = 0x119,                                                  // 281
        DPXVoltAmpereApparentPower = 0x11A,                                                      // 282
        DPXVoltAmperesReactiveHours = 0x11B,                                                     // 283
        DPXKilogramsPerSquareMeter = 0x11C,                                                      // 284
        DPXMilliSiemensPerCentimeter = 0x11D,                                                    // 285
        DPXSiemensPerCentimeter = 0x11E,                                                         // 286
        DPXPercentPerLux = 0x11F,                                                                // 287
        /// <summary>
        /// 1 DPXDegreeKelvinHours equals 60 DPXDegreeKelvinMinutes (279).
        /// </summary>
        DPXDegreeKelvinHours = 0x120,                                                            // 288
        DPXDegreeCelsiusHours = 0x121,                                                           // 289
        DPXPercentHours = 0x122,                                                                 // 290
        DPXWattHoursPerSquareMeter = 0x123,                                                      // 291
        DPXMegawattHoursPerSquareMeter = 0x124,                                                  // 292
        /// <summary>
        /// The energy-rate groups run hour, day, month, year for each prefix: kilo 293 to 296, mega
        /// 297 to 300, watt 301 to 304. Their week forms come later, at 314 to 316.
        /// </summary>
        DPXKilowattHoursPerHour = 0x125,                                                         // 293
        DPXKilowattHoursPerDay = 0x126,                                                          // 294
        DPXKilowattHoursPerMonth = 0x127,                                                        // 295
        DPXKilowattHoursPerYear = 0x128,                                                         // 296
        DPXMegawattHoursPerHour = 0x129,                                                         // 297
        DPXMegawattHoursPerDay = 0x12A,                                                          // 298
        DPXMegawattHoursPerMonth = 0x12B,                                                        // 299
        DPXMegawattHoursPerYear = 0x12C,                                                         // 300
        DPXWattHoursPerHour = 0x12D,                                                             // 301
        DPXWattHoursPerDay = 0x12E,                                                              // 302
        DPXWattHoursPerMonth = 0x12F,                                                            // 303
        DPXWattHoursPerYear = 0x130,                                                             // 304
        DPXCubicMetersPerDay = 0x131,                                                            // 305
        DPXCubicMetersPerMonth = 0x132,                                                          // 306
        DPXCubicMetersPerYear = 0x133,                                                           // 307
        /// <summary>
        /// Percent rates take 308 to 311, with the week form next at 312.
        /// </summary>
        DPXPercentPerHour = 0x134,                                                               // 308
        DPXPercentPerDay = 0x135,                                                                // 309
        DPXPercentPerMonth = 0x136,                                                              // 310
        DPXPercentPerYear = 0x137,                                                               // 311
        DPXPercentPerWeek = 0x138,                                                               // 312
        /// <summary>
        /// DPXKilowattPerSquareMeter is 1000 WattsPerSquareMeter (35).
        /// </summary>
        DPXKilowattPerSquareMeter = 0x139,                                                       // 313
        DPXWattHoursPerWeek = 0x13A,                                                             // 314
        DPXMegawattHoursPerWeek = 0x13B,                                                         // 315
        DPXKilowattHoursPerWeek = 0x13C,                                                         // 316
        DPXCubicMetersPerWeek = 0x13D,                                                           // 317
        DPXKelvinPerKelvin = 0x13E,                                                              // 318
        DPXMegavoltAmperesReactiveHours = 0x13F,                                                 // 319
        /// <summary>
        /// DPXCounts and DPXCountableElementOrItem (262) are distinct values.
        /// </summary>
        DPXCounts = 0x140,                                                                       // 320
        DPXPulsesPerMinute = 0x141,                                                              // 321
        DPXPulsesPerHour = 0x142,                                                                // 322
        DPXPulsesPerDay = 0x143,                                                                 // 323
        DPXPulsesPerWeek = 0x144,                                                                // 324
        DPXPulsesPerMonth = 0x145,                                                               // 325
        /// <summary>
        /// After 326 the next member is 0x190 = 400, so 327 to 399 are unnamed.
        /// </summary>
        DPXPulsesPerYear = 0x146,                                                                // 326
                                                                                                 // 400
        DPXMillimetersPerHour = 0x190,

        //----------------------------------------------------------------------------//
        //                  unit codes defined by SDUDef_DS1, started from 617        //
        //----------------------------------------------------------------------------//
        DS1FeetPerMinutePerSqrtInchH2O = 0x269,                                                  // 617
        /// <summary>
        /// The DS1 block starts at 0x269 = 2×256 + 6×16 + 9 = 617; as with DPX, only the hex value
        /// is compiled.
        /// </summary>
        DS1MeterPerSecondPerSqrtPa = 0x26A,                                                      // 618
        DS1SquareInchPerSquareFeet = 0x26B,                                                      // 619
        DS1SquareCentimeterPerSquareMeter = 0x26C,                                               // 620
        /// <summary>
        /// 3600 DS1SecondsPerHour equal 60 DS1MinutesPerHour (647) and 1 DS1HoursPerHour (646).
        /// </summary>
        DS1SecondsPerHour = 0x26D,                                                               // 621
        DS1LitersPerCubicMeter = 0x26E,                                                          // 622
        DS1PercentPerKelvin = 0x26F,                                                             // 623
        DS1PercentPerPercent = 0x270,                                                            // 624
        DS1PercentPerPartsPerMillion = 0x271,                                                    // 625
        DS1PercentPerPascal = 0x272,                                                             // 626
        DS1PercentPerFahrenheit = 0x273,                                                         // 627
        DS1PercentPerInchOfWater = 0x274,                                                        // 628
        /// <summary>
        /// Per-square-root codes describe a coefficient k with flow = k × sqrt(pressure
        /// difference); k = 2 at 100 Pa gives 2 × 10 = 20.
        /// </summary>
        DS1CubicMeterPerHourPerSqrtPa = 0x275,                                                   // 629
        DS1CubicFeetPerCubicFeet = 0x276,                                                        // 630
        DS1LitersPerSecondSqrtPa = 0x277,                                                        // 631
        DS1CubicFeetPerMinutePerInchH2O = 0x278,                                                 // 632
        /// <summary>
        /// 0.01 DS1PoundsOfWaterPerPoundDryAir is 10 GramsOfWaterPerKilogramDryAir (28).
        /// </summary>
        DS1PoundsOfWaterPerPoundDryAir = 0x279,                                                  // 633
        DS1PondsMassPerCubicFeet = 0x27A,                                                        // 634
        DS1GramsH2OPerKgDAPerPcntRH = 0x27B,                                                     // 635
        DS1PoundsH2OPerPoundDAPerPcntRH = 0x27C,                                                 // 636
        /// <summary>
        /// 1 DS1Yards is 3 Feet, or 0.9144 Meters.
        /// </summary>
        DS1Yards = 0x27D,                                                                        // 637
        DS1DegreesCelsiusPerDegreesCelsius = 0x27E,                                              // 638
        DS1DegreesFahrenheitPerDegreesF = 0x27F,                                                 // 639
        /// <summary>
        /// The previous member is 0x27F = 639, so 640 has no member and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        DS1FeetPerMinutePerSqrtPa = 0x281,                                                       // 641
        DS1CubicFeetPerMinutePerSqrtPa = 0x282,                                                  // 642
        DS1CubicMetersPerHPerSquareMeters = 0x283,                                               // 643
        DS1CubicFeetPerMinPerSquareFeet = 0x284,                                                 // 644
        DS1LitersPerSecondPerSquareMeters = 0x285,                                               // 645
        DS1HoursPerHour = 0x286,                                                                 // 646
        DS1MinutesPerHour = 0x287,                                                               // 647
        DS1PercentPerMetersPerSecond = 0x288,                                                    // 648
        DS1PercentPerFeetPerMinute = 0x289,                                                      // 649
        DS1MinutesPerDegreeFahrenheit = 0x28A,                                                   // 650
        DS1CubicMeterPerHPerLiterPerSec = 0x28B,                                                 // 651
        DS1PercentPerKilopascals = 0x28C,                                                        // 652
        DS1PercentPerBars = 0x28D,                                                               // 653
        DS1PercentPerInchesOfMercury = 0x28E,                                                    // 654
        DS1PercentPerGramsPerKilogram = 0x28F,                                                   // 655
        DS1PercentPerPercentRelativeHumid = 0x290,                                               // 656
        /// <summary>
        /// The block jumps from 656 to 0x294 = 660, leaving 657 to 659 unnamed.
        /// </summary>
        DS1Baud = 0x294,                                                                         // 660


        /// <summary>
        /// Siemens enumerator used be user for natural volume flow rate (in cubic feet)
        /// </summary>
        StandardCubicFeetPerDay         = 0xBAC0,           // 47808
        /// <summary>
        /// Siemens enumerator used be user for natural volume flow rate (in million cubic feet)
        /// </summary>
        MillionStandardCubicFeetPerDay  = 0xBAC1,           // 47809
        /// <summary>
        /// Siemens enumerator used be user for natural volume flow rate (in thousand cubic feet)
        /// </summary>
        ThousandCubicFeetPerDay         = 0xBAC2,           // 47810
        /// <summary>
        /// Siemens enumerator used be user for natural volume flow rate (in thousand cubic feet)
        /// </summary>
        ThousandStandardCubicFeetPerDay = 0xBAC3,           // 47811
        /// <summary>
        /// Siemens enumerator used be user for mass flow
        /// </summary>
        PoundsMassPerDay                = 0xBAC4,           // 47812
        /// <summary>
        /// Siemens enumerator: mili-rems
        /// </summary>
        Millirems                       = 0xBAC6,           // 47814
        /// <summary>
        /// Siemens enumerator: mili-rems per hour
        /// </summary>
        MilliremsPerHour                = 0xBAC7,           // 47815


        //----------------------------------------------------------------------------//
        //                      define Wildcard variable 0xFFFF, reserved by BACnet   //
        //----------------------------------------------------------------------------//         
        /// <summary>
        /// special COV & Engineering Unit 'Undefined' label. This value should be used when 
        /// it is not mapped into the BACnet attribute ID table with specific type or 
        /// dynamic only represmenting the data point existence.
        /// </summary>
        AnyOrDummyValue = 0xFFFF,
    }
}
