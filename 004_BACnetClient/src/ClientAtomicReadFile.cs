/*
 * Builds an AtomicReadFile confirmed request for a file object on a remote device. NewRequest
 * creates the PDU through the supplied local device. SetParameters then picks the access method
 * and fills in the file identifier, start and count.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;

namespace BACnet.Client
{
    public class ClientAtomicReadFile : AbstractInitiateConfirmedService
    {
        protected AbstractDevice remoteDevice;
        protected AbstractObject remoteFile;

        protected ClientAtomicReadFile(BACnet_Address aSrcAddress, BACnet_Address aDstAddress,
            AbstractLocalDevice device, ApduConf aApduConf)
        {
            localDevice = device;
            request = localDevice.NewBACnetConfirmedRequestPdu(aSrcAddress, aDstAddress, BACnet_ConfirmedServiceChoice.EnumChoice.AtomicReadFile, aApduConf);
        }

        public void SetParameters(BACnet_ObjectIdentifier aFileObjectIdentifier, bool aStreamAccess, long aStart, uint aCount)
        {
            BACnet_AtomicReadFileRequest req = request.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAtomicReadFile();
            req.SetBACnetFileIdentifier(aFileObjectIdentifier);
            // The flag picks one of two access methods. Stream access reads aCount octets from
            // byte position aStart, and record access reads aCount records from record number
            // aStart. For example, aStart 100 with aCount 50 means octets 100 onward under stream
            // access, but records 100 onward under record access.
            if (aStreamAccess)
            {
                // Setting an access method returns that branch's object, whose fields are filled
                // next; only the chosen branch is populated.
                BACnet_AtomicReadFileRequestAccessMethodStreamAccess streamAccess = req.GetBACnetAccessMethod().SetBACnetStreamAccess();
                streamAccess.SetBACnetFileStartPosition(aStart);
                streamAccess.SetBACnetRequestedOctetCount(aCount);
            }
            else
            {
                BACnet_AtomicReadFileRequestAccessMethodRecordAccess recordAccess = req.GetBACnetAccessMethod().SetBACnetRecordAccess();
                recordAccess.SetBACnetFileStartRecord(aStart);
                recordAccess.SetBACnetRequestedRecordCount(aCount);
            }
        }
        public static ClientAtomicReadFile NewRequest(BACnet_Address aSrcAddress, BACnet_Address aDstAddress, AbstractLocalDevice device, ApduConf aApduConf)
        {
            return new ClientAtomicReadFile(aSrcAddress, aDstAddress, device, aApduConf);
        }
    }
}
