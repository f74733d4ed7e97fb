using System;
using System.Text.RegularExpressions;

internal sealed class VersionChecker
{
    /// <summary>
    /// How a client talks to a device service: the Thrift content types (same numbers as the
    /// messaging ContentType) and the connection kinds; ProtocolFactory maps each to a content type.
    /// </summary>
    public enum ClientMode
    {
        THRIFT_COMPACT_BINARY = 0,
        THRIFT_BINARY = 1,
        THRIFT_JSON = 2,
        ZLIB_COMPRESSED_THRIFT_BINARY = 4,
        WEBSOCKET,
        En_QualityLvlBasic,
        Remote,
        cpl,
        cpp,
        BLSChecksService,
    }

    /// <summary>
    /// -1 means not yet evaluated. After the first call it is 1, so IsSupported always returns
    /// true.
    /// </summary>
    private static int _supportState = -1;
    #region Methods

    /// <summary>
    /// IsSupported Method which returns bool
    /// </summary>
    public static bool IsSupported()
    {
       if (_supportState != -1)
       {
           return _supportState == 1;
       }
        _supportState = 1;            
    return true;

    }

    /// <summary>
    /// Match the RTRANS version
    /// </summary>
    /// <param name="initial"></param>
    /// <param name="expected"></param>
    /// <param name="match"></param>
    /// <returns></returns>
    public static Boolean IsVersionAtLeast(String initial, String expected, Boolean match)
    {
        Boolean isMatch = false;

        // check for valid null versions
        if (String.IsNullOrEmpty(initial) || String.IsNullOrEmpty(expected))
            return isMatch;

        // A single run such as "3" cannot be parsed by Version.TryParse, so the method returns
        // false. A trailing separator, as in "2.", also makes parsing fail.
        Regex firstVer = new Regex("[0-9]+(\\.[0-9]+){0,3}", RegexOptions.CultureInvariant);
        String deviceString = firstVer.Match(initial).Value;
        String runNumString = (firstVer.Match(expected)).Value;

        Version device, runNum;
        if (Version.TryParse(deviceString, out device) && Version.TryParse(runNumString, out runNum))
        {
            if (match)
            {
                if (device.Major > runNum.Major || (device.Major == runNum.Major && device.Minor >= runNum.Minor))
                    isMatch = true;
            }
            else
            {
                if (device.Major > runNum.Major || (device.Major == runNum.Major && (device.Minor > runNum.Minor || (device.Minor == runNum.Minor && device.Build >= runNum.Build))))
                    isMatch = true;
            }
        }
        return isMatch;
    }

    #endregion

    /// <summary>
    /// Status code return by the Server
    /// </summary>
    public enum ResultCode
    {
        RESULT_OK =					200,			// The Request has succeeded. 
        RESULT_NO_CONTENT =			204,			// The server has fulfilled the request, but there is no new information to send back	
        RESULT_BAD_REQUEST =		400,			// Bad Request syntax, or it cannot be fulfilled
        RESULT_UNAUTHORIZED =		401,			// User does not have right credentials
        RESULT_FORBIDDEN =			403,			// Server is refusing to fulfill the request
        RESULT_NOT_FOUND =			404,			// Service is not found in the device
        
        RESULT_REQUEST_ENTITY_TOO_LARGE =     413,       // Server is refusing to process request because of large entity
        RESULT_UNSUPPORTED_MEDIA_TYPE =       415,      // Request is in a format not supported by the requested resource.
        RESULT_INTERNAL_SERVER_ERROR =        500,      // Server encountered an unexpected condition which prevented it from fulfilling the request.
        RESULT_NOT_IMPLEMENTED =              501,      // Server does not support the functionality required to fulfill the request.
        RESULT_BAD_GATEWAY =                  502,      // Server, while acting as a gateway or proxy, received an invalid response from the upstream server it accessed in attempting to fulfill the request
        RESULT_SERVICE_UNAVAILABLE =          503,      // Server is currently unable to handle the request due to a temporary overloading or maintenance of the server.
        RESULT_GATEWAY_TIMEOUT =              504,      // Server is not receiving a timely response from an upstream server it needs to access in order to complete the request.
    }
}
