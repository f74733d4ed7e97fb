namespace Siemens.BT.OAM
{
    /// <summary>
    /// 0 – application – View-change into the “application-viewmode”
    /// 1 – device – View-change into the “device-viewmode”
    /// 2 – hardware – View-change into the “hardware-viewmode”
    /// 3 – ssa – user is in Setpoint Settings
    /// 4 – webtp – View-change into “webtp”
    /// 5 – daily operation – the view change into the “daily_operation” has been performed
    /// 6 – assigned devices – the view change into the “assigned_devices” has been performed
    /// 7 – settings – the view change into the settings has been performed
    /// 8 – global – The user is in the “global” application view
    /// </summary>
    internal enum ApplicationType
    {
        /// <summary>
        /// Numbers 0 to 8 come from declaration order and match the table above, so insert nothing
        /// before APP_GLOBAL.
        /// </summary>
        APP_APPLICATION,       // 0
        APP_DEVICE,             // 1
        APP_HARDWARE,           // 2
        APP_SSA,                // 3
        APP_WEBTP,              // 4
        APP_DAILY_OPERATION,    // 5
        APP_ASSIGNED_DEVICES,     // 6
        APP_SETTINGS,             // 7
	    APP_GLOBAL,		        // 8

	
	    /// <summary>
	    /// Set apart from 0 to 8 so that it never matches a real view.
	    /// </summary>
	    APP_DEFAULT= 20,
	
	    /// <summary>
	    /// Follows APP_DEFAULT directly, at 21.
	    /// </summary>
	    APP_RUT=21
    }
}
