using System;

/// <summary>
///     Attention: Flags need to be piped. 
/// </summary>
[Flags]
internal enum TransferStatus : uint
{
    /// <summary>
    /// Each member is a single bit, so several results can be combined with | and tested with
    /// &amp;, e.g. TimeOut | FileWrite is 0x0000000A.
    /// </summary>
    OK = 0x00000001,
	/// <summary>
	/// Timeout of the request 
	/// </summary>
    TimeOut = 0x00000002,

	/// <summary>
	/// File step failures follow as separate bits so one result can report several steps.
	/// </summary>
	FileOpen = 0x00000004,
	FileWrite = 0x00000008,
	FileClose = 0x00000010,
	/// <summary>
	/// No restart command to the device has been sent.
	/// </summary>
	FWRestartCommand = 0x00000020,
	/// <summary>
	/// Open connection failed (associated with command LoadController)
	/// </summary>
	OpenConnection = 0x00000040,
	/// <summary>
	/// Invalid password used for a Remote Device Management Command
	/// </summary>
	InvalidPassword = 0x00000080,
	/// <summary>
	/// Framework on PC-Tool: unable to lock context on the local device 
	/// </summary>
	TimeoutTsmLocal = 0x00000100,
	/// <summary>
	/// Bad reply frame from device
	/// </summary>
	InvalidApdu		= 0x00000200,
	/// <summary>
	/// Device reported buffer overflow 
	/// </summary>
	BufferOverflow	= 0x00000400,
	/// <summary>
	/// Device reported access denied
	/// </summary>
	AccessDenied	= 0x00000800,
	/// <summary>
	/// Device reported value out of range
	/// </summary>
	ValueOutOfRange	= 0x00001000,
	/// <summary>
	/// Device reported unknow property
	/// </summary>
	UnknownProperty	= 0x00002000,
	/// <summary>
	/// Device reported unknown object
	/// </summary>
	UnknownObject	= 0x00004000,
	/// <summary>
	/// Device reported data type not supported
	/// </summary>
	InvalidDataType	= 0x00008000,
	/// <summary>
	/// Device reported another problem !
	/// </summary>
	UnknownError	= 0x00010000, // UNKNOWN(NAK or status code is not NOT_OK OR OK, internal problem)
	
	/// <summary>
	/// The top bit stays apart from the failure bits, which run from 0x1 to 0x10000.
	/// </summary>
	Unknown = 0x80000000
}
