/*
 * Translates one signal-type enumeration, ETIA_SignalType, into DevConfigDefs.ETXIO_SignalTypeEnum
 * through two lookup tables, and declares a set of read-only descriptor classes for text groups.
 * Each lookup property builds a new Dictionary on every get, so callers share no state and may
 * change their copy freely. The two tables mostly agree but differ in how non-normalized current
 * and voltage signals are mapped and in which keys exist at all. The descriptor classes cannot be
 * instantiated and expose only constant static properties, which callers read directly by class
 * name.
 */
using System;
using System.Collections.Generic;

namespace Siemens.SelvoLor.SDUDefinitions.TXIO
{
    /// <summary>
    /// Holds only static members, so there is no instance state. Lookups go through the returned
    /// Dictionary, which means an indexer call with a missing key throws KeyNotFoundException,
    /// while TryGetValue returns false instead.
    /// </summary>
    public static class SignalTypeConvertor
    {
        /// <summary>
        /// Table of 52 entries, six more than ConvertETIAToETXIODictionary: AI_P0250_Pa,
        /// AI_P0500_Pa, AI_SOAM, AI_NTC1K, AI_PLS300Hz and AO_0_10V_PWM exist only here. Unlike the
        /// other table, it keeps plain and normalized signals apart. For example, AI_4_20mA gives
        /// I420 while AI_4_20mA_norm gives I420N, and AO_0_10V gives U10 while AO_0_10V_norm gives
        /// U10N.
        /// </summary>
        public static Dictionary<ETIA_SignalType, DevConfigDefs.ETXIO_SignalTypeEnum> ConvertETIAToETXIODictionary300
        {
            // Builds the table anew on each access, so a caller that looks up many keys should
            // read the property once and keep the dictionary, rather than rebuilding all entries
            // per lookup.
            get {
                // The collection initializer calls Add for each pair, so a duplicated
                // ETIA_SignalType key would throw ArgumentException on every get. Several keys
                // share one value, for instance BI_NO, BI_Pulse_NO, MI_Switch_NO and BI_Push_NO
                // all give ContactNO, so the mapping cannot be inverted to a single source.
                // NC-suffixed outputs map to RelayNA or TriacNA, the NO ones to Relay or Triac,
                // and Undefined maps to AnyOrDummyValue.
                return new Dictionary<ETIA_SignalType, DevConfigDefs.ETXIO_SignalTypeEnum>() {

                {ETIA_SignalType.AI_4_20mA, DevConfigDefs.ETXIO_SignalTypeEnum.I420},
                {ETIA_SignalType.AI_4_20mA_norm, DevConfigDefs.ETXIO_SignalTypeEnum.I420N},
                {ETIA_SignalType.AO_4_20mA, DevConfigDefs.ETXIO_SignalTypeEnum.I420},
                {ETIA_SignalType.AO_4_20mA_norm, DevConfigDefs.ETXIO_SignalTypeEnum.I420N},
                {ETIA_SignalType.AI_0_10V, DevConfigDefs.ETXIO_SignalTypeEnum.U10},
                {ETIA_SignalType.AI_0_10V_norm, DevConfigDefs.ETXIO_SignalTypeEnum.U10N},
                {ETIA_SignalType.AO_0_10V, DevConfigDefs.ETXIO_SignalTypeEnum.U10},
                {ETIA_SignalType.AO_0_10V_norm, DevConfigDefs.ETXIO_SignalTypeEnum.U10N},
                {ETIA_SignalType.AI_T1_PTC, DevConfigDefs.ETXIO_SignalTypeEnum.T1},
                {ETIA_SignalType.AI_NTC10K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC10K},
                {ETIA_SignalType.AI_NTC100K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC100K},
                {ETIA_SignalType.AI_NI1000, DevConfigDefs.ETXIO_SignalTypeEnum.NI1K},
                {ETIA_SignalType.AI_NIKDIN, DevConfigDefs.ETXIO_SignalTypeEnum.NI1KDIN},
                {ETIA_SignalType.AI_PT1K375, DevConfigDefs.ETXIO_SignalTypeEnum.PT1K375},
                {ETIA_SignalType.AI_PT1K385, DevConfigDefs.ETXIO_SignalTypeEnum.PT1K385},
                {ETIA_SignalType.AI_2500_Ohm, DevConfigDefs.ETXIO_SignalTypeEnum.R2K5},
                {ETIA_SignalType.AI_250_Ohm, DevConfigDefs.ETXIO_SignalTypeEnum.R250},
                {ETIA_SignalType.AI_PT100, DevConfigDefs.ETXIO_SignalTypeEnum.PT1004},
                {ETIA_SignalType.AI_NTC3K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC3K},
                {ETIA_SignalType.AI_1_KOhm, DevConfigDefs.ETXIO_SignalTypeEnum.R1KR},
                {ETIA_SignalType.AI_10_KOhm, DevConfigDefs.ETXIO_SignalTypeEnum.R10K},

                {ETIA_SignalType.AI_100_KOhm, DevConfigDefs.ETXIO_SignalTypeEnum.R100K},
                {ETIA_SignalType.AI_500_Pa, DevConfigDefs.ETXIO_SignalTypeEnum.P500},
                {ETIA_SignalType.AI_P0250_Pa, DevConfigDefs.ETXIO_SignalTypeEnum.P0250Pascal},
                {ETIA_SignalType.AI_P0500_Pa, DevConfigDefs.ETXIO_SignalTypeEnum.P0500Pascal},
                {ETIA_SignalType.AI_SOAM, DevConfigDefs.ETXIO_SignalTypeEnum.SOAMFA},
                {ETIA_SignalType.AI_NTC1K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC1K},
                {ETIA_SignalType.AI_PLS300Hz, DevConfigDefs.ETXIO_SignalTypeEnum.UIFastDI},
                {ETIA_SignalType.BI_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.BI_Pulse_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.MI_Switch_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.BI_Push_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.BI_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.BI_Pulse_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.MI_Switch_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.BI_Push_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.BO_Relay_NC, DevConfigDefs.ETXIO_SignalTypeEnum.RelayNA},
                {ETIA_SignalType.BO_Bistable_NC, DevConfigDefs.ETXIO_SignalTypeEnum.RelayNA},
                {ETIA_SignalType.BO_Triac_NC, DevConfigDefs.ETXIO_SignalTypeEnum.TriacNA},
                {ETIA_SignalType.BO_Pulse_OnOff, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.BO_Pulse, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.AO_3Point_Relay, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.BO_Relay_NO, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.MO_Relay, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.MO_Triac, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.AO_Relay, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.BO_Bistable_NO, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.AO_3Point_Triac, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.BO_Triac_NO, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.AO_PWM, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.AO_0_10V_PWM, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.Undefined, DevConfigDefs.ETXIO_SignalTypeEnum.AnyOrDummyValue}
                };
            }
        }


