/*
 * Converts between messaging Result objects and VersionChecker result codes. CreateResult builds a
 * Result from a code and text, and ThrowOnError turns error codes back into Thrift transport
 * exceptions.
 */
using Siemens.BT.Messaging;
using System.Globalization;
using Thrift.Transport;

/// <summary>
/// Helper for messaging results
/// </summary>
internal static class ResultHelper
{
	public static Result CreateResult(VersionChecker.ResultCode code, string text)
	{
		Result result = new Result();
		result.SetErrCode((int)code);
		result.SetErrText(text);
		return result;
	}

	/// <summary>
	/// Codes that are not listed return without throwing. For example, RESULT_NOT_FOUND with text
	/// "Service not found." throws Unknown with the message "RESULT_NOT_FOUND: Service not found.".
	/// Only RESULT_GATEWAY_TIMEOUT maps to TimedOut, the type GetIdentifications turns into an
	/// error result.
	/// </summary>
	public static void ThrowOnError(Result result)
	{
		VersionChecker.ResultCode code = (VersionChecker.ResultCode)result.GetErrCode();
		switch (code)
		{
			case VersionChecker.ResultCode.RESULT_BAD_REQUEST:
			case VersionChecker.ResultCode.RESULT_UNAUTHORIZED:
			case VersionChecker.ResultCode.RESULT_FORBIDDEN:
			case VersionChecker.ResultCode.RESULT_NOT_FOUND:
			case VersionChecker.ResultCode.RESULT_REQUEST_ENTITY_TOO_LARGE:
			case VersionChecker.ResultCode.RESULT_UNSUPPORTED_MEDIA_TYPE:
			case VersionChecker.ResultCode.RESULT_INTERNAL_SERVER_ERROR:
			case VersionChecker.ResultCode.RESULT_NOT_IMPLEMENTED:
			case VersionChecker.ResultCode.RESULT_BAD_GATEWAY:
			case VersionChecker.ResultCode.RESULT_SERVICE_UNAVAILABLE:
				throw new TTransportException(TTransportException.ExceptionType.Unknown,
					string.Format(CultureInfo.InvariantCulture, "{0}: {1}", code.ToString(), result.GetErrText()));
			case VersionChecker.ResultCode.RESULT_GATEWAY_TIMEOUT:
				throw new TTransportException(TTransportException.ExceptionType.TimedOut,
					string.Format(CultureInfo.InvariantCulture, "{0}: {1}", code.ToString(), result.GetErrText()));
		}
	}
}
