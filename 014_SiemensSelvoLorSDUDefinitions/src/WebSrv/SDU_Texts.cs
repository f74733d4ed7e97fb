namespace Siemens.SelvoLor.SDUDefinitions.WebSrv
{
    /// <summary>Automatic_Logout_Timeout</summary>

    public class Automatic_Logout_Timeout
    {
        /// <summary>
        /// Private constructor: these metadata classes are never instantiated, and every member is
        /// static. The same pattern is used by each class below.
        /// </summary>
        private Automatic_Logout_Timeout() { }

        /// <summary>Object id: 859836467</summary>
        public static long ObjectId { get  {return 859836467; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 6</summary>
        public static int Count { get  {return 6; } } 

        /// <summary>First index value = 5</summary>
        public static int FirstIndex { get    {return 5; } } 

        /// <summary>Last index value = 60</summary>
        public static int LastIndex { get    {return 60; } } 

        /// <summary>TextGroupId = 4147</summary>
        public static int TextGroupId { get    {return 4147; } } 
    }
    /// <summary>Date_Format</summary>

    public class Date_Format
    {
        /// <summary>
        /// Contiguous range: 7 - 0 + 1 = 8, which matches Count, so every index from 0 to 7 has a
        /// text.
        /// </summary>
        private Date_Format() { }

        /// <summary>
        /// Object id: 859836465
        /// </summary>
        public static long ObjectId { get    {return 859836465; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get    {return 32; } } 

        /// <summary>Count = 8</summary>
        public static int Count { get    {return 8; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get    {return 0; } } 

        /// <summary>Last index value = 7</summary>
        public static int LastIndex { get    {return 7; } } 

        /// <summary>TextGroupId = 4145</summary>
        public static int TextGroupId { get    {return 4145; } } 
    }
    /// <summary>Navigation_Bar_Timeout</summary>

    public class Navigation_Bar_Timeout
    {
        /// <summary>
        /// Count is 7 across 0..60, so most indices in the range are undefined. MmiTextLength here
        /// is 10, shorter than the usual 32, so longer texts do not fit this group.
        /// </summary>
        private Navigation_Bar_Timeout() { }

        /// <summary>Object id: 859836471</summary>
        public static long ObjectId { get  {return 859836471; } } 

        /// <summary>MMI text length 10</summary>
        public static int MmiTextLength { get  {return 10; } } 

        /// <summary>Count = 7</summary>
        public static int Count { get  {return 7; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 60</summary>
        public static int LastIndex { get  {return 60; } } 

        /// <summary>TextGroupId = 4151</summary>
        public static int TextGroupId { get  {return 4151; } } 
    }
    /// <summary>Pane_Kind</summary>

    public class Pane_Kind
    {
        /// <summary>
        /// The range 0..4 gives 5 entries, equal to Count, so the indices are contiguous.
        /// </summary>
        private Pane_Kind() { }

        /// <summary>Object id: 859836653</summary>
        public static long ObjectId { get  {return 859836653; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 5</summary>
        public static int Count { get  {return 5; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 4</summary>
        public static int LastIndex { get  {return 4; } } 

        /// <summary>TextGroupId = 4333</summary>
        public static int TextGroupId { get  {return 4333; } } 
    }
    /// <summary>Placeable_Description_Visibility</summary>

    public class Placeable_Description_Visibility
    {
        /// <summary>
        /// The range 0..3 gives 4 entries, equal to Count.
        /// </summary>
        private Placeable_Description_Visibility() { }

        /// <summary>Object id: 859836474</summary>
        public static long ObjectId { get  {return 859836474; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 4</summary>
        public static int Count { get  {return 4; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 3</summary>
        public static int LastIndex { get  {return 3; } } 

        /// <summary>TextGroupId = 4154</summary>
        public static int TextGroupId { get  {return 4154; } } 
    }
    /// <summary>Placeable_Element_Size</summary>

    public class Placeable_Element_Size
    {
        /// <summary>
        /// Only two values, 0 and 1. Count equals LastIndex - FirstIndex + 1.
        /// </summary>
        private Placeable_Element_Size() { }

        /// <summary>Object id: 859836473</summary>
        public static long ObjectId { get  {return 859836473; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 2</summary>
        public static int Count { get  {return 2; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 1</summary>
        public static int LastIndex { get  {return 1; } } 

        /// <summary>TextGroupId = 4153</summary>
        public static int TextGroupId { get  {return 4153; } } 
    }
    /// <summary>Placeable_Element_Type</summary>

    public class Placeable_Element_Type
    {
        /// <summary>
        /// The range 0..4 gives 5 entries, so the indices are contiguous.
        /// </summary>
        private Placeable_Element_Type() { }

        /// <summary>Object id: 859836472</summary>
        public static long ObjectId { get  {return 859836472; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 5</summary>
        public static int Count { get  {return 5; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 4</summary>
        public static int LastIndex { get  {return 4; } } 

        /// <summary>TextGroupId = 4152</summary>
        public static int TextGroupId { get  {return 4152; } } 
    }
    /// <summary>Screen_Saver_Timeout</summary>

    public class Screen_Saver_Timeout
    {
        /// <summary>
        /// Same shape as Automatic_Logout_Timeout (6 values in 5..60), but it has its own ObjectId
        /// and TextGroupId. Change these independently.
        /// </summary>
        private Screen_Saver_Timeout() { }

        /// <summary>Object id: 859836475</summary>
        public static long ObjectId { get  {return 859836475; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 6</summary>
        public static int Count { get  {return 6; } } 

        /// <summary>First index value = 5</summary>
        public static int FirstIndex { get  {return 5; } } 

        /// <summary>Last index value = 60</summary>
        public static int LastIndex { get  {return 60; } } 

        /// <summary>TextGroupId = 4155</summary>
        public static int TextGroupId { get  {return 4155; } } 
    }
    /// <summary>Time_Format</summary>

    public class Time_Format
    {
        /// <summary>
        /// Two contiguous values, 0 and 1.
        /// </summary>
        private Time_Format() { }

        /// <summary>Object id: 859836464</summary>
        public static long ObjectId { get  {return 859836464; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 2</summary>
        public static int Count { get  {return 2; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 1</summary>
        public static int LastIndex { get  {return 1; } } 

        /// <summary>TextGroupId = 4144</summary>
        public static int TextGroupId { get  {return 4144; } } 
    }
    /// <summary>Widget_Anchoring</summary>

    public class Widget_Anchoring
    {
        /// <summary>
        /// The range 0..6 gives 7 entries, equal to Count.
        /// </summary>
        private Widget_Anchoring() { }

        /// <summary>Object id: 859836459</summary>
        public static long ObjectId { get  {return 859836459; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 7</summary>
        public static int Count { get  {return 7; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 6</summary>
        public static int LastIndex { get  {return 6; } } 

        /// <summary>TextGroupId = 4139</summary>
        public static int TextGroupId { get  {return 4139; } } 
    }
    /// <summary>Widget_Description_Alignment</summary>

    public class Widget_Description_Alignment
    {
        /// <summary>
        /// The range 0..3 gives 4 entries, equal to Count.
        /// </summary>
        private Widget_Description_Alignment() { }

        /// <summary>Object id: 859836461</summary>
        public static long ObjectId { get  {return 859836461; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 4</summary>
        public static int Count { get  {return 4; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 3</summary>
        public static int LastIndex { get  {return 3; } } 

        /// <summary>TextGroupId = 4141</summary>
        public static int TextGroupId { get  {return 4141; } } 
    }
    /// <summary>Blocked_Time_After_Failed_Logging</summary>

    public class Blocked_Time_After_Failed_Logging
    {
        /// <summary>
        /// Count is 9 within 5..120, a span of 116, so the defined indices are sparse. LastIndex is
        /// not Count - 1 here.
        /// </summary>
        private Blocked_Time_After_Failed_Logging() { }

        /// <summary>Object id: 859836693</summary>
        public static long ObjectId { get  {return 859836693; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 9</summary>
        public static int Count { get  {return 9; } } 

        /// <summary>First index value = 5</summary>
        public static int FirstIndex { get  {return 5; } } 

        /// <summary>Last index value = 120</summary>
        public static int LastIndex { get  {return 120; } } 

        /// <summary>TextGroupId = 4373</summary>
        public static int TextGroupId { get  {return 4373; } } 
    }
    /// <summary>Default_Object_Display_Text</summary>

    public class Default_Object_Display_Text
    {
        /// <summary>
        /// Two contiguous values, 0 and 1.
        /// </summary>
        private Default_Object_Display_Text() { }

        /// <summary>Object id: 859836696</summary>
        public static long ObjectId { get  {return 859836696; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 2</summary>
        public static int Count { get  {return 2; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 1</summary>
        public static int LastIndex { get  {return 1; } } 

        /// <summary>TextGroupId = 4376</summary>
        public static int TextGroupId { get  {return 4376; } } 
    }
    /// <summary>Default_View</summary>

    public class Default_View
    {
        /// <summary>
        /// The range 0..4 gives 5 entries, equal to Count.
        /// </summary>
        private Default_View() { }

        /// <summary>Object id: 859836697</summary>
        public static long ObjectId { get  {return 859836697; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 5</summary>
        public static int Count { get  {return 5; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 4</summary>
        public static int LastIndex { get  {return 4; } } 

        /// <summary>TextGroupId = 4377</summary>
        public static int TextGroupId { get  {return 4377; } } 
    }
    /// <summary>Keyboard_Layout</summary>

    public class Keyboard_Layout
    {
        /// <summary>
        /// Only two values. Keyboard_Layout_2 is a separate group with its own ObjectId and
        /// TextGroupId, and it has 15 entries.
        /// </summary>
        private Keyboard_Layout() { }

        /// <summary>
        /// Object id: 859836466
        /// </summary>
        public static long ObjectId { get  {return 859836466; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 2</summary>
        public static int Count { get  {return 2; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 1</summary>
        public static int LastIndex { get  {return 1; } } 

        /// <summary>TextGroupId = 4146</summary>
        public static int TextGroupId { get  {return 4146; } } 
    }
    /// <summary>Keyboard_Layout_2</summary>

    public class Keyboard_Layout_2
    {
        /// <summary>
        /// The range 0..14 gives 15 entries, equal to Count.
        /// </summary>
        private Keyboard_Layout_2() { }

        /// <summary>Object id: 859836751</summary>
        public static long ObjectId { get  {return 859836751; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 15</summary>
        public static int Count { get  {return 15; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 14</summary>
        public static int LastIndex { get  {return 14; } } 

        /// <summary>TextGroupId = 4431</summary>
        public static int TextGroupId { get  {return 4431; } } 
    }
    /// <summary>Password_Policy</summary>

    public class Password_Policy
    {
        /// <summary>
        /// The range 0..3 gives 4 entries, equal to Count.
        /// </summary>
        private Password_Policy() { }

        /// <summary>Object id: 859836694</summary>
        public static long ObjectId { get  {return 859836694; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 4</summary>
        public static int Count { get  {return 4; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 3</summary>
        public static int LastIndex { get  {return 3; } } 

        /// <summary>TextGroupId = 4374</summary>
        public static int TextGroupId { get  {return 4374; } } 
    }
    /// <summary>Web_View_Access</summary>

    public class Web_View_Access
    {
        /// <summary>
        /// MmiTextLength is 18 rather than 32, so texts in this group are limited to 18. The range
        /// 0..7 gives 8 entries, equal to Count.
        /// </summary>
        private Web_View_Access() { }

        /// <summary>
        /// Object id: 859836695
        /// </summary>
        public static long ObjectId { get  {return 859836695; } } 

        /// <summary>MMI text length 18</summary>
        public static int MmiTextLength { get  {return 18; } } 

        /// <summary>Count = 8</summary>
        public static int Count { get  {return 8; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 7</summary>
        public static int LastIndex { get  {return 7; } } 

        /// <summary>TextGroupId = 4375</summary>
        public static int TextGroupId { get  {return 4375; } } 
    }
    /// <summary>Configuration_Access_Level</summary>

    public class Configuration_Access_Level
    {
        /// <summary>
        /// Count is 4 but the range 1..7 spans 7 values, and index 0 is outside the range. Do not
        /// assume the group starts at zero.
        /// </summary>
        private Configuration_Access_Level() { }

        /// <summary>Object id: 859836704</summary>
        public static long ObjectId { get  {return 859836704; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 4</summary>
        public static int Count { get  {return 4; } } 

        /// <summary>First index value = 1</summary>
        public static int FirstIndex { get  {return 1; } } 

        /// <summary>Last index value = 7</summary>
        public static int LastIndex { get  {return 7; } } 

        /// <summary>TextGroupId = 4384</summary>
        public static int TextGroupId { get  {return 4384; } } 
    }
    /// <summary>DailyOp_Function_Access</summary>

    public class DailyOp_Function_Access
    {
        /// <summary>
        /// The range 0..8 gives 9 entries, equal to Count.
        /// </summary>
        private DailyOp_Function_Access() { }

        /// <summary>Object id: 859836746</summary>
        public static long ObjectId { get  {return 859836746; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 9</summary>
        public static int Count { get  {return 9; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 8</summary>
        public static int LastIndex { get  {return 8; } } 

        /// <summary>TextGroupId = 4426</summary>
        public static int TextGroupId { get  {return 4426; } } 
    }
    /// <summary>BA_Data_Access</summary>

    public class BA_Data_Access
    {
        /// <summary>
        /// A single entry: FirstIndex and LastIndex are both 0, so Count is 1.
        /// </summary>
        private BA_Data_Access() { }

        /// <summary>
        /// Object id: 859836748
        /// </summary>
        public static long ObjectId { get  {return 859836748; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 1</summary>
        public static int Count { get  {return 1; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 0</summary>
        public static int LastIndex { get  {return 0; } } 

        /// <summary>TextGroupId = 4428</summary>
        public static int TextGroupId { get  {return 4428; } } 
    }
    /// <summary>ACP_Data_Access</summary>

    public class ACP_Data_Access
    {
        /// <summary>
        /// A single entry at index 0, like BA_Data_Access, but with its own ObjectId and
        /// TextGroupId.
        /// </summary>
        private ACP_Data_Access() { }

        /// <summary>Object id: 859836747</summary>
        public static long ObjectId { get  {return 859836747; } } 

        /// <summary>MMI text length 32</summary>
        public static int MmiTextLength { get  {return 32; } } 

        /// <summary>Count = 1</summary>
        public static int Count { get  {return 1; } } 

        /// <summary>First index value = 0</summary>
        public static int FirstIndex { get  {return 0; } } 

        /// <summary>Last index value = 0</summary>
        public static int LastIndex { get  {return 0; } } 

        /// <summary>TextGroupId = 4427</summary>
        public static int TextGroupId { get  {return 4427; } } 
    }
   
}