        /// <summary>
        /// Table of 46 entries that folds every current and voltage signal into its normalized
        /// target. AI_4_20mA, AI_4_20mA_norm, AO_4_20mA and AO_4_20mA_norm all give I420N, and the
        /// four 0–10 V keys all give U10N. The six keys present only in
        /// ConvertETIAToETXIODictionary300 are absent here. Reading AI_PLS300Hz through the indexer
        /// therefore throws, although the other table returns UIFastDI for it.
        /// </summary>
        public static Dictionary<ETIA_SignalType, DevConfigDefs.ETXIO_SignalTypeEnum> ConvertETIAToETXIODictionary
        {
            // Like the other table, a fresh dictionary is allocated per get, so changes a caller
            // makes to one result never show up in a later call.
            get
            {
                // Apart from the current and voltage entries and the six missing keys, every pair
                // matches ConvertETIAToETXIODictionary300. An entry added to one table must be
                // added to the other when both should resolve it, and no key may appear twice, or
                // the getter throws.
                return new Dictionary<ETIA_SignalType, DevConfigDefs.ETXIO_SignalTypeEnum>() {

                {ETIA_SignalType.AI_4_20mA, DevConfigDefs.ETXIO_SignalTypeEnum.I420N},
                {ETIA_SignalType.AI_4_20mA_norm, DevConfigDefs.ETXIO_SignalTypeEnum.I420N},
                {ETIA_SignalType.AO_4_20mA, DevConfigDefs.ETXIO_SignalTypeEnum.I420N},
                {ETIA_SignalType.AO_4_20mA_norm, DevConfigDefs.ETXIO_SignalTypeEnum.I420N},
                {ETIA_SignalType.AI_0_10V, DevConfigDefs.ETXIO_SignalTypeEnum.U10N},
                {ETIA_SignalType.AI_0_10V_norm, DevConfigDefs.ETXIO_SignalTypeEnum.U10N},
                {ETIA_SignalType.AO_0_10V, DevConfigDefs.ETXIO_SignalTypeEnum.U10N},
                {ETIA_SignalType.AO_0_10V_norm, DevConfigDefs.ETXIO_SignalTypeEnum.U10N},
                {ETIA_SignalType.AI_T1_PTC, DevConfigDefs.ETXIO_SignalTypeEnum.T1},
                {ETIA_SignalType.AI_NTC10K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC10K},
                {ETIA_SignalType.AI_NTC100K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC100K},
                {ETIA_SignalType.AI_NI1000, DevConfigDefs.ETXIO_SignalTypeEnum.NI1K},
                {ETIA_SignalType.AI_NIKDIN, DevConfigDefs.ETXIO_SignalTypeEnum.NI1KDIN},
                {ETIA_SignalType.AI_PT1K375, DevConfigDefs.ETXIO_SignalTypeEnum.PT1K375},
                {ETIA_SignalType.AI_PT1K385, DevConfigDefs.ETXIO_SignalTypeEnum.PT1K385},
                {ETIA_SignalType.AI_2500_Ohm, DevConfigDefs.ETXIO_SignalTypeEnum.R2K5},
                {ETIA_SignalType.AI_250_Ohm, DevConfigDefs.ETXIO_SignalTypeEnum.R250},
                {ETIA_SignalType.AI_PT100, DevConfigDefs.ETXIO_SignalTypeEnum.PT1004},
                {ETIA_SignalType.AI_NTC3K, DevConfigDefs.ETXIO_SignalTypeEnum.NTC3K},
                {ETIA_SignalType.AI_1_KOhm, DevConfigDefs.ETXIO_SignalTypeEnum.R1KR},
                {ETIA_SignalType.AI_10_KOhm, DevConfigDefs.ETXIO_SignalTypeEnum.R10K},

                {ETIA_SignalType.AI_100_KOhm, DevConfigDefs.ETXIO_SignalTypeEnum.R100K},
                {ETIA_SignalType.AI_500_Pa, DevConfigDefs.ETXIO_SignalTypeEnum.P500},

                {ETIA_SignalType.BI_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.BI_Pulse_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.MI_Switch_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.BI_Push_NO, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNO},
                {ETIA_SignalType.BI_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.BI_Pulse_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.MI_Switch_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.BI_Push_NC, DevConfigDefs.ETXIO_SignalTypeEnum.ContactNC},
                {ETIA_SignalType.BO_Relay_NC, DevConfigDefs.ETXIO_SignalTypeEnum.RelayNA},
                {ETIA_SignalType.BO_Bistable_NC, DevConfigDefs.ETXIO_SignalTypeEnum.RelayNA},
                {ETIA_SignalType.BO_Triac_NC, DevConfigDefs.ETXIO_SignalTypeEnum.TriacNA},
                {ETIA_SignalType.BO_Pulse_OnOff, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.BO_Pulse, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.AO_3Point_Relay, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.BO_Relay_NO, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.MO_Relay, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.MO_Triac, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.AO_Relay, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.BO_Bistable_NO, DevConfigDefs.ETXIO_SignalTypeEnum.Relay},
                {ETIA_SignalType.AO_3Point_Triac, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.BO_Triac_NO, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.AO_PWM, DevConfigDefs.ETXIO_SignalTypeEnum.Triac},
                {ETIA_SignalType.Undefined, DevConfigDefs.ETXIO_SignalTypeEnum.AnyOrDummyValue}


                };
            }
        }
    }
}

