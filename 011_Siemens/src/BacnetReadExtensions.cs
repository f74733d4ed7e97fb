/*
 * Extension methods that read properties of a BACnet device through an IBacnetClient and unpack
 * the acknowledgements into plain results. WaitForDeviceStatus polls ReadDeviceStatus with pauses
 * until the wanted status appears or the attempts run out, then may ask the caller to reconfigure
 * and try again. ReadCharacterString and ReadObjectIdentifiers each issue one read, and fall back
 * to an empty connection string or an empty list when the read or the unpacking fails.
 */
using Siemens.SelvoLor.Basics.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading;
using BACnetAPIs;
using BACnetDataModel;
using EBACnetDeviceStatus = Siemens.SelvoLor.SDUDefinitions.BADefs.EBACnetDeviceStatus;

internal static class BacnetReadExtensions
{
    /// <summary>
    /// Runs up to retryCount reads, checking cancellation before each one and sleeping 5 seconds
    /// between attempts but not after the last; so 3 means reads at about 0, 5 and 10 seconds. A
    /// null statusValue accepts any status that is read. If the last read failed, reconfigure is
    /// invoked, and when it returns true a nested one-attempt call repeats this logic; otherwise a
    /// failure with TimeOut flags reports TimeOut. Reads that succeed but never match leave the
    /// Failed Unknown result.
    /// </summary>
    public static OpResult<TransferStatus> WaitForDeviceStatus(this IBacnetClient @this, EBACnetDeviceStatus? statusValue, uint deviceInstance, string agentAddress, Func<bool> reconfigure, int retryCount, CancellationToken? cancellationToken)
    {
        OpResult<TransferStatus> result = OpResult.GetFailed(TransferStatus.Unknown, string.Empty);

        // Seeded as a failure so that a retryCount of zero or less skips the loop and still
        // reaches the reconfigure path below.
        OpResult<EBACnetDeviceStatus, TransferStatus> internalResult = OpResult.GetFailed(EBACnetDeviceStatus.AnyOrDummyValue, TransferStatus.Unknown, string.Empty);

        while (retryCount-- > 0)
        {
            if (cancellationToken.HasValue)
            {
                cancellationToken.Value.ThrowIfCancellationRequested();
            }

            internalResult = ReadDeviceStatus(@this, deviceInstance, agentAddress);

            if (internalResult.IsSuccessful)
            {
                if (statusValue == null || internalResult.ResultData == statusValue.Value)
                {
                    result = OpResult.GetSuccess(TransferStatus.OK, string.Empty);
                    break;
                }
            }

            if (retryCount > 0)
            {
                Thread.Sleep(5000);
            }
        }

        if (!internalResult.IsSuccessful)
        {
            if (reconfigure.Invoke())
            {
                result = WaitForDeviceStatus(@this, statusValue, deviceInstance, agentAddress, reconfigure, 1, cancellationToken);
            }
            else if (internalResult.ResultFlags == TransferStatus.TimeOut)
            {
                result = OpResult.GetFailed(TransferStatus.TimeOut, string.Empty);
            }
        }

        return result;
    }

    /// <summary>
    /// The BacnetGetServerStatus.
    /// </summary>
    /// <param name="this">The @this<see cref="IBacnetClient"/>.</param>
    /// <param name="deviceInstance">The deviceInstance<see cref="uint"/>.</param>
    /// <param name="agentAddress">The agentAddress<see cref="string"/>.</param>
    /// <returns>The <see cref="OpResult{EBACnetDeviceStatus, TransferStatus}"/>.</returns>
    public static OpResult<EBACnetDeviceStatus, TransferStatus> ReadDeviceStatus(this IBacnetClient @this, uint deviceInstance, string agentAddress)
    {
        // Reads property 112 of object type 8 at deviceInstance; the read's ResultFlags are passed
        // on in both the success result and the failure result.
        OpResult<ReadPropertyResult, TransferStatus> result = @this.ReadEnumProperty(agentAddress, 8, deviceInstance, 112, null);
        if (result.IsSuccessful)
        {
            BACnet_Enumerated enumAck = (result.ResultData.Ack as ObjectASN1).GetAnyValue().GetObjectValue() as BACnet_Enumerated;
            if (enumAck != null)
            {
                uint? statusNumber = enumAck.Value;
                // The number is cast to the status enum only when both the nullable value and the
                // object's HasValue flag are set; the cast does not check that the number is a
                // defined member.
                if (statusNumber.HasValue && enumAck.HasValue)
                {
                    EBACnetDeviceStatus status = (EBACnetDeviceStatus)statusNumber.Value;
                    return OpResult.GetSuccess(status, result.ResultFlags, string.Empty);
                }
            }
        }

        return OpResult.GetFailed(EBACnetDeviceStatus.AnyOrDummyValue, result.ResultFlags, string.Empty);
    }

