/*
 * Builds an AtomicWriteFile confirmed request for a file object on a remote device. NewRequest
 * creates the PDU through the given local device. SetParameters writes the file identifier and
 * then picks stream or record access from the runtime type of the data passed in.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientAtomicWriteFile : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;
        protected AbstractObject remoteFile;

        protected ClientAtomicWriteFile(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.AtomicWriteFile, aApduConf);
        }

        public void SetParameters(BACnet_ObjectIdentifier aFileObjectIdentifier, long aStart, object aData)
        {
            BACnet_AtomicWriteFileRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAtomicWriteFile();
            req.SetBACnetFileIdentifier(aFileObjectIdentifier);
            // The data type selects the access method. A single octet string is written as a
            // stream starting at byte aStart. A list of octet strings is written as records
            // starting at record aStart.
            if (aData is BACnet_OctetString)
            {
                BACnet_AtomicWriteFileRequestAccessMethodStreamAccess streamAccess =
                    req.GetBACnetAccessMethod().SetBACnetStreamAccess();
                streamAccess.SetBACnetFileStartPosition(aStart);
                streamAccess.SetBACnetFileData((BACnet_OctetString)aData);
            }
            else if (aData is System.Collections.Generic.List<BACnet_OctetString>)
            {
                BACnet_AtomicWriteFileRequestAccessMethodRecordAccess recordAccess =
                    req.GetBACnetAccessMethod().SetBACnetRecordAccess();
                recordAccess.SetBACnetFileStartRecord(aStart);
                // The record count comes from the list. A list of three octet strings sends count
                // 3 followed by those three records in list order, and an empty list sends count 0
                // and no records.
                recordAccess.SetBACnetRecordCount(((System.Collections.Generic.List<BACnet_OctetString>)aData).Count);
                recordAccess.SetBACnetFileRecordData(((System.Collections.Generic.List<BACnet_OctetString>)aData).ToArray());
            }
            else
            {
                // Any other type, including null, throws after only the file identifier has been
                // written.
                throw new System.Exception("Unknown data type");
            }
        }
        public static ClientAtomicWriteFile NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientAtomicWriteFile(aSrcAddress, aDstAddress, device, aApduConf);
        }
    }
}