namespace Siemens.SelvoLor.SDUDefinitions.TextCatalog
{
    /// <summary>
    /// Descriptor whose values are fixed constants exposed as static getters. Here Count agrees
    /// with the index range: 25 − 5 + 1 = 21, so the 21 entries can run from 5 to 25 without gaps.
    /// </summary>
    public class TextUsage
    {
        /// <summary>
        /// The private constructor keeps the class from being created or derived from outside,
        /// leaving the static getters as its only use.
        /// </summary>
        private TextUsage() { }

        /// <summary>
        /// Object id: 859836642
        /// </summary>
        public static long ObjectId { get  {return 859836642; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 21</summary>
        public static int Count { get  {return 21; } } 

        /// <summary>First index value = 5</summary>
        public static int FirstIndex { get    {return 5; } } 

        /// <summary>Last index value = 25</summary>
        public static int LastIndex { get    {return 25; } } 

        /// <summary>TextGroupId = 4322</summary>
        public static int TextGroupId { get    {return 4322; } } 
    }
}
namespace Siemens.SelvoLor.SDUDefinitions.TextCatalog
{
    /// <summary>
    /// Constant descriptor in which the range 0 to 5 spans exactly Count = 6 values, since 5 − 0 +
    /// 1 = 6.
    /// </summary>
    public class TextType
    {
        /// <summary>
        /// Blocks instantiation, so the static properties are the only access path.
        /// </summary>
        private TextType() { }

        /// <summary>
        /// Object id: 859836436
        /// </summary>
        public static long ObjectId { get  {return 859836436; } } 

        /// <summary>MMI text length 16</summary>
        public static int MmiTextLength { get  {return 16; } } 

