/*
 * Defines a local device type that accepts reinitialize requests only to deny them. It declares
 * the private-transfer, text-message, COV and VT interfaces, which is what lets
 * BACnet_ServerUnconfirmedPrivateTransfer accept it as its device. A nested TypeASN1 acts as the
 * factory. Constructing a device registers the ASN.1 types found in the assembly that holds
 * BACnet_Device.
 */
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;
namespace BACnet.Server
{
    public class BACnet_ToolLocalDevice: BACnet_LocalDevice,
                                        IDeviceReinitializeDeviceItf,
                                        IDeviceCovNotificationItf,
                                        IDeviceVtItf,
                                        IConfirmedPrivateTransferItf,
                                        IUnconfirmedTextMessageItf,
                                        IConfirmedTextMessageItf,
                                        IUnconfirmedPrivateTransferItf
                                        
    {
        public static TypeASN1 AsnType = new TypeASN1("TOOL_LOCAL_DEVICE");

        #region Device Creation Instance

        /// <summary>
        /// Factory type: NewObjectAsn1 creates a BACnet_ToolLocalDevice bound to whichever TypeASN1
        /// instance it is called on.
        /// </summary>
        public new class TypeASN1 : BACnet_LocalDevice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
            }

            public override AbstractLocalDevice NewObjectAsn1(uint instance, string aName)
            {
                return new BACnet_ToolLocalDevice(this, instance, aName);
            }
        }

        #region Public Methods

        public BACnet_ToolLocalDevice(uint aObjectInstance, string aObjectName)

            : this(BACnet_ToolLocalDevice.AsnType, aObjectInstance, aObjectName)
        {
            
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Protected so that subclasses can supply their own TypeASN1. The type registration runs
        /// on every construction, after the base constructor has finished.
        /// </summary>
        protected BACnet_ToolLocalDevice(TypeASN1 aTypeASN1, uint aObjectInstance, string aObjectName)
            : base(aTypeASN1, aObjectInstance, aObjectName)
        {

            System.Reflection.Assembly[] assemblyRefererences = new System.Reflection.Assembly[]{
                System.Reflection.Assembly.GetAssembly(typeof(BACnet_Device))};


            ObjectASN1.TypeASN1.RegisterTypesASN1(assemblyRefererences);

        }

        #endregion



        #endregion


        #region IDeviceReinitializeDeviceItf Interface

        void IDeviceReinitializeDeviceItf.DeviceReinitalizeDevice(ApduIncomingData aContext, BACnet_ReinitializeDeviceRequest aReinitialiteDeviceRequest)
        {
            // Every reinitialize request is refused with a service-request-denied error, so this
            // device is never reinitialised through this service.
            throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("BACnet_ToolLocalDevice.DeviceReinitalizeDevice");
        }


        #endregion

    }
}
