/*
 * Holds a fixed table of value-set descriptors, one static class per set, each giving six numbers
 * through read-only static properties: an object id, a text length, an entry count, the lowest and
 * highest index, and a text group id. The classes share no state and need no call order, because
 * every property returns a literal and the private constructors stop anyone from making instances.
 * In every class here ObjectId equals TextGroupId plus 859832320, so either value can be checked
 * against the other. Count is never above LastIndex − FirstIndex + 1, so a set is either dense
 * (Count fills the span) or sparse (Count is smaller than the span).
 */
using Siemens.SelvoLor.SDUDefinitions.DevConfigDefs;

namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// Sparse set: 7 entries across indices 0 to 20, a span of 21, so Count cannot be worked out
    /// from the two bounds.
    /// </summary>
    public class Article_Family
    {
        /// <summary>
        /// This is the only constructor and it is private, so no instance can exist outside the
        /// class; callers use the static properties directly, as in every class below.
        /// </summary>
        private Article_Family()
        {

        }
        /// <summary>
        /// ObjectId is the only long here and TextGroupId is an int; 4310 + 859832320 gives
        /// 859836630, the offset that holds for every class in this file.
        /// </summary>
        public static long ObjectId => 859836630;
        /// <summary>
        /// These are expression-bodied properties, not const fields, so callers read the value at
        /// run time and cannot use it in a switch case label or attribute argument.
        /// </summary>
        public static int MmiTextLength => 18;
        public static int Count => 7;
        public static int FirstIndex => 0;
        /// <summary>
        /// LastIndex − FirstIndex + 1 is 21 here against a Count of 7, so walking every index from
        /// FirstIndex to LastIndex covers more numbers than the set has entries.
        /// </summary>
        public static int LastIndex => 20;
        public static int TextGroupId => 4310;
    }
    /// <summary>
    /// Starts at 11, not zero: 16 entries within 11..33, a span of 23.
    /// </summary>
    public class TXM_Article_Type
    {
        private TXM_Article_Type()
        {

        }
        public static long ObjectId => 859836586;
        public static int MmiTextLength => 16;
        public static int Count => 16;
        public static int FirstIndex => 11;
        public static int LastIndex => 33;
        public static int TextGroupId => 4266;
    }
    /// <summary>
    /// 89 entries within 0..208, so fewer than half the numbers in the span are counted.
    /// </summary>
    public class TXM_Device_Type
    {
        private TXM_Device_Type()
        {

        }
        public static long ObjectId => 859836541;
        public static int MmiTextLength => 16;
        public static int Count => 89;
        public static int FirstIndex => 0;
        public static int LastIndex => 208;
        public static int TextGroupId => 4221;
    }
    /// <summary>
    /// Dense: 0..3 gives a span of 4, which equals Count.
    /// </summary>
    public class Part_Type_Name
    {
        private Part_Type_Name()
        {

        }
        public static long ObjectId => 859836609;
        public static int MmiTextLength => 32;
        public static int Count => 4;
        public static int FirstIndex => 0;
        public static int LastIndex => 3;
        public static int TextGroupId => 4289;
    }
    /// <summary>
    /// 47 entries within 0..63. The bounds of several signal-type classes below, such as 2..3,
    /// 39..40, 7..22 and 7..45, lie numerically inside this span.
    /// </summary>
    public class TXIO_SignalTypeEnum
    {
        private TXIO_SignalTypeEnum()
        {

        }
        public static long ObjectId => 859836599;
        public static int MmiTextLength => 12;
        public static int Count => 47;
        public static int FirstIndex => 0;
        public static int LastIndex => 63;
        public static int TextGroupId => 4279;
    }
    /// <summary>
    /// Starts at 1 and runs to 204, well past the 63 of TXIO_SignalTypeEnum; 70 entries within a
    /// span of 204.
    /// </summary>
    public class DPM_SignalTypes_User
    {
        private DPM_SignalTypes_User()
        {

        }
        public static long ObjectId => 859836754;
        public static int MmiTextLength => 40;
        public static int Count => 70;
        public static int FirstIndex => 1;
        public static int LastIndex => 204;
        public static int TextGroupId => 4434;
    }
    /// <summary>
    /// Same shape as TXM_MI_Mapping_SignalTypes_Contact: two entries at 0..1, text length 32. Only
    /// ObjectId and TextGroupId tell them apart.
    /// </summary>
    public class TXM_BI_Static_SignalTypes_Contact
    {
        private TXM_BI_Static_SignalTypes_Contact()
        {

        }
        public static long ObjectId => 859836559;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4239;
    }
    /// <summary>
    /// Two entries at 2..3. TXM_BO_SignalTypes_Relay_NI_only covers only index 2 of this range.
    /// </summary>
    public class TXM_BO_SignalTypes_Relay_NI_NA
    {
        private TXM_BO_SignalTypes_Relay_NI_NA()
        {

        }
        public static long ObjectId => 859836605;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 2;
        public static int LastIndex => 3;
        public static int TextGroupId => 4285;
    }
    /// <summary>
    /// Two entries at 39..40. TXM_BO_SignalTypes_Triac_NI_only covers only index 39 of it.
    /// </summary>
    public class TXM_BO_SignalTypes_Triac_NI_NA
    {
        private TXM_BO_SignalTypes_Triac_NI_NA()
        {

        }
        public static long ObjectId => 859836602;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 39;
        public static int LastIndex => 40;
        public static int TextGroupId => 4282;
    }
    /// <summary>
    /// Dense pair at 28..29, placed away from zero like the BO sets.
    /// </summary>
    public class TXM_CI_SignalTypes_Contact
    {
        private TXM_CI_SignalTypes_Contact()
        {

        }
        public static long ObjectId => 859836548;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 28;
        public static int LastIndex => 29;
        public static int TextGroupId => 4228;
    }
    /// <summary>
    /// Six entries within 13..26, a span of 14.
    /// </summary>
    public class TXM_AI_Measuring_SignalTypes_8P
    {
        private TXM_AI_Measuring_SignalTypes_8P()
        {

        }
        public static long ObjectId => 859836614;
        public static int MmiTextLength => 32;
        public static int Count => 6;
        public static int FirstIndex => 13;
        public static int LastIndex => 26;
        public static int TextGroupId => 4294;
    }
    /// <summary>
    /// Same bounds (7..22) as TXM_AI_Measuring_SignalTypes_8X, but 9 entries and text length 32
    /// instead of 11 and 40. Matching bounds therefore do not mean matching sets.
    /// </summary>
    public class TXM_AI_Measuring_SignalTypes_8U
    {
        private TXM_AI_Measuring_SignalTypes_8U()
        {

        }
        public static long ObjectId => 859836615;
        public static int MmiTextLength => 32;
        public static int Count => 9;
        public static int FirstIndex => 7;
        public static int LastIndex => 22;
        public static int TextGroupId => 4295;
    }
    /// <summary>
    /// 11 entries in the same 7..22 span as the 8U set, with a longer text length of 40.
    /// </summary>
    public class TXM_AI_Measuring_SignalTypes_8X
    {
        private TXM_AI_Measuring_SignalTypes_8X()
        {

        }
        public static long ObjectId => 859836607;
        public static int MmiTextLength => 40;
        public static int Count => 11;
        public static int FirstIndex => 7;
        public static int LastIndex => 22;
        public static int TextGroupId => 4287;
    }
    /// <summary>
    /// Only two entries across 7..11, so three numbers in the span are not counted.
    /// </summary>
    public class TXM_AO_Positioning_SignalTypes_8U
    {
        private TXM_AO_Positioning_SignalTypes_8U()
        {

        }
        public static long ObjectId => 859836616;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 7;
        public static int LastIndex => 11;
        public static int TextGroupId => 4296;
    }
    /// <summary>
    /// Four entries within 7..13. It shares its start with the 8U positioning set but reaches two
    /// indices further.
    /// </summary>
    public class TXM_AO_Positioning_SignalTypes_8X_C58
    {
        private TXM_AO_Positioning_SignalTypes_8X_C58()
        {

        }
        public static long ObjectId => 859836608;
        public static int MmiTextLength => 32;
        public static int Count => 4;
        public static int FirstIndex => 7;
        public static int LastIndex => 13;
        public static int TextGroupId => 4288;
    }
    /// <summary>
    /// Dense pair at 0..1, the same bounds and length as TXM_BI_Static_SignalTypes_Contact.
    /// </summary>
    public class TXM_MI_Mapping_SignalTypes_Contact
    {
        private TXM_MI_Mapping_SignalTypes_Contact()
        {

        }
        public static long ObjectId => 859836621;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4301;
    }
    /// <summary>
    /// Single-entry set: FirstIndex equals LastIndex equals 2 and Count is 1.
    /// </summary>
    public class TXM_BO_SignalTypes_Relay_NI_only
    {
        private TXM_BO_SignalTypes_Relay_NI_only()
        {

        }
        public static long ObjectId => 859836617;
        public static int MmiTextLength => 32;
        public static int Count => 1;
        public static int FirstIndex => 2;
        public static int LastIndex => 2;
        public static int TextGroupId => 4297;
    }
    /// <summary>
    /// Single entry at 39, the lower bound of TXM_BO_SignalTypes_Triac_NI_NA.
    /// </summary>
    public class TXM_BO_SignalTypes_Triac_NI_only
    {
        private TXM_BO_SignalTypes_Triac_NI_only()
        {

        }
        public static long ObjectId => 859836619;
        public static int MmiTextLength => 32;
        public static int Count => 1;
        public static int FirstIndex => 39;
        public static int LastIndex => 39;
        public static int TextGroupId => 4299;
    }
    /// <summary>
    /// 14 entries within 7..45, text length 40.
    /// </summary>
    public class DXR2_AI_Measuring_SignalTypes_DX_UIM
    {
        private DXR2_AI_Measuring_SignalTypes_DX_UIM()
        {

        }
        public static long ObjectId => 859836682;
        public static int MmiTextLength => 40;
        public static int Count => 14;
        public static int FirstIndex => 7;
        public static int LastIndex => 45;
        public static int TextGroupId => 4362;
    }
    /// <summary>
    /// Single entry at 46, one past the upper bound of DXR2_AI_Measuring_SignalTypes_DX_UIM.
    /// </summary>
    public class DXR2_AI_Flow_Pressure_SignalTypes_DX_DPM
    {
        private DXR2_AI_Flow_Pressure_SignalTypes_DX_DPM()
        {

        }
        public static long ObjectId => 859836683;
        public static int MmiTextLength => 40;
        public static int Count => 1;
        public static int FirstIndex => 46;
        public static int LastIndex => 46;
        public static int TextGroupId => 4363;
    }
    /// <summary>
    /// The first of several small dense sets with three entries at 0..2 and length 32;
    /// TXM_DisplayProperty, TXM_Mains_Frequency and TXM_MS_Mapping below share this exact shape.
    /// </summary>
    public class TXM_BackupMode
    {
        private TXM_BackupMode()
        {

        }
        public static long ObjectId => 859836545;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4225;
    }
    public class TXM_DisplayProperty
    {
        private TXM_DisplayProperty()
        {

        }
        public static long ObjectId => 859836524;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4204;
    }
    public class TXM_Mains_Frequency
    {
        private TXM_Mains_Frequency()
        {

        }
        public static long ObjectId => 859836556;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4236;
    }
    public class TXM_MS_Mapping
    {
        private TXM_MS_Mapping()
        {

        }
        public static long ObjectId => 859836546;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4226;
    }
    /// <summary>
    /// Starts at 1: 48 entries within 1..252, a span of 252, so most numbers in the span are not
    /// counted.
    /// </summary>
    public class TXM_PBI_Event
    {
        private TXM_PBI_Event()
        {

        }
        public static long ObjectId => 859836606;
        public static int MmiTextLength => 32;
        public static int Count => 48;
        public static int FirstIndex => 1;
        public static int LastIndex => 252;
        public static int TextGroupId => 4286;
    }
    /// <summary>
    /// Dense pair at 0..1.
    /// </summary>
    public class TXM_PowerUpMode
    {
        private TXM_PowerUpMode()
        {

        }
        public static long ObjectId => 859836547;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4227;
    }
    /// <summary>
    /// 13 entries within 0..17, with text length 28, a value no other class uses.
    /// </summary>
    public class Process_Datatype_Interface
    {
        private Process_Datatype_Interface()
        {

        }
        public static long ObjectId => 859836539;
        public static int MmiTextLength => 28;
        public static int Count => 13;
        public static int FirstIndex => 0;
        public static int LastIndex => 17;
        public static int TextGroupId => 4219;
    }
    /// <summary>
    /// 12 entries within 0..12, a span of 13, so exactly one number in the span is not counted;
    /// text length 35.
    /// </summary>
    public class TXIO_Data_Acquisition_Function
    {
        private TXIO_Data_Acquisition_Function()
        {

        }
        public static long ObjectId => 859836610;
        public static int MmiTextLength => 35;
        public static int Count => 12;
        public static int FirstIndex => 0;
        public static int LastIndex => 12;
        public static int TextGroupId => 4290;
    }
    /// <summary>
    /// Three entries spread over 0..8, a span of 9.
    /// </summary>
    public class TXM_StartSynch
    {
        private TXM_StartSynch()
        {

        }
        public static long ObjectId => 859836627;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 8;
        public static int TextGroupId => 4307;
    }
    /// <summary>
    /// Two entries within 4..8, one of the few sets with a nonzero start and a gap.
    /// </summary>
    public class TXM_AOBCmdStatus
    {
        private TXM_AOBCmdStatus()
        {

        }
        public static long ObjectId => 859836628;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 4;
        public static int LastIndex => 8;
        public static int TextGroupId => 4308;
    }
    /// <summary>
    /// Dense three-entry set at 0..2, the same shape as TXM_PowerDownMode.
    /// </summary>
    public class TXM_EndPosDetection
    {
        private TXM_EndPosDetection()
        {

        }
        public static long ObjectId => 859836624;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4304;
    }
    /// <summary>
    /// Dense three-entry set at 0..2.
    /// </summary>
    public class TXM_PowerDownMode
    {
        private TXM_PowerDownMode()
        {

        }
        public static long ObjectId => 859836623;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4303;
    }
    /// <summary>
    /// Dense: seven entries at 0..6.
    /// </summary>
    public class PBEventEnableFlags
    {
        private PBEventEnableFlags()
        {

        }
        public static long ObjectId => 859836638;
        public static int MmiTextLength => 32;
        public static int Count => 7;
        public static int FirstIndex => 0;
        public static int LastIndex => 6;
        public static int TextGroupId => 4318;
    }
    /// <summary>
    /// Largest span in the file: 364 entries across 0..47815. It also has the lowest TextGroupId
    /// (1026); its ObjectId of 859833346 still equals 1026 + 859832320.
    /// </summary>
    public class BACnetEngineeringUnits
    {
        private BACnetEngineeringUnits()
        {

        }
        public static long ObjectId => 859833346;
        /// <summary>
        /// Short text length of 16 for the largest set.
        /// </summary>
        public static int MmiTextLength => 16;
        public static int Count => 364;
        public static int FirstIndex => 0;
        public static int LastIndex => 47815;
        public static int TextGroupId => 1026;
    }
    /// <summary>
    /// 16 entries within 0..512 with text length 34. It shares its bounds with
    /// BA_Lighting_Input_Command_For_PBI, whose group id is one lower.
    /// </summary>
    public class BA_Blinds_Input_Command_For_PBI
    {
        private BA_Blinds_Input_Command_For_PBI()
        {

        }
        public static long ObjectId => 859845642;
        public static int MmiTextLength => 34;
        public static int Count => 16;
        public static int FirstIndex => 0;
        public static int LastIndex => 512;
        public static int TextGroupId => 13322;
    }
    /// <summary>
    /// 15 entries within the same 0..512 span as the blinds set.
    /// </summary>
    public class BA_Lighting_Input_Command_For_PBI
    {
        private BA_Lighting_Input_Command_For_PBI()
        {

        }
        public static long ObjectId => 859845641;
        public static int MmiTextLength => 32;
        public static int Count => 15;
        public static int FirstIndex => 0;
        public static int LastIndex => 512;
        public static int TextGroupId => 13321;
    }
    /// <summary>
    /// The GRI classes from here to GRI_StepStopCfg are all dense and start at 0. Their
    /// TextGroupIds fall between 4312 and 4320.
    /// </summary>
    public class GRI_DeplStrat
    {
        private GRI_DeplStrat()
        {

        }
        public static long ObjectId => 859836635;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 0;
        public static int LastIndex => 2;
        public static int TextGroupId => 4315;
    }
    /// <summary>
    /// Dense pair at 0..1.
    /// </summary>
    public class GRI_DeplStrAdd2
    {
        private GRI_DeplStrAdd2()
        {

        }
        public static long ObjectId => 859836636;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4316;
    }
    /// <summary>
    /// Dense pair at 0..1.
    /// </summary>
    public class GRI_NrOfEndSwtch
    {
        private GRI_NrOfEndSwtch()
        {

        }
        public static long ObjectId => 859836634;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4314;
    }
    /// <summary>
    /// Dense pair at 0..1.
    /// </summary>
    public class GRI_PosPxType
    {
        private GRI_PosPxType()
        {

        }
        public static long ObjectId => 859836637;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4317;
    }
    /// <summary>
    /// Five dense entries at 0..4 with a longer text length of 40.
    /// </summary>
    public class GRI_Product
    {
        private GRI_Product()
        {

        }
        public static long ObjectId => 859836633;
        public static int MmiTextLength => 40;
        public static int Count => 5;
        public static int FirstIndex => 0;
        public static int LastIndex => 4;
        public static int TextGroupId => 4313;
    }
    /// <summary>
    /// Four dense entries at 0..3.
    /// </summary>
    public class GRI_ShadePosMap
    {
        private GRI_ShadePosMap()
        {

        }
        public static long ObjectId => 859836632;
        public static int MmiTextLength => 32;
        public static int Count => 4;
        public static int FirstIndex => 0;
        public static int LastIndex => 3;
        public static int TextGroupId => 4312;
    }
    /// <summary>
    /// Dense pair at 0..1; its TextGroupId of 4320 is the highest of the GRI group.
    /// </summary>
    public class GRI_StepStopCfg
    {
        private GRI_StepStopCfg()
        {

        }
        public static long ObjectId => 859836640;
        public static int MmiTextLength => 32;
        public static int Count => 2;
        public static int FirstIndex => 0;
        public static int LastIndex => 1;
        public static int TextGroupId => 4320;
    }
    /// <summary>
    /// 13 entries within 0..17, the same count and bounds as Process_Datatype_Interface but a
    /// different text length.
    /// </summary>
    public class KNX_Datatype_Transformation_Fnct
    {
        private KNX_Datatype_Transformation_Fnct()
        {

        }
        public static long ObjectId => 859838506;
        public static int MmiTextLength => 32;
        public static int Count => 13;
        public static int FirstIndex => 0;
        public static int LastIndex => 17;
        public static int TextGroupId => 6186;
    }
    /// <summary>
    /// Text length 8, the smallest in the file; five dense entries at 0..4.
    /// </summary>
    public class KNX_Datatype_Transform_Parameter
    {
        private KNX_Datatype_Transform_Parameter()
        {

        }
        public static long ObjectId => 859838507;
        public static int MmiTextLength => 8;
        public static int Count => 5;
        public static int FirstIndex => 0;
        public static int LastIndex => 4;
        public static int TextGroupId => 6187;
    }
    /// <summary>
    /// Nine entries within 0..10, a span of 11.
    /// </summary>
    public class KNX_RawValue_Datatype
    {
        private KNX_RawValue_Datatype()
        {

        }
        public static long ObjectId => 859838484;
        public static int MmiTextLength => 32;
        public static int Count => 9;
        public static int FirstIndex => 0;
        public static int LastIndex => 10;
        public static int TextGroupId => 6164;
    }
    /// <summary>
    /// 11 entries within 21..37, a span of 17, with a short text length of 12.
    /// </summary>
    public class KNX_Interworking_Parameter
    {
        private KNX_Interworking_Parameter()
        {

        }
        public static long ObjectId => 859838511;
        public static int MmiTextLength => 12;
        public static int Count => 11;
        public static int FirstIndex => 21;
        public static int LastIndex => 37;
        public static int TextGroupId => 6191;
    }
    /// <summary>
    /// The only set starting at 100; dense, because 100..120 is a span of 21 and Count is 21.
    /// </summary>
    public class DX_OnBoard_Module_Type
    {
        private DX_OnBoard_Module_Type()
        {

        }
        public static long ObjectId => 859836684;
        public static int MmiTextLength => 14;
        public static int Count => 21;
        public static int FirstIndex => 100;
        public static int LastIndex => 120;
        public static int TextGroupId => 4364;
    }
    /// <summary>
    /// Same single index (2) as TXM_BO_SignalTypes_Relay_NI_only, but with text length 40 instead
    /// of 32.
    /// </summary>
    public class DXR2_MO_Mapping_SignalTypes_Relay_DX_DO
    {
        private DXR2_MO_Mapping_SignalTypes_Relay_DX_DO()
        {

        }
        public static long ObjectId => 859836686;
        public static int MmiTextLength => 40;
        public static int Count => 1;
        public static int FirstIndex => 2;
        public static int LastIndex => 2;
        public static int TextGroupId => 4366;
    }
    /// <summary>
    /// Same single index (39) as TXM_BO_SignalTypes_Triac_NI_only, with text length 40.
    /// </summary>
    public class DXR2_MO_Mapping_SignalTypes_Triac_DX_DO
    {
        private DXR2_MO_Mapping_SignalTypes_Triac_DX_DO()
        {

        }
        public static long ObjectId => 859836687;
        public static int MmiTextLength => 40;
        public static int Count => 1;
        public static int FirstIndex => 39;
        public static int LastIndex => 39;
        public static int TextGroupId => 4367;
    }
    /// <summary>
    /// Four dense entries at 0..3.
    /// </summary>
    public class DX_OnBoard_Triac_Priority
    {
        private DX_OnBoard_Triac_Priority()
        {

        }
        public static long ObjectId => 859836700;
        public static int MmiTextLength => 32;
        public static int Count => 4;
        public static int FirstIndex => 0;
        public static int LastIndex => 3;
        public static int TextGroupId => 4380;
    }
    /// <summary>
    /// Six dense entries at 0..5; TextGroupId 1473 puts it, like BACnetEngineeringUnits, well below
    /// the 4200 range of most classes here.
    /// </summary>
    public class Baud_Rate
    {
        private Baud_Rate()
        {

        }
        public static long ObjectId => 859833793;
        public static int MmiTextLength => 32;
        public static int Count => 6;
        public static int FirstIndex => 0;
        public static int LastIndex => 5;
        public static int TextGroupId => 1473;
    }
    /// <summary>
    /// 20 entries within 0..20, a span of 21, so one number is not counted.
    /// </summary>
    public class AbtActivity
    {
        private AbtActivity()
        {

        }
        public static long ObjectId => 859836691;
        public static int MmiTextLength => 32;
        public static int Count => 20;
        public static int FirstIndex => 0;
        public static int LastIndex => 20;
        public static int TextGroupId => 4371;
    }
    /// <summary>
    /// Four dense entries at 0..3.
    /// </summary>
    public class AbtNamingOption
    {
        private AbtNamingOption()
        {

        }
        public static long ObjectId => 859836699;
        public static int MmiTextLength => 32;
        public static int Count => 4;
        public static int FirstIndex => 0;
        public static int LastIndex => 3;
        public static int TextGroupId => 4379;
    }
    /// <summary>
    /// Only four entries across 1..20.
    /// </summary>
    public class AbtActionToBeDone
    {
        private AbtActionToBeDone()
        {

        }
        public static long ObjectId => 859836721;
        public static int MmiTextLength => 32;
        public static int Count => 4;
        public static int FirstIndex => 1;
        public static int LastIndex => 20;
        public static int TextGroupId => 4401;
    }
    /// <summary>
    /// Eight entries spread over 0..120 with text length 40.
    /// </summary>
    public class Sils_SystemVersionDescription
    {
        private Sils_SystemVersionDescription()
        {

        }
        public static long ObjectId => 859836522;
        public static int MmiTextLength => 40;
        public static int Count => 8;
        public static int FirstIndex => 0;
        public static int LastIndex => 120;
        public static int TextGroupId => 4202;
    }
    /// <summary>
    /// Three entries within 10..30, a span of 21.
    /// </summary>
    public class Application_Architecture_Style
    {
        private Application_Architecture_Style()
        {

        }
        public static long ObjectId => 859836703;
        public static int MmiTextLength => 32;
        public static int Count => 3;
        public static int FirstIndex => 10;
        public static int LastIndex => 30;
        public static int TextGroupId => 4383;
    }
    /// <summary>
    /// Text length 60, the largest in the file, shared with S1_Counting_Method; 29 entries within
    /// 0..552.
    /// </summary>
    public class S1_Limiting_Factor
    {
        private S1_Limiting_Factor()
        {

        }
        public static long ObjectId => 859836718;
        public static int MmiTextLength => 60;
        public static int Count => 29;
        public static int FirstIndex => 0;
        public static int LastIndex => 552;
        public static int TextGroupId => 4398;
    }
    /// <summary>
    /// Same 0..552 bounds and length as S1_Limiting_Factor, but 34 entries.
    /// </summary>
    public class S1_Counting_Method
    {
        private S1_Counting_Method()
        {

        }
        public static long ObjectId => 859836707;
        public static int MmiTextLength => 60;
        public static int Count => 34;
        public static int FirstIndex => 0;
        public static int LastIndex => 552;
        public static int TextGroupId => 4387;
    }
    /// <summary>
    /// Eight dense entries at 0..7.
    /// </summary>
    public class S1_Data_Acquisition_Subsystems
    {
        private S1_Data_Acquisition_Subsystems()
        {

        }
        public static long ObjectId => 859836709;
        public static int MmiTextLength => 32;
        public static int Count => 8;
        public static int FirstIndex => 0;
        public static int LastIndex => 7;
        public static int TextGroupId => 4389;
    }
    /// <summary>
    /// Thirteen dense entries at 0..12.
    /// </summary>
    public class AX_ABI_Names
    {
        private AX_ABI_Names()
        {

        }
        public static long ObjectId => 859836744;
        public static int MmiTextLength => 32;
        public static int Count => 13;
        public static int FirstIndex => 0;
        public static int LastIndex => 12;
        public static int TextGroupId => 4424;
    }
    /// <summary>
    /// 47 entries within 1..48, a span of 48, so one number is not counted; text length 50.
    /// </summary>
    public class Modbus_Datatypes
    {
        private Modbus_Datatypes()
        {

        }
        public static long ObjectId => 859836712;
        public static int MmiTextLength => 50;
        public static int Count => 47;
        public static int FirstIndex => 1;
        public static int LastIndex => 48;
        public static int TextGroupId => 4392;
    }
}
