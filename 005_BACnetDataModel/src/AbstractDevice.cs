/*
 * Declares the contract shared by devices built on BACnet_Device: each derived device keeps a
 * store of objects that can be added, looked up by identifier, listed and removed, and reports its
 * own local address.
 */
#region BACnetDataModel

using System.Runtime.CompilerServices;
using BACnetDataModel.Stack.Npdu;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnetDataModel
{
    public abstract class AbstractDevice : BACnet_Device
    {
        #region + Constructors

        protected AbstractDevice(TypeASN1 aTypeAsn1) : base(aTypeAsn1)
        {
            
        }

        #endregion

        #region + Methods

        public abstract void AddAbstractObject(AbstractObject aAbstractObject);
        /// <summary>
        /// A null result means no object has that identifier. AbstractLocalDevice.NewObjectInstance
        /// depends on this to find free instance numbers.
        /// </summary>
        public abstract AbstractObject GetAbstractObject( BACnet_ObjectIdentifier aBacnetObjectIdentifier);
        public abstract AbstractObject[] GetAbstractObjects();
        public abstract BACnet_Address GetLocalAddress();
        public abstract void RemoveAbstractObject(AbstractObject aAbstractObject);
        #endregion
    }
}

#endregion