    /// <summary>
    /// Reads a character string property of the device.
    /// </summary>
    /// <param name="this">The @this<see cref="IBacnetClient"/>.</param>
    /// <param name="agentAddress">The agentAddress<see cref="string"/>.</param>
    /// <param name="deviceInstance">The deviceInstance<see cref="uint"/>.</param>
    /// <returns>The <see cref="ConnectionString"/>.</returns>
    public static ConnectionString ReadCharacterString(this IBacnetClient @this, string agentAddress, uint deviceInstance)
    {
        // A failed read, an ack that is not an ObjectASN1 and an ack that is not a character
        // string all yield a ConnectionString over an empty string rather than null.
        ConnectionString device = new ConnectionString(string.Empty);
        OpResult<ReadPropertyResult, TransferStatus> result = @this.ReadEnumProperty(agentAddress, 8, deviceInstance, 12, null);
        if (result.IsSuccessful)
        {
            if (result.ResultData.Ack is ObjectASN1 ackValue)
            {
                string deviceName = string.Empty;
                if (ackValue.GetAnyValue().GetObjectValue() is BACnet_CharacterString name)
                {
                    deviceName = name.GetStringValue();
                }

                device = new ConnectionString(deviceName);
            }
        }

        return device;
    }

    public static IList<uint> ReadObjectIdentifiers(this IBacnetClient @this, string targetAgentAddress, uint deviceInstance)
    {
        IList<uint> objectList = new List<uint>();

        if (@this == null)
        {
            return objectList;
        }

        // The ack is only used when the echoed property identifier is 76, the one requested.
        OpResult<ReadPropertyResult, TransferStatus> result = @this.ReadEnumProperty(targetAgentAddress, 8, deviceInstance, 76, null);
        if (result.IsSuccessful)
        {
            uint? propID = (result.ResultData.PropertyIdentifier as BACnet_Enumerated).GetUInt32Value();

            if (propID == 76)
            {
                BACnetDataModel.ObjectASN1[] ackValues = null;
                if (result.ResultData.Ack is ObjectASN1 ackValue)
                {
                    ackValues = ackValue.GetValue() as ObjectASN1[];
                }

                // A missing or non-array ack value iterates an empty array, and entries that are
                // not object identifiers or lack a type or an instance are skipped silently.
                foreach (ObjectASN1 value in ackValues ?? new ObjectASN1[0])
                {
                    if (value is BACnet_ObjectIdentifier ackObjId)
                    {
                        uint? objectType = ((BACnet_Enumerated)ackObjId.ObjectType).Value;
                        if (objectType != null)
                        {
                            ulong? objectId = ((BACnet_Unsigned)ackObjId.ObjectInstance).Value;
                            if (objectId != null)
                            {
                                // Packs the type above the low 22 bits and the instance into them;
                                // type 8 with instance 1234 gives 33554432 | 1234 = 33555666.
                                objectList.Add(((objectType.Value << 22)) | (uint)objectId.Value);
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Only a failed read is logged, with its ResultFlags appended; a mismatched property
            // id returns the empty list without logging.
            ServiceLocator.GetLogWriter().Log(StringTable.Get(1032909430) + result.ResultFlags.ToString(), false);
        }

        return objectList;
    }
}
