namespace Siemens.SelvoLor.SDUDefinitions.DevConfigDefs
{
    /// <summary>
    /// push button event trigger flags.
    /// </summary>
    public enum EPBEventEnableFlags : uint
    {
        /// <summary>
        /// These are consecutive ordinals, not bit masks. StopLongEnable (1) | StopLongDoubleEnable
        /// (2) gives 3, the value of RepeatEnable.
        /// </summary>
        PositiveEdgeEnable=0,
        StopLongEnable,
        StopLongDoubleEnable,
        RepeatEnable,
        ShortDoubleClickEnable,
        LongeDoubleClickEnable,
        DualClickEnable,
        // reserved for future expansion
        AnyOrDummyValue = 0xFFFF,
    }
}
