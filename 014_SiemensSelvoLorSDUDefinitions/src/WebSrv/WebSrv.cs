/*
 * Declares the value sets used by web-server display, input and access settings, each as an enum
 * backed by uint. Every enum gives its members small consecutive codes starting at zero, except
 * the two timeout enums, and ends with the same sentinel. There are no methods or shared state
 * here. Casting a raw uint that matches no member still succeeds and yields an unnamed value, so
 * callers can use Enum.IsDefined to reject such input.
 */
namespace Siemens.SelvoLor.SDUDefinitions.WebSrv
{
	public enum EDailyOp_Function_Access : uint
	{
		PlantView = 0x00000000,
		AlarmView = 0x00000001,
		AckAlarms = 0x00000002,
		SchedulerView = 0x00000003,
		ListView = 0x00000004,
		TrendView = 0x00000005,
		Reports = 0x00000006,
		ToolFunctions = 0x00000007,
		OnlineDocumentationView = 0x00000008,

		/// <summary>
		/// AnyOrDummyValue is 0xFFFF (65535) in every enum in this namespace, not uint.MaxValue, so
		/// it sits well above the ordinary codes. Code reading raw values should compare against
		/// 65535.
		/// </summary>
		AnyOrDummyValue = 0xFFFF
	}

	public enum EDate_Format : uint
	{
		DDMMYYYYDot = 0x00000000,
		DDMMYYYYSlash = 0x00000001,
		DDMMYYYYDash = 0x00000002,
		YYYYMMDDDot = 0x00000003,
		YYYYMMDDSlash = 0x00000004,
		YYYYMMDDDash = 0x00000005,
		MMDDYYYYDash = 0x00000006,
		MMDDYYYYSlash = 0x00000007,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EDefault_Object_Display_Text : uint
	{
		Description = 0x00000000,
		ObjectName = 0x00000001,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EDefault_View : uint
	{
		Application = 0x00000000,
		Device = 0x00000001,
		Hardware = 0x00000002,
		AssignedDevices = 0x00000003,
		Global = 0x00000004,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EKeyboard_Layout : uint
	{
		Standard = 0x00000000,
		Cyrilic = 0x00000001,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EKeyboard_Layout_2 : uint
	{
		EnGB = 0x00000000,
		RuRU = 0x00000001,
		DeDE = 0x00000002,
		FrFR = 0x00000003,
		EsES = 0x00000004,
		DaDK = 0x00000005,
		FiFI = 0x00000006,
		ItIT = 0x00000007,
		NbNO = 0x00000008,
		PlPL = 0x00000009,
		/// <summary>
		/// The codes keep counting past 9 in hex, so PtPT is 0x0A (10) and KoKR at 0x0E is 14.
		/// </summary>
		PtPT = 0x0000000A,
		SvSE = 0x0000000B,
		ZhCN = 0x0000000C,
		ZhTW = 0x0000000D,
		KoKR = 0x0000000E,

		AnyOrDummyValue = 0xFFFF
	}

	public enum ENavigation_Bar_Timeout : uint
	{
		Off = 0x00000000,
		/// <summary>
		/// Each value equals the number in its member name: 0x0A is 10, 0x1E is 30 and 0x3C is 60.
		/// Off takes 0.
		/// </summary>
		Min05 = 0x00000005,
		Min10 = 0x0000000A,
		Min15 = 0x0000000F,
		Min30 = 0x0000001E,
		Min45 = 0x0000002D,
		Min60 = 0x0000003C,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EPane_Kind : uint
	{
		Application = 0x00000000,
		Pages = 0x00000001,
		Status = 0x00000002,
		Content = 0x00000003,
		Navigation = 0x00000004,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EPassword_Policy : uint
	{
		/// <summary>
		/// The codes run 0 to 3, so they are not bit flags; OR-ing 1 and 2 gives 3, which is
		/// UseSpecialChars.
		/// </summary>
		UseUppercaseChars = 0x00000000,
		UseLowercaseChars = 0x00000001,
		UseDigits = 0x00000002,
		UseSpecialChars = 0x00000003,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EPlaceable_Description_Visibility : uint
	{
		Invisible = 0x00000000,
		Left = 0x00000001,
		Above = 0x00000002,
		Below = 0x00000003,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EPlaceable_Element_Size : uint
	{
		Normal = 0x00000000,
		StatusBar = 0x00000001,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EPlaceable_Element_Type : uint
	{
		ModifyTP = 0x00000000,
		ModifyRUT1 = 0x00000001,
		ModifyRUT2 = 0x00000002,
		Trigger = 0x00000003,
		ReadOnly = 0x00000004,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EScreen_Saver_Timeout : uint
	{
		/// <summary>
		/// This enum has no member with value 0, so default(EScreen_Saver_Timeout) is 0 and matches
		/// no named value.
		/// </summary>
		Min05 = 0x00000005,
		Min10 = 0x0000000A,
		Min15 = 0x0000000F,
		Min30 = 0x0000001E,
		Min45 = 0x0000002D,
		Min60 = 0x0000003C,

		AnyOrDummyValue = 0xFFFF
	}

	public enum ETime_Format : uint
	{
		Hours24 = 0x00000000,
		Hours12 = 0x00000001,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EWeb_View_Access : uint
	{
		Logout = 0x00000000,
		Settings = 0x00000001,
		Generic = 0x00000002,
		Favorites = 0x00000003,
		Events = 0x00000004,
		Graphics = 0x00000005,
		Schedule = 0x00000006,
		Trend = 0x00000007,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EWidget_Anchoring : uint
	{
		TopLeft = 0x00000000,
		BottomLeft = 0x00000001,
		TopRight = 0x00000002,
		BottomRight = 0x00000003,
		Center = 0x00000004,
		TopCenter = 0x00000005,
		BottomCenter = 0x00000006,

		AnyOrDummyValue = 0xFFFF
	}

	public enum EWidget_Description_Alignment : uint
	{
		NotVisible = 0x00000000,
		SingleLine = 0x00000001,
		TwoLines = 0x00000002,
		Below = 0x00000003,

		AnyOrDummyValue = 0xFFFF
	}

}