        /// <summary>Count = 6</summary>
        public static int Count { get  {return 6; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 5</summary>
        public static int LastIndex { get  {return 5; } } 

        /// <summary>TextGroupId = 4116</summary>
        public static int TextGroupId { get  {return 4116; } } 
    }
}
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
    {
    /// <summary>
    /// For this descriptor, Count does not equal the span of its index range. From 0 to 502 there
    /// are 503 possible values but Count is 25, so code must not treat FirstIndex through LastIndex
    /// as a dense run of Count entries.
    /// </summary>
    public class DALI_Standard_Device_Type
    {
        /// <summary>
        /// With the constructor private, the class serves only as a holder of static constants.
        /// </summary>
        private DALI_Standard_Device_Type() { }

        /// <summary>Object id: 859846668</summary>
        public static long ObjectId { get  {return 859846668; } } 

        /// <summary>MMI text length 14</summary>
        public static int MmiTextLength { get  {return 14; } } 

        /// <summary>Count = 25</summary>
        public static int Count { get  {return 25; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 502</summary>
        public static int LastIndex { get  {return 502; } } 

        /// <summary>TextGroupId = 14348</summary>
        public static int TextGroupId { get  {return 14348; } } 
    }
    /// <summary>
    /// Constant descriptor whose index range is dense: 0 to 5 gives 6 values, matching Count = 6.
    /// </summary>
    public class DALI_Standard_Instance_Type
    {
        /// <summary>
        /// Prevents creating instances, since the members are all static.
        /// </summary>
        private DALI_Standard_Instance_Type() { }

        /// <summary>Object id: 859846673</summary>
        public static long ObjectId { get  {return 859846673; } } 

        /// <summary>MMI text length 14</summary>
        public static int MmiTextLength { get  {return 14; } } 

        /// <summary>Count = 6</summary>
        public static int Count { get  {return 6; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 5</summary>
        public static int LastIndex { get  {return 5; } } 

        /// <summary>TextGroupId = 14353</summary>
        public static int TextGroupId { get  {return 14353; } } 
    }
    }
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
    {
    /// <summary>
    /// Count is 42, yet the index range 0 to 254 spans 255 values. Code that sizes arrays or loops
    /// from these properties has to pick either Count or the range; the two give different results
    /// here.
    /// </summary>
    public class TXIO_ObjectTypeEnum
    {
        /// <summary>
        /// Private constructor; only the static getters are meant to be used.
        /// </summary>
        private TXIO_ObjectTypeEnum() { }

        /// <summary>Object id: 859836597</summary>
        public static long ObjectId { get  {return 859836597; } } 

        /// <summary>MMI text length 44</summary>
        public static int MmiTextLength { get  {return 44; } } 

        /// <summary>Count = 42</summary>
        public static int Count { get  {return 42; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 254</summary>
        public static int LastIndex { get  {return 254; } } 

        /// <summary>TextGroupId = 4277</summary>
        public static int TextGroupId { get  {return 4277; } } 
    }
    }
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
    {
    /// <summary>
    /// Another sparse descriptor: Count = 186, against 342 values between FirstIndex 0 and
    /// LastIndex 341, so some indices in the range have no entry counted.
    /// </summary>
    public class TXIO_Parameter_Name
    {
        /// <summary>
        /// Stops instances from being created outside the class.
        /// </summary>
        private TXIO_Parameter_Name() { }

        /// <summary>Object id: 859836567</summary>
        public static long ObjectId { get  {return 859836567; } } 

        /// <summary>MMI text length 12</summary>
        public static int MmiTextLength { get  {return 12; } } 

        /// <summary>Count = 186</summary>
        public static int Count { get  {return 186; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 341</summary>
        public static int LastIndex { get  {return 341; } } 

        /// <summary>TextGroupId = 4247</summary>
        public static int TextGroupId { get  {return 4247; } } 
    }
    }
namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
    {
    /// <summary>
    /// Count is 9 while the range 0 to 500 covers 501 values. Using LastIndex + 1 as a size would
    /// give 501 slots for 9 entries.
    /// </summary>
    public class ArticleCategory_FieldDevice
    {
        /// <summary>
        /// Keeps the class non-instantiable, with the constant static properties as its whole
        /// interface.
        /// </summary>
        private ArticleCategory_FieldDevice() { }

        /// <summary>Object id: 859836576</summary>
        public static long ObjectId { get  {return 859836576; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 9</summary>
        public static int Count { get  {return 9; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 500</summary>
        public static int LastIndex { get  {return 500; } } 

        /// <summary>TextGroupId = 4256</summary>
        public static int TextGroupId { get  {return 4256; } } 
    }
    }
