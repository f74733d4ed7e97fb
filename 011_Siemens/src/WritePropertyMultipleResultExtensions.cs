/*
 * Read the first failed write attempt's property id, object type and object instance, and the
 * error code, from a write-property-multiple result, allowing null at every step. A missing part
 * yields uint.MaxValue for the three ids and null for the error code.
 */
using BACnetAPIs;
using BACnetDataModel;
using System;

internal static class WritePropertyMultipleResultExtensions
{
    public static uint GetFirstFailedPropertyId(this WritePropertyMultipleResult result)
        => result?.Error?.FirstFailedWriteAttempt?.PropertyIdentifier?.GetUInt32Value() ?? uint.MaxValue;
    public static uint GetFirstFailedObjectType(this WritePropertyMultipleResult result)
       => result?.Error?.FirstFailedWriteAttempt?.ObjectIdentifier?.ObjectType?.Value ?? uint.MaxValue;
    public static uint GetFirstFailedObjectInstance(this WritePropertyMultipleResult result)
        => (uint)(result?.Error?.FirstFailedWriteAttempt?.ObjectIdentifier?.ObjectInstance?.Value ?? uint.MaxValue);
    public static Nullable<BACnet_ErrorCode.EnumChoice> GetErrorCode(this WritePropertyMultipleResult result)
        => result?.Error?.ErrorType?.ErrorCode?.GetEnumValue();
}
