namespace BACnet.Server
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    using BACnetAppFwk;
    using BACnetDataModel;
    using BACnetDataModel.Stack.Apdu;

    using BACnetLogger;

    /// <summary>
    /// Local BACnet Device
    /// </summary>
    public class BACnet_LocalDevice : AbstractLocalDevice, IXerWriterItf, IXerReaderItf, IObjectReadPropertyItf, IDeviceCreateObjectItf, IDeviceDeleteObjectItf, IObjectSubscribeCovItf, IConfirmedEventNotificationItf, IUnconfirmedEventNotificationItf, IAcknowledgeAlarmItf
    {
        /// <summary>
        /// The event handler keys
        /// </summary>
        private static readonly object AcknowledgeAlarmReceivedKey = new object();
        private static readonly object ConfirmedEventNotificationKey = new object();
        private static readonly object EventConfirmedPrivateTransfer = new object();
        private static readonly object EventConfirmedTextMessage = new object();
        private static readonly object EventUnconfirmedPrivateTransfer = new object();
        private static readonly object EventUnconfirmedTextMessage = new object();
        private static readonly object UnconfirmedEventNotificationKey = new object();
        /// <summary>
        /// The TypeAsn1 of BACnet_LocalDevice for serialisation
        /// </summary>
        public static BACnet_LocalDevice.TypeASN1 AsnType = new BACnet_LocalDevice.TypeASN1("LOCAL_DEVICE");

        /// <summary>
        /// The abstract object types
        /// </summary>
        private readonly Dictionary<uint, AbstractObject.TypeASN1> abstractObjectTypes = new Dictionary<uint, AbstractObject.TypeASN1>();

        /// <summary>
        /// The now
        /// </summary>
        private DateTime now = DateTime.Now;

        /// <summary>
        /// The remote device type
        /// </summary>
        private AbstractRemoteDevice.TypeAsn1 remoteDeviceType;

        /// <summary>
        /// The vt sessions
        /// </summary>
        private IVtSessionItf[] vtSessions;

        /// <summary>
        /// Event handler for acknowledging confirmed alarm.
        /// </summary>
        public event EventHandler AcknowledgeAlarmReceived
        {
            add
            {
                this.Events.AddHandler(AcknowledgeAlarmReceivedKey, value);
            }

            remove
            {
                this.Events.RemoveHandler(AcknowledgeAlarmReceivedKey, value);
            }
        }

        /// <summary>
        /// Event handler for confirmed event notification.
        /// </summary>
        public event EventHandler ConfirmedEventNotificationReceived
        {
            add
            {
                this.Events.AddHandler(ConfirmedEventNotificationKey, value);
            }

            remove
            {
                this.Events.RemoveHandler(ConfirmedEventNotificationKey, value);
            }
        }

        /// <summary>
        /// Fired when [confirmed private transfer received].
        /// </summary>
        public event EventHandler ConfirmedPrivateTransferReceived
        {
            add
            {
                this.Events.AddHandler(EventConfirmedPrivateTransfer, value);
            }

            remove
            {
                this.Events.RemoveHandler(EventConfirmedPrivateTransfer, value);
            }
        }

        /// <summary>
        /// Fired when [confirmed text message received].
        /// </summary>
        public event EventHandler ConfirmedTextMessageReceived
        {
            add
            {
                this.Events.AddHandler(EventConfirmedTextMessage, value);
            }

            remove
            {
                this.Events.RemoveHandler(EventConfirmedTextMessage, value);
            }
        }

        /// <summary>
        /// Event handler for unconfirmed event notification.
        /// </summary>
        public event EventHandler UnconfirmedEventNotificationReceived
        {
            add
            {
                this.Events.AddHandler(UnconfirmedEventNotificationKey, value);
            }

            remove
            {
                this.Events.RemoveHandler(UnconfirmedEventNotificationKey, value);
            }
        }

        /// <summary>
        /// Fired when [unconfirmed private transfer received].
        /// </summary>
        public event EventHandler UnconfirmedPrivateTransferReceived
        {
            add
            {
                this.Events.AddHandler(EventUnconfirmedPrivateTransfer, value);
            }

            remove
            {
                this.Events.RemoveHandler(EventUnconfirmedPrivateTransfer, value);
            }
        }

        /// <summary>
        /// Fired when [unconfirmed text message received].
        /// </summary>
        public event EventHandler UnconfirmedTextMessageReceived
        {
            add
            {
                this.Events.AddHandler(EventUnconfirmedTextMessage, value);
            }

            remove
            {
                this.Events.RemoveHandler(EventUnconfirmedTextMessage, value);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_LocalDevice" /> class.
        /// </summary>
        /// <param name="aObjectInstance">The object instance.</param>
        /// <param name="aObjectName">Name of the object.</param>
        public BACnet_LocalDevice(uint aObjectInstance, string aObjectName)
            : this(AsnType, aObjectInstance, aObjectName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BACnet_LocalDevice" /> class.
        /// </summary>
        /// <param name="aTypeASN1">The a type ASN1.</param>
        /// <param name="aObjectInstance">The object instance.</param>
        /// <param name="aObjectName">Name of the object.</param>
        protected BACnet_LocalDevice(BACnet_LocalDevice.TypeASN1 aTypeASN1, uint aObjectInstance, string aObjectName)
            : base(aTypeASN1)
        {
            this.InitializeDevice(aObjectInstance, aObjectName);
        }

        /// <summary>
        /// Gets the event notifications.
        /// </summary>
        /// <value>
        /// The event notifications.
        /// </value>
        [Category("Debug")]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BACnet_LocalEvents EventNotifications
        {
            get
            {
                // This returns null when the eventNotifications field holds something other than
                // BACnet_LocalEvents.
                return this.GetIndexValue("eventNotifications") as BACnet_LocalEvents;
            }
        }

        /// <summary>
        /// Adds the abstract object.
        /// </summary>
        /// <param name="aAbstractObject">The abstract object.</param>
        public override void AddAbstractObject(AbstractObject aAbstractObject)
        {
            BACnet_LocalObjectList lObjectList = this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList) as BACnet_LocalObjectList;
            if (lObjectList == null)
            {
                lObjectList = new BACnet_LocalObjectList();
                this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList, lObjectList);
            }

            // The parent is set before the object is listed, because the identifier and name
            // checks find the device through this parent link.
            aAbstractObject.SetParent(this);

            lObjectList.AddValue(aAbstractObject);

            // Each added object raises the database revision by one. If the revision has no value
            // it is read as 0 and becomes 1.
            ulong? lDatabaseRevision = this.GetBACnetDatabaseRevision().GetUInt64Value();

            this.SetBACnetDatabaseRevision(lDatabaseRevision.GetValueOrDefault(0) + 1);
        }

        /// <summary>
        /// Adds the remote device.
        /// </summary>
        /// <param name="aRemoteDevice">The remote device.</param>
        public void AddRemoteDevice(AbstractDevice aRemoteDevice)
        {
            BACnet_LocalAddressBinding lBACnetLocalAddressBinding = this.GetLocalAddressBinding(aRemoteDevice.GetBACnetObjectIdentifier());
            if (lBACnetLocalAddressBinding == null)
            {
                BACnet_LocalDeviceAddressBinding lBACnetLocalDeviceAddressBinding = this.GetBACnetDeviceAddressBinding() as BACnet_LocalDeviceAddressBinding;
                if (lBACnetLocalDeviceAddressBinding != null)
                {
                    lBACnetLocalDeviceAddressBinding.NewElement();
                    lBACnetLocalAddressBinding = this.GetBACnetDeviceAddressBinding().NewElement() as BACnet_LocalAddressBinding;
                    if (lBACnetLocalAddressBinding != null)
                    {
                        lBACnetLocalAddressBinding.SetBACnetDeviceAddress(aRemoteDevice.GetLocalAddress());
                        lBACnetLocalAddressBinding.SetBACnetDeviceObjectIdentifier(aRemoteDevice);
                        lBACnetLocalDeviceAddressBinding.PushElement(lBACnetLocalAddressBinding);
                    }
                }
            }
        }

        /// <summary>
        /// Allocate a free Vt Session.
        /// </summary>
        /// <param name="aVtSession"></param>
        /// <param name="aVtSessionIdentifier">if not null, the requested Vt Session identifier else any free session.</param>
        /// <returns>Vt Session Allocated.</returns>
        public byte AllocVtSession(IVtSessionItf aVtSession, byte? aVtSessionIdentifier)
        {
            lock (this.vtSessions)
            {
                for (int i = 0; i < this.vtSessions.Length; i++)
                {
                    // requested session ?
                    if (((aVtSessionIdentifier != null) && (aVtSessionIdentifier.Value != i)) || (this.vtSessions[i] != null))
                    {
                        continue;
                    }

                    // The slot is claimed and the identifier stored on the session under the lock,
                    // so two callers cannot get the same slot.
                    this.vtSessions[i] = aVtSession;
                    byte lLocalVtSessionIdentifier = (byte)i;
                    aVtSession.SetLocalVtSessionIdentifier(lLocalVtSessionIdentifier);

                    byte? lRemoteVtSessionIdentifier = aVtSession.GetRemoteVtSessionIdentifier();

                    // Is session Open ?
                    if (lRemoteVtSessionIdentifier != null)
                    {
                        BACnet_VtSession lBACnetVtSession = new BACnet_VtSession();
                        lBACnetVtSession.SetBACnetLocalVtSessionId(lLocalVtSessionIdentifier);
                        lBACnetVtSession.SetBACnetRemoteVtSessionId(lRemoteVtSessionIdentifier.Value);
                        lBACnetVtSession.SetBACnetRemoteVtAddress(aVtSession.GetRemoteVtAddress());

                        this.GetBACnetActiveVtSessions().PushElement(lBACnetVtSession);
                    }

                    return lLocalVtSessionIdentifier;
                }

                // none free
                throw BACnet_ErrorException.NewVtNoVtSessionsAvailableException("LOCAL_DEVICE DEVICE_VT_ITF.AllocVtSession");
            }
        }

        /// <summary>
        /// Confirmed the private transfer.
        /// </summary>
        /// <param name="aRequest"></param>
        public void ConfirmedPrivateTransfer(ApduIncomingData aRequest)
        {
            this.NotifyEventHandler(EventConfirmedPrivateTransfer, aRequest);
        }

        /// <summary>
        /// Confirmed the text message.
        /// </summary>
        /// <param name="aRequest"></param>
        public void ConfirmedTextMessage(ApduIncomingData aRequest)
        {
            this.NotifyEventHandler(EventConfirmedTextMessage, aRequest);
        }

        /// <summary>
        /// Fires the event.
        /// </summary>
        /// <param name="aObject"></param>
        /// <param name="aArrayObject"></param>
        /// <param name="aInitialObject"></param>
        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            this.DeviceCovNotification(aObject, aArrayObject);
            base.FireEvent(aObject, aArrayObject, aInitialObject);
        }

        /// <summary>
        /// Free a Vt session.
        /// </summary>
        /// <param name="aLocalVtSessionIdentifier">.</param>
        public void FreeVtSession(byte aLocalVtSessionIdentifier)
        {
            lock (this.vtSessions)
            {
                // The identifier must refer to an allocated slot. It is used directly as an index
                // with no empty-slot check.
                IVtSessionItf lVtSession = this.vtSessions[aLocalVtSessionIdentifier];
                byte? lRemoteVtSessionIdentifier = lVtSession.GetRemoteVtSessionIdentifier();

                // is session Open ?
                if (lRemoteVtSessionIdentifier != null)
                {
                    // The listed entry is rebuilt from the same local id, remote id and address
                    // that AllocVtSession recorded, and then handed to RemoveElement.
                    BACnet_VtSession lBACnetVtSession = new BACnet_VtSession();
                    lBACnetVtSession.SetBACnetLocalVtSessionId(aLocalVtSessionIdentifier);
                    lBACnetVtSession.SetBACnetRemoteVtSessionId(lRemoteVtSessionIdentifier.Value);
                    lBACnetVtSession.SetBACnetRemoteVtAddress(lVtSession.GetRemoteVtAddress());

                    this.GetBACnetActiveVtSessions().RemoveElement(lBACnetVtSession);
                }

                // The session's identifier is cleared as well as the slot, so the session object
                // no longer claims a slot number.
                lVtSession.SetLocalVtSessionIdentifier(null);
                this.vtSessions[aLocalVtSessionIdentifier] = null;
            }
        }

        /// <summary>
        /// Gets the abstract object from the device.
        /// </summary>
        /// <param name="aBacnetObjectIdentifier"></param>
        /// <returns>null else the abstract object identified by aBacnetObjectIdentifier.</returns>
        public override AbstractObject GetAbstractObject(BACnet_ObjectIdentifier aBacnetObjectIdentifier)
        {
            // Reading a property of the local device, object-identifier = (8, 4194303) ?
            if (aBacnetObjectIdentifier.GetBACnetObjectType().Equals(this.GetBacnetObjectType()) && (aBacnetObjectIdentifier.GetObjectInstance() == 4194303))
            {
                return this; // Yes, this is the local device
            }

            AbstractObject[] lObjects = this.GetAbstractObjects();
            // Returns null when no listed object has the identifier.
            return lObjects.FirstOrDefault(abstractObject => aBacnetObjectIdentifier.Equals(abstractObject.GetBACnetObjectIdentifier())); // No, lookup in the local device list
        }

        /// <summary>
        /// Gets the abstract object from the device.
        /// </summary>
        /// <param name="aDeviceObjectReference">.</param>
        /// <returns>BACnet Object or null else the abstract object identified by deviceIdentifier and objectIdentifier.</returns>
        public override AbstractObject GetAbstractObject(BACnet_DeviceObjectReference aDeviceObjectReference)
        {
            // Get the object reference
            BACnet_ObjectIdentifier lReferencedDeviceIdentifier = aDeviceObjectReference.GetBACnetDeviceIdentifier();
            if (lReferencedDeviceIdentifier.IsValid())
            {
                // Remote Device specified ?
                if (this.IsStartedAsServer)
                {
                    if (lReferencedDeviceIdentifier.Equals(this.GetBACnetObjectIdentifier()))
                    {
                        // Yes, but ist the Local Device
                        lReferencedDeviceIdentifier = null;
                    }
                    else if (lReferencedDeviceIdentifier.Equals(BACnet_ObjectIdentifier.DefaultDeviceIdentifier))
                    {
                        // Yes, but ist the Local Device
                        lReferencedDeviceIdentifier = null;
                    }
                }
            }
            else
            {
                // An invalid device identifier in the reference means the object is looked up
                // locally.
                lReferencedDeviceIdentifier = null;
            }

            // Local Device specified ?
            if (lReferencedDeviceIdentifier == null)
            {
                // Yes, so look for the object in the local device
                return this.GetAbstractObject(aDeviceObjectReference.GetBACnetObjectIdentifier());
            }

            // No, so look for the object in the remote device
            AbstractDevice lRemoteDevice = this.GetRemoteDevice(lReferencedDeviceIdentifier);
            return lRemoteDevice != null ? lRemoteDevice.GetAbstractObject(aDeviceObjectReference.GetBACnetObjectIdentifier()) : null;
        }

        /// <summary>
        /// Gets the abstract object type.
        /// </summary>
        /// <param name="aObjectType">Type of the object.</param>
        /// <returns></returns>
        public override AbstractObject.TypeASN1 GetAbstractObjectType(uint aObjectType)
        {
            AbstractObject.TypeASN1 lTypeASN1;
            this.abstractObjectTypes.TryGetValue(aObjectType, out lTypeASN1);
            return lTypeASN1;
        }

        /// <summary>
        /// Gets the abstract objects.
        /// </summary>
        /// <returns>array of intital objects.</returns>
        public override AbstractObject[] GetAbstractObjects()
        {
            BACnet_LocalObjectList lBACnetLocalObjectList = this.GetIndexValue("ObjectList") as BACnet_LocalObjectList;
            if (lBACnetLocalObjectList == null)
            {
                // Null here means there is no object list at all. That is different from the empty
                // array returned when the list holds no array.
                return null;
            }

            ObjectASN1[] lObjectASN1 = lBACnetLocalObjectList.GetValue() as ObjectASN1[];
            if (lObjectASN1 != null)
            {
                AbstractObject[] lValue = new AbstractObject[lObjectASN1.Length];
                for (int i = 0; i < lObjectASN1.Length; i++)
                {
                    BACnet_DeviceObjectIdentifier lBacnetDeviceObjectIdentifier = lObjectASN1[i] as BACnet_DeviceObjectIdentifier;
                    if (lBacnetDeviceObjectIdentifier != null)
                    {
                        // Entries that are not device object identifiers leave null slots, so the
                        // result keeps the list's length and order.
                        lValue[i] = lBacnetDeviceObjectIdentifier.GetAbstractObject();
                    }
                }

                return lValue;
            }

            return new AbstractObject[0];
        }

        /// <summary>
        /// Gets the abstract objects.
        /// </summary>
        /// <param name="aObjectType">Type of the object.</param>
        /// <returns>array of abstract objects filtenred by their type or null if error.</returns>
        public override AbstractObject[] GetAbstractObjects(BACnet_ObjectType.EnumChoice aObjectType)
        {
            BACnet_LocalObjectList lBACnetLocalObjectList = this.GetIndexValue("ObjectList") as BACnet_LocalObjectList;
            if (lBACnetLocalObjectList == null)
            {
                return null;
            }

            ObjectASN1[] lObjectASN1 = lBACnetLocalObjectList.GetValue() as ObjectASN1[];
            List<AbstractObject> lValue = new List<AbstractObject>();
            if (lObjectASN1 != null)
            {
                foreach (ObjectASN1 lObjectAsn1 in lObjectASN1)
                {
                    BACnet_DeviceObjectIdentifier lBacnetDeviceObjectIdentifier = lObjectAsn1 as BACnet_DeviceObjectIdentifier;
                    // Entries of other types, and entries that are not device object identifiers,
                    // are skipped. The result may be shorter than the list.
                    if ((lBacnetDeviceObjectIdentifier == null) || (lBacnetDeviceObjectIdentifier.GetObjectType() != (uint)aObjectType))
                    {
                        continue;
                    }

                    if (lBacnetDeviceObjectIdentifier != null)
                    {
                        lValue.Add(lBacnetDeviceObjectIdentifier.GetAbstractObject());
                    }
                }
            }

            return lValue.ToArray();
        }

        /// <summary>
        /// Gets the BACnet now.
        /// </summary>
        /// <returns>BACnet Local time.</returns>
        public override BACnet_DateTime GetBacnetNow()
        {
            // Both time reads first refresh the cached clock, so a caller sees the current time
            // and not the snapshot from the last read.
            this.ObjectUpdateBeforeReadProperty();
            return this.GetIndexValue("now") as BACnet_DateTime;
        }

        /// <summary>
        /// Gets the BACnet utc.
        /// </summary>
        /// <returns>BACnet Utc Time.</returns>
        public override BACnet_DateTime GetBacnetUtc()
        {
            this.ObjectUpdateBeforeReadProperty();
            return this.GetIndexValue("utc") as BACnet_DateTime;
        }

        /// <summary>
        /// Gets the local address.
        /// </summary>
        /// <returns>Local IP address.</returns>
        public override BACnet_Address GetLocalAddress()
        {
            return this.GetApduService() == null ? null : this.GetApduService().GetLocalAddress();
        }

        /// <summary>
        /// Gets the remote device.
        /// </summary>
        /// <param name="aBacnetAddress"></param>
        /// <param name="aBacnetDeviceIdentifier"></param>
        /// <param name="maxApduLengthAccepted"></param>
        /// <param name="segmentation"></param>
        /// <param name="vendorId"></param>
        /// <returns></returns>
        public override AbstractDevice GetRemoteDevice(BACnet_Address aBacnetAddress, BACnet_ObjectIdentifier aBacnetDeviceIdentifier, BACnet_Unsigned maxApduLengthAccepted, BACnet_Segmentation segmentation, BACnet_Unsigned16 vendorId)
        {
            bool lIsNew = true;
            // An existing binding for this identifier is reused. Only a missing one causes a new
            // remote device to be built.
            BACnet_LocalAddressBinding lBacnetLocalAddressBinding = this.GetLocalAddressBinding(aBacnetDeviceIdentifier);
            if (lBacnetLocalAddressBinding == null)
            {
                BACnet_LocalDeviceAddressBinding lBACnetLocalDeviceAddressBinding = this.GetBACnetDeviceAddressBinding() as BACnet_LocalDeviceAddressBinding;
                if (lBACnetLocalDeviceAddressBinding != null)
                {
                    lBACnetLocalDeviceAddressBinding.NewElement();
                    lBacnetLocalAddressBinding = this.GetBACnetDeviceAddressBinding().NewElement() as BACnet_LocalAddressBinding;
                    if (lBacnetLocalAddressBinding != null)
                    {
                        lBacnetLocalAddressBinding.SetBACnetDeviceAddress(aBacnetAddress);
                        uint? lObjectInstance = aBacnetDeviceIdentifier.GetObjectInstance();

                        // Object instance given ?
                        if (lObjectInstance == null)
                        {
                            throw new Exception("NO DEVICE INSTANCE");
                        }

                        // Device Id ?
                        if (aBacnetDeviceIdentifier.GetBACnetObjectType().Value != (uint)BACnet_ObjectType.EnumChoice.Device)
                        {
                            throw new Exception("NOT A DEVICE");
                        }

                        // This returns null, and no binding is stored, until a REMOTE_DEVICE_TYPE
                        // element has been read from the XML setup.
                        AbstractDevice lAbstractDevice = this.NewRemoteDevice(aBacnetAddress, lObjectInstance.Value);
                        if (lAbstractDevice == null)
                        {
                            return null;
                        }

                        lBacnetLocalAddressBinding.SetBACnetDeviceObjectIdentifier(lAbstractDevice);
                        if (maxApduLengthAccepted != null)
                        {
                            lAbstractDevice.SetBACnetMaxApduLengthAccepted(maxApduLengthAccepted);
                        }

                        if (segmentation != null)
                        {
                            lAbstractDevice.SetBACnetSegmentationSupported(segmentation);
                        }

                        if (vendorId != null)
                        {
                            lAbstractDevice.SetBACnetVendorIdentifier(vendorId);
                        }

                        lBACnetLocalDeviceAddressBinding.PushElement(lBacnetLocalAddressBinding);
                        // A new device is announced as "new-device". The "update-device" event
                        // below is raised only for a device that was already bound.
                        this.NotifyPropertyChanged(lAbstractDevice, "new-device");
                    }
                }
            }
            else
            {
                lIsNew = false;
            }

            BACnet_DeviceObjectIdentifier lBacnetDeviceObjectIdentifier = lBacnetLocalAddressBinding != null ? lBacnetLocalAddressBinding.GetBACnetDeviceObjectIdentifier() as BACnet_DeviceObjectIdentifier : null;
            if (lBacnetDeviceObjectIdentifier == null)
            {
                return null;
            }

            AbstractDevice lAbstractDevice1 = lBacnetDeviceObjectIdentifier.GetAbstractObject() as AbstractDevice;
            if (lAbstractDevice1 == null)
            {
                return lBacnetDeviceObjectIdentifier.GetAbstractObject() as AbstractDevice;
            }

            // The address and any given capability values overwrite what the device held. Null
            // arguments leave the earlier values unchanged.
            lAbstractDevice1.GetLocalAddress().SetValue(aBacnetAddress);
            if (maxApduLengthAccepted != null)
            {
                lAbstractDevice1.SetBACnetMaxApduLengthAccepted(maxApduLengthAccepted);
            }

            if (segmentation != null)
            {
                lAbstractDevice1.SetBACnetSegmentationSupported(segmentation);
            }

            if (vendorId != null)
            {
                lAbstractDevice1.SetBACnetVendorIdentifier(vendorId);
            }

            if (lIsNew == false)
            {
                this.NotifyPropertyChanged(lAbstractDevice1, "update-device");
            }

            return lBacnetDeviceObjectIdentifier.GetAbstractObject() as AbstractDevice;
        }

        /// <summary>
        /// Gets the remote device.
        /// </summary>
        /// <param name="aBacnetAddress"></param>
        /// <returns></returns>
        public override AbstractDevice GetRemoteDevice(BACnet_Address aBacnetAddress)
        {
            BACnet_LocalDeviceAddressBinding lBacnetDeviceAddressBinding = this.GetBACnetDeviceAddressBinding() as BACnet_LocalDeviceAddressBinding;
            if (lBacnetDeviceAddressBinding == null)
            {
                return null;
            }

            ObjectASN1[] lObjectValues = lBacnetDeviceAddressBinding.GetValue() as ObjectASN1[];
            if (lObjectValues == null)
            {
                return null;
            }

            foreach (BACnet_LocalAddressBinding lBACnetLocalAddressBinding in lObjectValues.OfType<BACnet_LocalAddressBinding>())
            {
                // The first binding whose address matches is used. Bindings without a device
                // object are passed over.
                if (lBACnetLocalAddressBinding.GetBACnetDeviceAddress().Equals(aBacnetAddress) == false)
                {
                    continue;
                }

                BACnet_DeviceObjectIdentifier lBacnetDeviceObjectIdentifier = lBACnetLocalAddressBinding.GetBACnetDeviceObjectIdentifier() as BACnet_DeviceObjectIdentifier;
                if (lBacnetDeviceObjectIdentifier != null)
                {
                    return lBacnetDeviceObjectIdentifier.GetAbstractObject() as AbstractDevice;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the remote device.
        /// </summary>
        /// <param name="aBacnetDeviceIdentifier"></param>
        /// <returns></returns>
        public override AbstractDevice GetRemoteDevice(BACnet_ObjectIdentifier aBacnetDeviceIdentifier)
        {
            BACnet_LocalAddressBinding lBacnetLocalAddressBinding = this.GetLocalAddressBinding(aBacnetDeviceIdentifier);
            BACnet_DeviceObjectIdentifier lBacnetDeviceObjectIdentifier = lBacnetLocalAddressBinding != null ? lBacnetLocalAddressBinding.GetBACnetDeviceObjectIdentifier() as BACnet_DeviceObjectIdentifier : null;
            return lBacnetDeviceObjectIdentifier != null ? lBacnetDeviceObjectIdentifier.GetAbstractObject() as AbstractDevice : null;
        }

        /// <summary>
        /// Gets the remote devices.
        /// </summary>
        /// <returns></returns>
        public override AbstractDevice[] GetRemoteDevices()
        {
            BACnet_LocalDeviceAddressBinding lBacnetDeviceAddressBinding = this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding) as BACnet_LocalDeviceAddressBinding;

            ObjectASN1[] lObjectValues = lBacnetDeviceAddressBinding != null ? lBacnetDeviceAddressBinding.GetValue() as ObjectASN1[] : null;
            // The array has one slot per binding entry. Entries that are not local bindings, or
            // that have no device, stay null.
            AbstractDevice[] lDevices = new AbstractDevice[lObjectValues != null ? lObjectValues.Length : 0];
            for (int i = 0; i < lDevices.Length; i++)
            {
                // no device in entry
                if (lObjectValues == null)
                {
                    continue; // Ignore this device
                }

                BACnet_LocalAddressBinding lBACnetLocalAddressBinding = lObjectValues[i] as BACnet_LocalAddressBinding;
                BACnet_DeviceObjectIdentifier lBacnetDeviceObjectIdentifier = lBACnetLocalAddressBinding != null ? lBACnetLocalAddressBinding.GetBACnetDeviceObjectIdentifier() as BACnet_DeviceObjectIdentifier : null;
                lDevices[i] = lBacnetDeviceObjectIdentifier != null ? lBacnetDeviceObjectIdentifier.GetAbstractObject() as AbstractDevice : null;
            }

            return lDevices;
        }

        /// <summary>
        /// Gets the utc timestamp.
        /// </summary>
        /// <returns>UTC since 1/1/1970 in seconds.</returns>
        public override uint GetUtcTimestamp()
        {
            TimeSpan lTime = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Seconds since 1970-01-01 UTC, truncated to whole seconds and cast to uint.
            return (uint)lTime.TotalSeconds;
        }

        /// <summary>
        /// Gets the Vt Session associated to aLocalVtSessionIdentifier.
        /// </summary>
        /// <param name="aVtSessionIdentifier"></param>
        public IVtSessionItf GetVtSession(byte aVtSessionIdentifier)
        {
            lock (this.vtSessions)
            {
                // An empty slot is reported as unknown-vt-session, not returned as null.
                IVtSessionItf lVtSession = this.vtSessions[aVtSessionIdentifier];
                if (lVtSession == null)
                {
                    throw BACnet_ErrorException.NewVtUnknownVtSessionException("LOCAL_DEVICE DEVICE_VT_ITF.GetVtSession");
                }

                return lVtSession;
            }
        }

        /// <summary>
        /// Inits the Vt session.
        /// </summary>
        public void InitVtSession()
        {
            lock (this)
            {
                // 256 slots cover every byte-sized session identifier, 0..255. The array is
                // assigned only here, so this must run before sessions are allocated, looked up or
                // freed.
                this.vtSessions = new IVtSessionItf[256];
            }

            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveVtSessions, new BACnet_LocalActiveVtSessions());
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.VtClassesSupported, new BACnet_LocalVtClassesSupported());
        }

        /// <summary>
        /// The new event notification.
        /// </summary>
        /// <param name="aNotificationClass">The a notification class.</param>
        /// <param name="aReportingInterface">The a reporting interface.</param>
        /// <param name="aEventObjectIdentifier">The a event object identifier.</param>
        /// <param name="aEventType">Type of the a event.</param>
        /// <param name="aMessageText">The a message text.</param>
        /// <param name="aFromState">From state.</param>
        /// <param name="aToState">To state.</param>
        /// <param name="aEventValues">The a event values.</param>
        /// <param name="aTimeStamp">The a time stamp.</param>
        public void NewEventNotification(BACnet_Unsigned aNotificationClass, IObjectIntrinsicReportingItf aReportingInterface, BACnet_ObjectIdentifier aEventObjectIdentifier, BACnet_EventType.EnumChoice aEventType, BACnet_CharacterString aMessageText, BACnetEventState.EnumChoice aFromState, BACnetEventState.EnumChoice aToState, BACnet_NotificationParameters aEventValues, BACnet_TimeStamp aTimeStamp)
        {
            // The Notification Class object of that number names the recipients, the priorities
            // and the transitions that need an acknowledgement.
            BACnet_NotificationClass lClass = this.GetAbstractObject(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.NotificationClass, aNotificationClass.GetUInt32Value().Value)) as BACnet_NotificationClass;
            if (lClass == null)
            {
                return;
            }

            // Priority, AckRequired and Transitions are ordered to-offnormal, to-fault, to-normal.
            BACnet_EventTransitionBits.EnumChoice lTransition = aToState == BACnetEventState.EnumChoice.Normal ? BACnet_EventTransitionBits.EnumChoice.ToNormal
                : aToState == BACnetEventState.EnumChoice.Fault ? BACnet_EventTransitionBits.EnumChoice.ToFault : BACnet_EventTransitionBits.EnumChoice.ToOffnormal;
            byte lPriority = (byte)((BACnet_Unsigned)lClass.GetBACnetPriority().GetArrayValue()[(int)lTransition]).GetUInt32Value().Value;
            bool lAckRequired = lClass.GetBACnetAckRequired().GetIndexValue(lTransition) == true;
            BACnet_NotifyType.EnumChoice lNotifyType = aReportingInterface.GetBacnetNotifyType().GetEnumValue() ?? BACnet_NotifyType.EnumChoice.Alarm;
            DateTime lNow = DateTime.Now;
            BACnet_Time lTime = new BACnet_Time(new[] { (byte)lNow.Hour, (byte)lNow.Minute, (byte)lNow.Second, (byte)(lNow.Millisecond / 10) });

            foreach (ObjectASN1 lElement in lClass.GetBACnetRecipientList().GetArrayValue())
            {
                // Only destinations valid today, at this time, for this transition are notified.
                BACnet_Destination lDestination = lElement as BACnet_Destination;
                if (lDestination == null || lDestination.ValidDays.GetIndexValue((BACnet_DaysOfWeek.EnumChoice)(((int)lNow.DayOfWeek + 6) % 7)) != true
                    || lDestination.FromTime.ConditionalCompareTo(lTime) > 0 || lDestination.ToTime.ConditionalCompareTo(lTime) < 0
                    || lDestination.Transitions.GetIndexValue(lTransition) != true)
                {
                    continue;
                }

                // A recipient named by device is reached at the address bound to that device.
                BACnet_Address lAddress = lDestination.Recipient.Address;
                if (lAddress == null || !lAddress.IsValid())
                {
                    BACnet_LocalAddressBinding lBinding = this.GetLocalAddressBinding(lDestination.Recipient.Device);
                    if (lBinding == null)
                    {
                        continue;
                    }

                    lAddress = lBinding.GetBACnetDeviceAddress();
                }

                uint lProcessId = lDestination.ProcessIdentifier.GetUInt32Value().Value;
                try
                {
                    if (lDestination.IssueConfirmedNotifications.GetBooleanValue() == true)
                    {
                        BACnet_ServerConfirmedEventNotification lRequest = BACnet_ServerConfirmedEventNotification.NewRequest(null, lAddress, this, null);
                        lRequest.SetParameters(lProcessId, this.GetBACnetObjectIdentifier(), aEventObjectIdentifier, aTimeStamp, aNotificationClass.GetUInt32Value().Value, lPriority,
                            aEventType, lNotifyType, aToState, aFromState, new BACnet_Boolean(lAckRequired), aEventValues, aMessageText);
                        lRequest.AsynchronousSend(aOutgoingRequest => { });
                        continue;
                    }

                    BACnet_UnconfirmedEventNotificationRequest lNotification = new BACnet_UnconfirmedEventNotificationRequest();
                    lNotification.SetBACnetProcessIdentifier(lProcessId);
                    lNotification.SetBACnetInitiatingDeviceIdentifier(this.GetBACnetObjectIdentifier());
                    lNotification.SetBACnetEventObjectIdentifier(aEventObjectIdentifier);
                    lNotification.SetBACnetTimeStamp(aTimeStamp);
                    lNotification.SetBACnetNotificationClass(aNotificationClass);
                    lNotification.SetBACnetPriority(lPriority);
                    lNotification.SetBACnetEventType(aEventType);
                    lNotification.SetBACnetMessageText(aMessageText);
                    lNotification.SetBACnetNotifyType(lNotifyType);
                    lNotification.SetBACnetAckRequired(lAckRequired);
                    lNotification.SetBACnetFromState(aFromState);
                    lNotification.SetBACnetToState(aToState);
                    lNotification.SetBACnetEventValues(aEventValues);
                    BACnet_ServerUnconfirmedEventNotification.NewRequest(null, lAddress, this, lNotification).Send();
                }
                catch (Exception e)
                {
                    Logger.WriteLog(Logger.LogType.Error, e);
                }
            }
        }

        /// <summary>
        /// Creates a new remote device.
        /// </summary>
        /// <param name="aBACnetAddress">The a BACnet address.</param>
        /// <param name="aDeviceInstance">The a device instance.</param>
        /// <returns>
        /// new Remote device.
        /// </returns>
        public virtual AbstractDevice NewRemoteDevice(BACnet_Address aBACnetAddress, uint aDeviceInstance)
        {
            if (this.remoteDeviceType == null)
            {
                return null;
            }

            AbstractDevice lAbstractDevice = this.remoteDeviceType.NewObjectAsn1(aBACnetAddress, aDeviceInstance);
            // The new remote device is parented to this device before it is returned.
            lAbstractDevice.SetParent(this);
            return lAbstractDevice;
        }

        /// <summary>
        /// Removes the abstract object.
        /// </summary>
        /// <param name="aAbstractObject">The abstract object.</param>
        public override void RemoveAbstractObject(AbstractObject aAbstractObject)
        {
            BACnet_LocalObjectList lObjectList = this.GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList) as BACnet_LocalObjectList;
            if (lObjectList == null)
            {
                lObjectList = new BACnet_LocalObjectList();
                this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList, lObjectList);
            }

            lObjectList.Remove(aAbstractObject);
            // The parent link is cleared after removal from the list. Later identifier or name
            // changes on the object then no longer check against this device.
            aAbstractObject.SetParent(null);

            // Removal raises the revision too, so adding and then removing an object increases it
            // by two.
            ulong? lDatabaseRevision = this.GetBACnetDatabaseRevision().GetUInt64Value();

            this.SetBACnetDatabaseRevision(lDatabaseRevision.GetValueOrDefault(0) + 1);
        }

        /// <summary>
        /// Removes the remote device.
        /// </summary>
        /// <param name="aRemoteDevice">The remote device.</param>
        public override void RemoveRemoteDevice(AbstractDevice aRemoteDevice)
        {
            BACnet_LocalAddressBinding lBACnetLocalAddressBinding = this.GetLocalAddressBinding(aRemoteDevice.GetBACnetObjectIdentifier());
            BACnet_LocalDeviceAddressBinding lBACnetLocalDeviceAddressBinding = this.GetBACnetDeviceAddressBinding() as BACnet_LocalDeviceAddressBinding;
            if ((lBACnetLocalAddressBinding == null) || (lBACnetLocalDeviceAddressBinding == null))
            {
                return;
            }

            lBACnetLocalDeviceAddressBinding.RemoveElement(lBACnetLocalAddressBinding);
            this.NotifyPropertyChanged(aRemoteDevice, "remove-device");
        }

        /// <summary>
        /// Starts this instance.
        /// </summary>
        public override void Start()
        {
            base.Start();

            // The last restore time is set from the UTC clock after the base start completes.
            this.GetBACnetLastRestoreTime().SetBACnetDateTime(this.GetBacnetUtc());
        }

        /// <summary>
        /// Unconfirmed the private transfer.
        /// </summary>
        /// <param name="aRequest"></param>
        public void UnconfirmedPrivateTransfer(ApduIncomingData aRequest)
        {
            this.NotifyEventHandler(EventUnconfirmedPrivateTransfer, aRequest);
        }

        /// <summary>
        /// Unconfirmed the text message.
        /// </summary>
        /// <param name="aRequest"></param>
        public void UnconfirmedTextMessage(ApduIncomingData aRequest)
        {
            this.NotifyEventHandler(EventUnconfirmedTextMessage, aRequest);
        }

        /// <summary>
        /// Devices the COV notification.
        /// </summary>
        /// <param name="aProperty">The a property.</param>
        /// <param name="aArrayObject">The a array object.</param>
        public void DeviceCovNotification(ObjectASN1 aProperty, ObjectASN1 aArrayObject)
        {
            BACnet_LocalActiveCovSubscriptions lBACnetActiveCovSubscriptions = this.GetBACnetActiveCovSubscriptions() as BACnet_LocalActiveCovSubscriptions;
            if (lBACnetActiveCovSubscriptions == null)
            {
                return;
            }

            lBACnetActiveCovSubscriptions.CovNotificationChange(aProperty, aArrayObject);
        }

        /// <summary>
        /// Devices the subscribe cov.
        /// </summary>
        /// <param name="aRequest">The a request.</param>
        public void DeviceSubscribeCov(ApduIncomingData aRequest)
        {
            BACnet_SubscribeCovRequest lBacnetSubscribeCovRequest = aRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetSubscribeCov();
            // Lookup uses GetAbstractObject, so the device wildcard identifier (instance 4194303
            // with the device type) resolves to this device itself.
            BACnet_ObjectIdentifier lBacnetMonitoredObjectIdentifier = lBacnetSubscribeCovRequest.GetBACnetMonitoredObjectIdentifier();
            AbstractObject lBacnetObject = this.GetAbstractObject(lBacnetMonitoredObjectIdentifier);
            if (lBacnetObject == null)
            {
                throw BACnet_ErrorException.NewObjectUnknowObjectException("LOCAL_DEVICE");
            }

            // Locking on the monitored object serialises subscribe requests for the same object.
            // Requests for different objects proceed in parallel.
            lock (lBacnetObject)
            {
                BACnet_DeviceActiveCovSubscriptions lBacnetActiveCovSubscriptions = this.GetBACnetActiveCovSubscriptions();

                // The request is parented to the device before the subscription stores it.
                // PushElements later clears this parent when a resubscription replaces the
                // request.
                aRequest.SetParent(this); // Avoid infinite loop in xml serialisation
                BACnet_LocalCovSubscription lNewSubscription = new BACnet_LocalCovSubscription(aRequest);

                BACnet_RecipientProcess lBacnetRecipient = lNewSubscription.GetBACnetRecipient();
                // The recipient address comes from the peer that sent the request, not from any
                // field inside the request.
                lBacnetRecipient.GetBACnetRecipient().SetBACnetAddress(aRequest.GetPeerAddress());
                lBacnetRecipient.SetBACnetProcessIdentifier(lBacnetSubscribeCovRequest.GetBACnetSubscriberProcessIdentifier());

                BACnet_ObjectPropertyReference lBACnetMonitoredPropertyReference = lNewSubscription.GetBACnetMonitoredPropertyReference();
                lBACnetMonitoredPropertyReference.SetBACnetObjectIdentifier(lBacnetObject.GetBACnetObjectIdentifier());
                // SubscribeCOV names no property. The property is left empty here and filled in
                // from the first value the object reports, below.
                lBACnetMonitoredPropertyReference.SetBACnetPropertyIdentifier(null); // Any property, but only in intitail values
                lBACnetMonitoredPropertyReference.SetBACnetPropertyArrayIndex(null);

                lNewSubscription.SetBACnetIssueConfirmedNotifications(lBacnetSubscribeCovRequest.GetBACnetIssueConfirmedNotifications());
                lNewSubscription.SetBACnetTimeRemaining(lBacnetSubscribeCovRequest.GetBACnetLifetime());
                // Plain SubscribeCOV carries no COV increment, so any previous increment is
                // cleared.
                lNewSubscription.SetBACnetCovIncrement(null);

                IObjectSubscribeCovItf lBacnetObjectSubscribeCovItf = lBacnetObject as IObjectSubscribeCovItf;
                if (lBacnetObjectSubscribeCovItf == null)
                {
                    throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("LOCAL_DEVICE");
                }

                // A null result means the object declined, and it is turned into a
                // service-request-denied error. For this device's own implementation that happens
                // whenever no property identifier is set, which is always the case on this
                // SubscribeCOV path.
                BACnet_PropertyValue[] lBacnetPropertyValues = lBacnetObjectSubscribeCovItf.ObjectSubscribeCov(aRequest, lNewSubscription);
                if (lBacnetPropertyValues == null)
                {
                    throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("LOCAL_DEVICE");
                }

                // The first reported value decides which property the subscription is recorded
                // against. Later values only take part in change matching.
                lNewSubscription.GetBACnetMonitoredPropertyReference().SetBACnetPropertyIdentifier(lBacnetPropertyValues[0].GetBACnetPropertyIdentifier());
                lNewSubscription.GetBACnetMonitoredPropertyReference().SetBACnetPropertyArrayIndex(lBacnetPropertyValues[0].GetBACnetPropertyArrayIndex());

                lNewSubscription.SetPropertyValues(lBacnetPropertyValues);

                // The push goes through PushElements, which updates an existing recipient/property
                // pair instead of adding a duplicate.
                lBacnetActiveCovSubscriptions.PushElement(lNewSubscription);
            }
        }

        /// <summary>
        /// Devices the subscribe cov init.
        /// </summary>
        public void DeviceSubscribeCovInit()
        {
            BACnet_LocalActiveCovSubscriptions lBACnetActiveCovSubscriptions = new BACnet_LocalActiveCovSubscriptions();
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ActiveCovSubscriptions, lBACnetActiveCovSubscriptions);
        }

        /// <summary>
        /// Devices the subscribe cov property.
        /// </summary>
        /// <param name="aRequest">The a request.</param>
        public void DeviceSubscribeCovProperty(ApduIncomingData aRequest)
        {
            BACnet_SubscribeCovPropertyRequest lBacnetSubscribeCovPropertyRequest = aRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetSubscribeCovProperty();
            BACnet_ObjectIdentifier lBacnetMonitoredObjectIdentifier = lBacnetSubscribeCovPropertyRequest.GetBACnetMonitoredObjectIdentifier();
            AbstractObject lBacnetObject = this.GetAbstractObject(lBacnetMonitoredObjectIdentifier);
            if (lBacnetObject == null)
            {
                throw BACnet_ErrorException.NewObjectUnknowObjectException("LOCAL_DEVICE");
            }

            // This takes the same per-object lock as DeviceSubscribeCov, so both subscribe forms
            // for one object are serialised against each other.
            lock (lBacnetObject)
            {
                BACnet_DeviceActiveCovSubscriptions lBacnetActiveCovSubscriptions = this.GetBACnetActiveCovSubscriptions();

                aRequest.SetParent(this); // Avoid infinite loop in xml serialisation
                BACnet_LocalCovSubscription lNewSubscription = new BACnet_LocalCovSubscription(aRequest);

                BACnet_RecipientProcess lBacnetRecipient = lNewSubscription.GetBACnetRecipient();
                lBacnetRecipient.GetBACnetRecipient().SetBACnetAddress(aRequest.GetPeerAddress());
                lBacnetRecipient.SetBACnetProcessIdentifier(lBacnetSubscribeCovPropertyRequest.GetBACnetSubscriberProcessIdentifier());

                BACnet_PropertyReference lBacnetMonitoredPropertyIdentifier = lBacnetSubscribeCovPropertyRequest.GetBACnetMonitoredPropertyIdentifier();

                BACnet_ObjectPropertyReference lBACnetMonitoredPropertyReference = lNewSubscription.GetBACnetMonitoredPropertyReference();
                lBACnetMonitoredPropertyReference.SetBACnetObjectIdentifier(lBacnetObject.GetBACnetObjectIdentifier());
                // Unlike plain SubscribeCOV, the property and array index come from the request.
                // The object's reply is therefore not used to choose them.
                lBACnetMonitoredPropertyReference.SetBACnetPropertyIdentifier(lBacnetMonitoredPropertyIdentifier.GetBACnetPropertyIdentifier());
                lBACnetMonitoredPropertyReference.SetBACnetPropertyArrayIndex(lBacnetMonitoredPropertyIdentifier.GetBACnetPropertyArrayIndex());

                lNewSubscription.SetBACnetIssueConfirmedNotifications(lBacnetSubscribeCovPropertyRequest.GetBACnetIssueConfirmedNotifications());
                lNewSubscription.SetBACnetTimeRemaining(lBacnetSubscribeCovPropertyRequest.GetBACnetLifetime());
                // The request's COV increment is kept as given, including when it is absent.
                lNewSubscription.SetBACnetCovIncrement(lBacnetSubscribeCovPropertyRequest.GetBACnetCovIncrement());

                IObjectSubscribeCovItf lBacnetObjectSubscribeCovItf = lBacnetObject as IObjectSubscribeCovItf;
                if (lBacnetObjectSubscribeCovItf == null)
                {
                    throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("LOCAL_DEVICE");
                }

                BACnet_PropertyValue[] lBacnetPropertyValues = lBacnetObjectSubscribeCovItf.ObjectSubscribeCov(aRequest, lNewSubscription);
                if (lBacnetPropertyValues == null)
                {
                    throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("LOCAL_DEVICE");
                }

                lNewSubscription.SetPropertyValues(lBacnetPropertyValues);

                lBacnetActiveCovSubscriptions.PushElement(lNewSubscription);
            }
        }

        /// <summary>
        /// Acknowledges an alarm.
        /// </summary>
        /// <param name="aRequest"></param>
        void IAcknowledgeAlarmItf.AcknowledgeAlarm(ApduIncomingData aRequest)
        {
            // Application handlers are notified before the request is checked. They also see
            // acknowledgements that are then rejected by the exceptions below.
            this.NotifyEventHandler(AcknowledgeAlarmReceivedKey, aRequest);
            BACnet_AcknowledgeAlarmRequest lBacnetAcknowledgeAlarmRequest = aRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetAcknowledgeAlarm();
            BACnet_ObjectIdentifier lObjectIdentifier = lBacnetAcknowledgeAlarmRequest.GetBACnetEventObjectIdentifier();
            AbstractObject lObject = this.GetAbstractObject(lObjectIdentifier);
            IObjectIntrinsicReportingItf lIntrinsicReporting = lObject as IObjectIntrinsicReportingItf;
            if (lIntrinsicReporting == null)
            {
                throw new Exception("No ObjectIntrinsicReporting");
            }

            BACnetEventState lBacnetEventState = lBacnetAcknowledgeAlarmRequest.GetBACnetEventStateAcknowledged();
            ArrayOf lBACnetEventTimeStamps = lIntrinsicReporting.GetBacnetEventTimeStamps();
            // The acknowledged event state selects the object's event timestamp (the array counts
            // from one). A state with no timestamp stored is rejected before any transition is
            // marked acknowledged.
            BACnet_TimeStamp lBACnetTimeStamp = lBACnetEventTimeStamps.GetIndexValue(lBacnetEventState.GetUInt32Value() + 1) as BACnet_TimeStamp;
            if (lBACnetTimeStamp == null)
            {
                throw new Exception("Timestamp mismatch");
            }

            uint? lEventStateIndex = lBacnetEventState.GetUInt32Value();
            if (lEventStateIndex != null)
            {
                // The same event-state value indexes the acked-transitions array, so timestamps
                // and acknowledgements must use the same state ordering.
                lIntrinsicReporting.GetBacnetAckedTransitions().SetIndexValue(lEventStateIndex.Value, true);
            }
        }

        /// <summary>
        /// Receives a confirmed event notification.
        /// </summary>
        /// <param name="aRequest"></param>
        void IConfirmedEventNotificationItf.ConfirmedEventNotification(ApduIncomingData aRequest)
        {
            BACnet_ConfirmedEventNotificationRequest lContext = aRequest.GetBACnetConfirmedRequestPdu().GetBACnetServiceRequest().GetBACnetConfirmedEventNotification();
            // A copy of the request's notification is stored, so the kept entry does not share the
            // service-request instance.
            BACnet_ConfirmedEventNotificationRequest lPar = new BACnet_ConfirmedEventNotificationRequest();
            lPar.SetValue(lContext);

            // Notify BACnet Remote device eventNotification Receive
            SequenceOf lSequence = null;
            // The storage target falls back in order. First the event object on the initiating
            // remote device, then that remote device, then this device. The first sequence that
            // exists receives the notification.
            AbstractDevice lDevice = this.GetRemoteDevice(lContext.GetBACnetInitiatingDeviceIdentifier());
            if (lDevice != null)
            {
                AbstractObject lObject = lDevice.GetAbstractObject(lContext.GetBACnetEventObjectIdentifier());
                if (lObject != null)
                {
                    lSequence = lObject.GetIndexValue("eventNotifications") as SequenceOf;
                }

                if (lSequence == null)
                {
                    lSequence = lDevice.GetIndexValue("eventNotifications") as SequenceOf;
                }
            }

            if (lSequence == null)
            {
                lSequence = this.GetIndexValue("eventNotifications") as SequenceOf;
            }

            // If no sequence is found at any level, the notification is not stored, but handlers
            // are still notified below.
            if (lSequence != null)
            {
                lSequence.PushElement(lPar);
            }

            // Notify Application received event notifications
            this.NotifyEventHandler(ConfirmedEventNotificationKey, aRequest);
        }

        /// <summary>
        /// Creates an object in the device.
        /// </summary>
        /// <param name="aContext"></param>
        /// <param name="aCreateObjectRequest"></param>
        /// <returns></returns>
        AbstractObject IDeviceCreateObjectItf.DeviceCreateObject(ApduIncomingData aContext, BACnet_CreateObjectRequest aCreateObjectRequest)
        {
            try
            {
                BACnet_ObjectType lBacnetObjectType = aCreateObjectRequest.GetBACnetObjectSpecifier().GetBACnetObjectType();
                // 0x003FFFFF (4194303) is the largest 22-bit instance. When the request names only
                // a type, this value reaches BACnet_LocalObjectIdentifier.SetValue, which replaces
                // it with the next free instance of that type.
                uint? lObjectInstance = 0x003FFFFF;
                // The request gives either a type or a full identifier. If both are missing, or
                // the type has no numeric value, the result is operational-problem.
                if (lBacnetObjectType == null)
                {
                    BACnet_ObjectIdentifier lBacnetObjectIdentifier = aCreateObjectRequest.GetBACnetObjectSpecifier().GetBACnetObjectIdentifier();
                    if (lBacnetObjectIdentifier == null)
                    {
                        throw BACnet_ErrorException.NewDeviceOperationalProblemException(null);
                    }

                    lBacnetObjectType = lBacnetObjectIdentifier.GetBACnetObjectType();
                    lObjectInstance = lBacnetObjectIdentifier.GetObjectInstance();
                }

                uint? lTypeAsn1 = lBacnetObjectType.GetUInt32Value();
                if (lTypeAsn1 == null)
                {
                    throw BACnet_ErrorException.NewDeviceOperationalProblemException(null);
                }

                if (lObjectInstance == null)
                {
                    throw BACnet_ErrorException.NewDeviceOperationalProblemException(null);
                }

                // Only types registered from the XML object-types-supported section can be
                // created. An unregistered type, or one whose TypeASN1 cannot create objects,
                // gives dynamic-creation-not-supported.
                AbstractObject.TypeASN1 lBacnetObject = this.GetAbstractObjectType(lTypeAsn1.Value);
                IObjectTypeCreateObjectItf lObjectCreateObjectItf = lBacnetObject as IObjectTypeCreateObjectItf;
                if (lObjectCreateObjectItf == null)
                {
                    throw BACnet_ErrorException.NewObjectDynamicCreationNotSupportedException("LOCAL_DEVICE");
                }

                // BACnetPropertyValue
                BACnet_CreateObjectRequestListOfInitialValues lBacnetListOfInitialValues = aCreateObjectRequest.GetBACnetListOfInitialValues(); // sequence of

                AbstractObject lNewObject = lObjectCreateObjectItf.CreateObject(aContext, this, lObjectInstance.Value);

                // The new object's type, identifier and name get the local property classes. These
                // enforce the type match, duplicate-identifier and duplicate-name checks whenever
                // those values are later set.
                lNewObject.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectType, new BACnet_LocalObjectType(), true);
                lNewObject.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier, new BACnet_LocalObjectIdentifier(), true);
                // The name is installed with false, unlike type and identifier.
                lNewObject.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectName, new BACnet_LocalObjectName(), false);

                try
                {
                    // Create properties
                    if (lBacnetListOfInitialValues.IsValid())
                    {
                        ObjectASN1[] lValues = lBacnetListOfInitialValues.GetArrayValue();
                        for (int i = 0; i < lValues.Length; i++)
                        {
                            BACnet_PropertyValue lBacnetPropertyValue = (BACnet_PropertyValue)lValues[i];
                            BACnet_PropertyIdentifier lBacnetPropertyIdentifier = lBacnetPropertyValue.GetBACnetPropertyIdentifier();
                            BACnet_Unsigned lBacnetPropertyArrayIndex = lBacnetPropertyValue.GetBACnetPropertyArrayIndex();
                            BACnet_Any lBacnetValue = lBacnetPropertyValue.GetBACnetValue();
                            BACnet_Unsigned lBacnetPriority = lBacnetPropertyValue.GetBACnetPriority();
                        }
                    }

                    // An object that handles its own creation is given the device and is not added
                    // here. Any other object is added to the object list, which also raises the
                    // database revision.
                    if (lNewObject is IObjectCreateObjectItf)
                    {
                        IObjectCreateObjectItf lObjectCreateObjectItf1 = lNewObject as IObjectCreateObjectItf;
                        lObjectCreateObjectItf1.CreateObject(this);
                    }
                    else
                    {
                        this.AddAbstractObject(lNewObject);
                    }
                }
                catch (BACnet_ErrorException aError)
                {
                    Logger.WriteLog(Logger.LogType.Info, aError);
                    // On a BACnet error after the object exists, it is taken back out of the
                    // object list before the error propagates, so a failed create leaves no listed
                    // object.
                    this.RemoveAbstractObject(lNewObject);
                    throw;
                }

                return lNewObject;
            }
            catch (BACnet_ErrorException aError)
            {
                Logger.WriteLog(Logger.LogType.Info, aError);
                // Every BACnet error from creation is wrapped with element index 0.
                throw new BACnet_ErrorListException(0, aError, aError.Message);
            }
        }

        /// <summary>
        /// Deletes an object from the device.
        /// </summary>
        /// <param name="aContext"></param>
        /// <param name="aDeleteObjectRequest"></param>
        void IDeviceDeleteObjectItf.DeviceDeleteObject(ApduIncomingData aContext, BACnet_DeleteObjectRequest aDeleteObjectRequest)
        {
            BACnet_ObjectIdentifier lBacnetObjectIdentifier = aDeleteObjectRequest.GetBACnetObjectIdentifier();
            AbstractObject lBacnetObject = this.GetAbstractObject(lBacnetObjectIdentifier);
            IObjectDeleteObjectItf lBacnetObjectDeleteObjectItf = lBacnetObject as IObjectDeleteObjectItf;
            if (lBacnetObjectDeleteObjectItf == null)
            {
                throw BACnet_ErrorException.NewObjectObjectDeletionNotPermittedException("LOCAL_DEVICE");
            }

            // The object's own delete logic runs first. If it throws, the object stays in the list
            // and the revision is not raised.
            lBacnetObjectDeleteObjectItf.DeleteObject(aContext);

            // remove the object from the device ObjectList
            this.GetBACnetObjectList().Remove(lBacnetObject.GetBACnetObjectIdentifier());

            // Each successful delete raises the database revision by one. A revision that has no
            // value counts as 0, so the result is 1.
            ulong? lDatabaseRevision = this.GetBACnetDatabaseRevision().GetUInt64Value();

            this.SetBACnetDatabaseRevision(lDatabaseRevision.GetValueOrDefault(0) + 1);
        }

        /// <summary>
        /// Updates the device before a read.
        /// </summary>
        void IObjectReadPropertyItf.UpdateBeforeRead()
        {
            this.ObjectUpdateBeforeReadProperty();
        }

        /// <summary>
        /// Gets the property object.
        /// </summary>
        /// <param name="aContext">The a context.</param>
        /// <param name="aPropertyIdentifier">The a property identifier.</param>
        /// <returns>The property, or null when the device has none valid.</returns>
        ObjectASN1 IObjectReadPropertyItf.GetPropertyObject(ApduIncomingData aContext, BACnet_PropertyIdentifier aPropertyIdentifier)
        {
            return BACnet_ServerReadProperty.GetPropertyObject(this, aPropertyIdentifier);
        }

        /// <summary>
        /// Subscribes to a property of the device.
        /// </summary>
        /// <param name="aRequest"></param>
        /// <param name="aCovSubscription"></param>
        /// <returns></returns>
        BACnet_PropertyValue[] IObjectSubscribeCovItf.ObjectSubscribeCov(ApduIncomingData aRequest, BACnet_CovSubscription aCovSubscription)
        {
            BACnet_ObjectPropertyReference lObjectPropertyReference = aCovSubscription.GetBACnetMonitoredPropertyReference();
            // Without a property identifier there is nothing to watch on the device. Null is
            // returned, and the caller turns it into service-request-denied.
            uint? lPropertyId = lObjectPropertyReference.GetBACnetPropertyIdentifier().GetUInt32Value();
            if (lPropertyId == null)
            {
                return null;
            }

            // Look for the property identified by lPropertyId
            ObjectASN1 lObject = this.GetIndexValue(lPropertyId);
            // A property that is missing or holds no valid value is reported as unknown-property,
            // not denied.
            if ((lObject == null) || (lObject.IsValid() == false))
            {
                throw BACnet_ErrorException.NewPropertyUnknowPropertyException("LOCAL_DEVICE");
            }

            uint? lArrayIndex = lObjectPropertyReference.GetBACnetPropertyArrayIndex().GetUInt32Value();
            // With an array index, the property must be an ArrayOf and the indexed element must be
            // present and valid. Otherwise not-an-array or invalid-array-index is raised.
            if (lArrayIndex != null)
            {
                // does the property is an array ?
                ArrayOf lArrayOf = lObject as ArrayOf;
                if (lArrayOf == null)
                {
                    throw BACnet_ErrorException.NewPropertyPropertyIsNotAnArrayException("LOCAL_DEVICE");
                }

                // Yes, Look in the array the index value identified by lArrayIndex
                lObject = lArrayOf.GetIndexValue(lArrayIndex);
                if ((lObject == null) || (lObject.IsValid() == false))
                {
                    throw BACnet_ErrorException.NewPropertyInvalidArrayIndexException("LOCAL_DEVICE");
                }
            }

            BACnet_PropertyValue lPropertyValue = new BACnet_PropertyValue();
            lPropertyValue.SetBACnetPropertyIdentifier(lPropertyId);
            lPropertyValue.SetBACnetPropertyArrayIndex(lArrayIndex);
            // The value holds the live property object, not a copy. This is what lets
            // CovNotificationChange find the subscription by reference later.
            lPropertyValue.SetBACnetValue(lObject);

            return new[]
            {
                lPropertyValue
            };
        }

        /// <summary>
        /// Receives an unconfirmed event notification.
        /// </summary>
        /// <param name="aRequest"></param>
        void IUnconfirmedEventNotificationItf.UnconfirmedEventNotification(ApduIncomingData aRequest)
        {
            // Unconfirmed notifications always go to this device's own sequence, without the
            // per-remote-device lookup used for confirmed ones.
            this.EventNotifications.PushElement(aRequest);

            // Notify Application received event notifications
            this.NotifyEventHandler(UnconfirmedEventNotificationKey, aRequest);
        }

        /// <summary>
        /// Reads the XER.
        /// </summary>
        /// <param name="aXerReader">The a xer reader.</param>
        void IXerReaderItf.ReadXer(XerReader aXerReader)
        {
            if (XerReader.Debug != null)
            {
                // No Debugging
            }

            int lDepth = aXerReader.Depth;

            // Read All members if no Null
            while (aXerReader.ToNextElement(lDepth + 1))
            {
                // Elements that match a known property are read into it. Any other element name
                // goes to ProcessXer, which ignores names it does not handle.
                ObjectASN1 lMember = this.GetIndexValue(aXerReader.Name);
                if (lMember != null)
                {
                    // Read member
                    aXerReader.ReadXer(lMember);
                }
                else
                {
                    this.ProcessXer(aXerReader);
                }
            }

            if (XerReader.Debug != null)
            {
                // No Debugging
            }
        }

        /// <summary>
        /// Writes the XER.
        /// </summary>
        /// <param name="aXerWriter">The a xer writer.</param>
        /// <param name="aLocalName">Name of the a local.</param>
        /// <returns></returns>
        bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
        {
            if (aXerWriter.WriteXeRabstractObject(this, aLocalName) == false)
            {
                // A false result means the writer opened no element for this device, so nothing
                // may be appended or closed.
                return false;
            }

            IXerWriterItf lApduService = this.GetApduService() as IXerWriterItf;
            if (lApduService != null)
            {
                // An end element is written only when the APDU service reports that it opened its
                // own element.
                if (lApduService.WriteXer(aXerWriter, "APDU_SERVICE"))
                {
                    aXerWriter.WriteEndElement();
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the local address binding.
        /// </summary>
        /// <param name="aBACnetDeviceIdentifier">The a BACnet device identifier.</param>
        /// <returns>cref="BACnet_LocalAddressBinding"/></returns>
        private BACnet_LocalAddressBinding GetLocalAddressBinding(BACnet_ObjectIdentifier aBACnetDeviceIdentifier)
        {
            BACnet_LocalDeviceAddressBinding lBACnetDeviceAddressBinding = this.GetBACnetDeviceAddressBinding() as BACnet_LocalDeviceAddressBinding;
            if (lBACnetDeviceAddressBinding == null)
            {
                // A lookup has the side effect of installing an empty binding list when none
                // exists.
                lBACnetDeviceAddressBinding = new BACnet_LocalDeviceAddressBinding();
                this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.DeviceAddressBinding, lBACnetDeviceAddressBinding);
            }

            ObjectASN1[] lObjectValues = lBACnetDeviceAddressBinding.GetValue() as ObjectASN1[];
            if (lObjectValues == null)
            {
                return null;
            }

            foreach (BACnet_LocalAddressBinding lBACnetLocalAddressBinding in lObjectValues.OfType<BACnet_LocalAddressBinding>())
            {
                // The match is on the bound device object's identifier, so it only finds bindings
                // whose device object is set.
                if ((lBACnetLocalAddressBinding != null) && lBACnetLocalAddressBinding.GetBACnetDeviceObjectIdentifier().Equals(aBACnetDeviceIdentifier))
                {
                    return lBACnetLocalAddressBinding;
                }
            }

            return null;
        }

        /// <summary>
        /// Objects the update before read property.
        /// </summary>
        private void ObjectUpdateBeforeReadProperty()
        {
            // This is the single point that refreshes the cached local time used by all
            // time-derived properties.
            this.now = DateTime.Now;
        }

        /// <summary>
        /// Sets the abstract object type.
        /// </summary>
        /// <param name="aObjectType">Type of the object.</param>
        /// <param name="aAbstractObjectType">Type of the abstract object.</param>
        private void SetAbstractObjectType(uint aObjectType, AbstractObject.TypeASN1 aAbstractObjectType)
        {
            // Dictionary.Add throws on a repeated type number, so listing one object type twice in
            // the XML setup fails the load.
            this.abstractObjectTypes.Add(aObjectType, aAbstractObjectType);
        }

        /// <summary>
        /// Initializes the device.
        /// </summary>
        /// <param name="aObjectInstance">The a object instance.</param>
        /// <param name="aObjectName">Name of the a object.</param>
        protected void InitializeDevice(uint aObjectInstance, string aObjectName)
        {
            // The defaults run first because they clear every value. The properties installed
            // below would otherwise be wiped.
            this.InitializeDeviceDefault(aObjectInstance, aObjectName);

            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalDate, new BACnet_LocalDate());
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.LocalTime, new BACnet_LocalTime());
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.UtcOffset, new BACnet_UtcOffset());
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.DaylightSavingsStatus, new BACnet_DaylightSavingsStatus());
            BACnet_LocalObjectList lBacnetLocalObjectList = new BACnet_LocalObjectList();
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.ObjectList, lBacnetLocalObjectList);

            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.DatabaseRevision, new BACnet_LocalDatabaseRevision());
            this.ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.StructuredObjectList, new BACnet_LocalStructuredObjectList());

            // Required Properties (FIXED VALUE's)
            this.SetBACnetProtocolVersion(1);
            this.SetBACnetProtocolRevision(4);
            this.GetBACnetProtocolObjectTypesSupported().SetBacnetDevice(true);
            // The binding and subscription lists start empty, not unset, so lookups find an empty
            // array and not null.
            this.SetBACnetDeviceAddressBinding(new BACnet_AddressBinding[0]);
            this.SetBACnetActiveCovSubscriptions(new BACnet_CovSubscription[0]);

            // The device registers itself as its own device.
            this.SetAbstractDevice(this);
        }

        /// <summary>
        /// Initializes the device default.
        /// </summary>
        /// <param name="aObjectInstance">The a object instance.</param>
        /// <param name="aObjectName">Name of the a object.</param>
        protected virtual void InitializeDeviceDefault(uint aObjectInstance, string aObjectName)
        {
            this.ClearValue(true);

            // The object identifier is only set when the object type is a constant with a value.
            // Otherwise only the name is set.
            ConstantBacnetObjectType lObjectType = this.GetBacnetObjectType() as ConstantBacnetObjectType;
            if (lObjectType != null)
            {
                BACnet_ObjectType.EnumChoice? lValue = lObjectType.GetEnumValue();
                if (lValue != null)
                {
                    this.SetBacnetObjectIdentifier(new BACnet_ObjectIdentifier(lValue.Value, aObjectInstance));
                }
            }

            this.SetBacnetObjectName(aObjectName);
        }

        /// <summary>
        /// Processes the XER.
        /// </summary>
        /// <param name="aXerReader">The a xer reader.</param>
        protected void ProcessXer(XerReader aXerReader)
        {
            if (aXerReader.Name == "APDU_SERVICE")
            {
                // APDU_SERVICE needs a (XerReader, AbstractLocalDevice) constructor, so the
                // service can read its own XML and bind to this device. A result that is not an
                // IApplicationLayerService is stored as null.
                System.Type lType = aXerReader.ReadXerType();
                if (lType != null)
                {
                    ConstructorInfo lConstructor = lType.GetConstructor(new[]
                    {
                        typeof(XerReader), typeof(AbstractLocalDevice)
                    });
                    if (lConstructor == null)
                    {
                        throw new Exception("Missing constructor");
                    }

                    IApplicationLayerService lService = lConstructor.Invoke(new object[]
                    {
                        aXerReader, this
                    }) as IApplicationLayerService;

                    this.SetApduService(lService);
                }
            }
            else if (aXerReader.Name == "REMOTE_DEVICE_TYPE")
            {
                System.Type lType = aXerReader.ReadXerType();
                if (lType != null)
                {
                    // REMOTE_DEVICE_TYPE needs a className attribute and a (string) constructor.
                    // Its result becomes the factory used by NewRemoteDevice.
                    string lClassName = aXerReader.GetAttribute("className");
                    if (lClassName == null)
                    {
                        throw new Exception("Missing 'className' attribute");
                    }

                    ConstructorInfo lConstructor = lType.GetConstructor(new[]
                    {
                        typeof(string)
                    });
                    if (lConstructor == null)
                    {
                        throw new Exception("Missing constructor");
                    }

                    AbstractRemoteDevice.TypeAsn1 lRemoteDevice = lConstructor.Invoke(new object[]
                    {
                        lClassName
                    }) as AbstractRemoteDevice.TypeAsn1;
                    this.remoteDeviceType = lRemoteDevice;
                }
            }
            else if (aXerReader.Name == "SCRIPT")
            {
                System.Type lType = aXerReader.ReadXerType();
                if (lType != null)
                {
                    // SCRIPT needs a (XerReader, object) constructor. The instance it creates is
                    // not kept, so any effect must come from the constructor itself.
                    ConstructorInfo lConstructor = lType.GetConstructor(new[]
                    {
                        typeof(XerReader), typeof(object)
                    });
                    if (lConstructor == null)
                    {
                        throw new Exception("Missing constructor");
                    }

                    lConstructor.Invoke(new object[]
                    {
                        aXerReader, this
                    });
                }
            }
        }

        /// <summary>
        /// The BACnet UTC type definition class.
        /// </summary>
        protected class BACnet_Utc : BACnet_DateTime, IXerWriterItf
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static BACnet_Utc.TypeASN1 AsnType = new BACnet_Utc.TypeASN1("LocalDevice.UTC");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_Utc" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            public BACnet_Utc(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local UTC date time.</returns>
            public override object GetValue()
            {
                this.UpdateDateTime();
                return base.GetValue();
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                // The value is always valid because it is computed on read. SetValue ignores
                // writes, and WriteXer returning false keeps it out of saved XML.
                return true;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                return false;
            }

            /// <summary>
            /// Updates the date time.
            /// </summary>
            private void UpdateDateTime()
            {
                BACnet_LocalDevice lLocalDevice = this.GetParent() as BACnet_LocalDevice;
                if (lLocalDevice != null)
                {
                    // The value is converted from the device's cached local time, not read from
                    // the clock. It only moves when ObjectUpdateBeforeReadProperty refreshes the
                    // cache, so "utc" and "now" always describe the same instant.
                    DateTime lLocalNow = lLocalDevice.now.ToUniversalTime();
                    // The year is stored as an offset from 1900 in one byte. For example, 2024
                    // becomes 124. The weekday byte comes straight from DayOfWeek and is adjusted
                    // below.
                    byte[] lDate = new[]
                    {
                        (byte)(lLocalNow.Year - 1900), (byte)lLocalNow.Month, (byte)lLocalNow.Day, (byte)lLocalNow.DayOfWeek
                    };
                    if (lDate[3] == 0)
                    {
                        lDate[3] = 7;
                    }

                    this.SetBACnetDate(lDate);

                    // The last byte holds hundredths of a second. For example, 987 ms becomes 98,
                    // and any leftover milliseconds are dropped.
                    byte[] lTime = new[]
                    {
                        (byte)lLocalNow.Hour, (byte)lLocalNow.Minute, (byte)lLocalNow.Second, (byte)(lLocalNow.Millisecond / 10)
                    };

                    this.SetBACnetTime(lTime);
                }
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public class TypeASN1 : BACnet_DateTime.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_Utc(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_Now type definition class.
        /// </summary>
        protected class BACnet_Now : BACnet_DateTime, IXerWriterItf
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static BACnet_Now.TypeASN1 AsnType = new BACnet_Now.TypeASN1("LocalDevice.NOW");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_Now" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            public BACnet_Now(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local time</returns>
            public override object GetValue()
            {
                this.UpdateDateTime();
                return base.GetValue();
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return true;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                return false;
            }

            /// <summary>
            /// Updates the date time.
            /// </summary>
            private void UpdateDateTime()
            {
                BACnet_LocalDevice lLocalDevice = this.GetParent() as BACnet_LocalDevice;
                if (lLocalDevice != null)
                {
                    // This uses the cached local time without conversion. It shares the same
                    // snapshot as the UTC, LocalDate, LocalTime, UtcOffset and
                    // DaylightSavingsStatus values, which all read the "now" field.
                    DateTime lLocalNow = lLocalDevice.now;
                    byte[] lDate = new[]
                    {
                        (byte)(lLocalNow.Year - 1900), (byte)lLocalNow.Month, (byte)lLocalNow.Day, (byte)lLocalNow.DayOfWeek
                    };
                    // Sunday (0 in DayOfWeek) is stored as 7, which keeps the weekday range at
                    // 1..7.
                    if (lDate[3] == 0)
                    {
                        lDate[3] = 7;
                    }

                    this.SetBACnetDate(lDate);

                    byte[] lTime = new[]
                    {
                        (byte)lLocalNow.Hour, (byte)lLocalNow.Minute, (byte)lLocalNow.Second, (byte)(lLocalNow.Millisecond / 10)
                    };

                    this.SetBACnetTime(lTime);
                }
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public class TypeASN1 : BACnet_DateTime.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_Now(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalDate Type definition class.
        /// </summary>
        protected class BACnet_LocalDate : BACnet_Date, IXerWriterItf
        {
            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local BACnet date.</returns>
            public override object GetValue()
            {
                BACnet_LocalDevice lLocalDevice = (BACnet_LocalDevice)this.GetParent();

                // Like the "now" field, this is rebuilt on every read from the cached time.
                // Nothing written through SetValue is kept.
                byte[] lDate = new[]
                {
                    (byte)(lLocalDevice.now.Year - 1900), (byte)lLocalDevice.now.Month, (byte)lLocalDevice.now.Day, (byte)lLocalDevice.now.DayOfWeek
                };
                // Sunday is mapped from 0 to 7 so the weekday byte stays in 1..7.
                if (lDate[3] == 0)
                {
                    lDate[3] = 7;
                }

                return lDate;
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return true;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                return false;
            }
        }

        /// <summary>
        /// The BACnet_LocalTime Type Definition class.
        /// </summary>
        protected class BACnet_LocalTime : BACnet_Time, IXerWriterItf
        {
            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local BACnet Time.</returns>
            public override object GetValue()
            {
                BACnet_LocalDevice lLocalDevice = (BACnet_LocalDevice)this.GetParent();

                // Hour, minute, second and hundredths, taken from the cached time. For example,
                // 14:05:09.456 gives 14, 5, 9, 45.
                byte[] lTime = new[]
                {
                    (byte)lLocalDevice.now.Hour, (byte)lLocalDevice.now.Minute, (byte)lLocalDevice.now.Second, (byte)(lLocalDevice.now.Millisecond / 10)
                };

                return lTime;
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return true;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                return false;
            }
        }

        /// <summary>
        /// The BACnet_UtcOffset Type Definition class.
        /// </summary>
        protected class BACnet_UtcOffset : BACnet_Integer, IXerWriterItf
        {
            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local UTC offset.</returns>
            public override object GetValue()
            {
                BACnet_LocalDevice lLocalDevice = (BACnet_LocalDevice)this.GetParent();
                // The offset is UTC minus local time, in minutes. At UTC+2 the span is -2 h, so
                // the value is -120. At UTC-5 it is +300.
                DateTime llocalTime = lLocalDevice.now.ToUniversalTime();
                TimeSpan lTimeSpan = llocalTime - lLocalDevice.now;
                // Only the Hours and Minutes components are combined. A span's Days part is not
                // added in.
                long lValue = (lTimeSpan.Hours * 60) + lTimeSpan.Minutes;
                return lValue;
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return true;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                return false;
            }
        }

        /// <summary>
        /// The BACnet_DaylightSavingsStatus Type Definition class.
        /// </summary>
        protected class BACnet_DaylightSavingsStatus : BACnet_Boolean, IXerWriterItf
        {
            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local daylight saving enabled.</returns>
            public override object GetValue()
            {
                BACnet_LocalDevice lLocalDevice = (BACnet_LocalDevice)this.GetParent();
                // The daylight-saving state is judged for the cached instant, not for the moment
                // of the read.
                return lLocalDevice.now.IsDaylightSavingTime();
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return true;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                return false;
            }
        }

        /// <summary>
        /// The BACnet_DeviceObjectIdentifier Type definition class.
        /// </summary>
        public class BACnet_DeviceObjectIdentifier : BACnet_ObjectIdentifier
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static TypeASN1 AsnType = new TypeASN1("DeviceObjectIdentifier");

            /// <summary>
            /// The internalValue
            /// </summary>
            private AbstractObject internalValue;

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_DeviceObjectIdentifier" /> class.
            /// </summary>
            protected BACnet_DeviceObjectIdentifier()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_DeviceObjectIdentifier" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_DeviceObjectIdentifier(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Gets the abstract object.
            /// </summary>
            /// <returns>Abstract object</returns>
            public AbstractObject GetAbstractObject()
            {
                return this.internalValue;
            }

            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>object or null.</returns>
            public override object GetValue()
            {
                AbstractObject lAbstractObject = this.internalValue;
                if (lAbstractObject == null)
                {
                    return null;
                }

                BACnet_ObjectIdentifier lBacnetObjectIdentifier = lAbstractObject.GetBACnetObjectIdentifier();
                return lBacnetObjectIdentifier.GetValue();
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                // The identifier is valid only while it refers to an object. Its value is read
                // from that object, so it follows later identifier changes.
                return this.internalValue != null;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
                // Only null or an AbstractObject is accepted. Any other value is ignored without
                // error and leaves the reference as it was.
                if ((aObject == null) || (aObject is AbstractObject))
                {
                    this.internalValue = aObject as AbstractObject;
                }
            }

            /// <summary>
            /// TypeASN1 class (the ASN1 type definition).
            /// </summary>
            public new class TypeASN1 : BACnet_ObjectIdentifier.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_DeviceObjectIdentifier(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalObjectList Type definition class.
        /// </summary>
        private class BACnet_LocalObjectList : BACnet_DeviceObjectList, IXerReaderItf
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static BACnet_LocalObjectList.TypeASN1 AsnType = new BACnet_LocalObjectList.TypeASN1("LOCAL_DEVICE.LOCAL_OBJECT_LIST");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalObjectList" /> class.
            /// </summary>
            public BACnet_LocalObjectList()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalObjectList" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_LocalObjectList(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
                // The list starts as an empty array. SetValue accepts only empty arrays, so
                // contents change through AddValue and Remove, never through SetValue.
                this.SetValue(new ObjectASN1[0]);
            }

            /// <summary>
            /// Gets the device objects.
            /// </summary>
            /// <returns>Abstract objects present in the device</returns>
            public AbstractObject[] GetDeviceObjects()
            {
                ObjectASN1[] lObjectAsn1s = this.GetValue() as ObjectASN1[] ?? new ObjectASN1[0];
                AbstractObject[] lValue = new AbstractObject[lObjectAsn1s.Length];
                for (int i = 0; i < lObjectAsn1s.Length; i++)
                {
                    BACnet_DeviceObjectIdentifier lBacnetLocalDeviceObjectIdentifier = lObjectAsn1s[i] as BACnet_DeviceObjectIdentifier;
                    if (lBacnetLocalDeviceObjectIdentifier != null)
                    {
                        lValue[i] = lBacnetLocalDeviceObjectIdentifier.GetAbstractObject();
                    }
                }

                return lValue;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
                Array lArray = aObject as Array;
                if (lArray != null)
                {
                    // A non-empty array is ignored without error. This keeps a stored list from
                    // replacing the live object entries.
                    if (lArray.Length == 0)
                    {
                        base.SetValue(lArray);
                    }
                }
            }

            /// <summary>
            /// Reads the XER.
            /// </summary>
            /// <param name="aXerReader">The a xer reader.</param>
            /// <exception cref="System.Exception">
            /// </exception>
            void IXerReaderItf.ReadXer(XerReader aXerReader)
            {
                BACnet_LocalDevice lParent = this.GetParent() as BACnet_LocalDevice;

                if (XerReader.Debug != null)
                {
                    // No Debugging
                }

                int lDepth = aXerReader.Depth;

                // Read All members if no Null
                while (aXerReader.ToNextElement(lDepth + 1))
                {
                    System.Type lDerivedType = aXerReader.ReadXerType();

                    // The "instance" attribute is a count, not an identifier. For example,
                    // instance="3" creates objects with instances 1, 2 and 3, all with the same
                    // display name.
                    string lXerObjectInstance = aXerReader.GetAttribute("instance");
                    if ((lXerObjectInstance != null) && (lParent != null) && (lDerivedType != null))
                    {
                        uint lObjectInstance;
                        bool lIsInsance = uint.TryParse(lXerObjectInstance, out lObjectInstance);
                        string lDisplayName = aXerReader.GetAttribute("displayName");

                        ConstructorInfo lConstructor = null;
                        AbstractObject lAbstractObject = null;

                        var lConstructors = lDerivedType.GetConstructors();
                        // The constructor form is chosen from the parameter count of the first
                        // constructor. With two parameters it is (uint, string). Otherwise it is
                        // (AbstractLocalDevice, uint, string).
                        int lParamaterCount = lConstructors[0].GetParameters().Count();
                        if (lParamaterCount == 2)
                        {
                            lConstructor = lDerivedType.GetConstructor(new[]
                            {
                                typeof(uint), typeof(string)
                            });
                        }
                        else
                        {
                            lConstructor = lDerivedType.GetConstructor(new[]
                            {
                                typeof(AbstractLocalDevice), typeof(uint), typeof(string)
                            });
                        }

                        if (lConstructor == null)
                        {
                            throw new Exception("Missing constructor");
                        }

                        // A non-numeric count skips the element, but only after the constructor
                        // check, so a missing constructor still throws.
                        if (!lIsInsance)
                        {
                            continue;
                        }

                        // The instance attribute gives the number of objects to create
                        for (uint i = 1; i <= lObjectInstance; ++i)
                        {
                            if (lParamaterCount == 2)
                            {
                                lAbstractObject = lConstructor.Invoke(new object[]
                                {
                                    i, lDisplayName
                                }) as AbstractObject;
                            }
                            else
                            {
                                lAbstractObject = lConstructor.Invoke(new object[]
                                {
                                    lParent, i, lDisplayName
                                }) as AbstractObject;
                            }

                            // Each created object goes through AddAbstractObject, so the database
                            // revision rises once per object.
                            lParent.AddAbstractObject(lAbstractObject);
                        }
                    }
                }

                if (XerReader.Debug != null)
                {
                    // No Debugging
                }
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : BACnet_DeviceObjectList.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                    this.SetElementTypeASN1(BACnet_DeviceObjectIdentifier.AsnType);
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalObjectList(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalAddressBinding class.
        /// </summary>
        public class BACnet_LocalAddressBinding : BACnet_AddressBinding
        {
            /// <summary>
            /// The ASN1 type of this object
            /// </summary>
            public static BACnet_LocalAddressBinding.TypeASN1 AsnType = new BACnet_LocalAddressBinding.TypeASN1("LocalAddressBinding");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalAddressBinding" /> class.
            /// </summary>
            public BACnet_LocalAddressBinding()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalAddressBinding" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            public BACnet_LocalAddressBinding(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// ASN1 type
            /// </summary>
            public new class TypeASN1 : BACnet_AddressBinding.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                    // Binding entries hold a device object identifier that keeps the device object
                    // itself, not just its identifier value.
                    this.ChangeType("DeviceObjectIdentifier", BACnet_DeviceObjectIdentifier.AsnType);
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalAddressBinding(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalDeviceAddressBinding class.
        /// </summary>
        public class BACnet_LocalDeviceAddressBinding : BACnet_DeviceAddressBinding
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static BACnet_LocalDeviceAddressBinding.TypeASN1 AsnType = new BACnet_LocalDeviceAddressBinding.TypeASN1("LOCAL_DEVICE.device-address-binding");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalDeviceAddressBinding" /> class.
            /// </summary>
            public BACnet_LocalDeviceAddressBinding()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalDeviceAddressBinding" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            public BACnet_LocalDeviceAddressBinding(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
                this.SetValue(new BACnet_AddressBinding[0]);
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : BACnet_DeviceAddressBinding.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                    // Elements of the binding list are local address bindings, which is what the
                    // lookups in this class cast to.
                    this.SetElementTypeASN1(BACnet_LocalAddressBinding.AsnType);
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                /// <exception cref="System.Exception">The method or operation is not supported.</exception>
                public override ObjectASN1 NewObjectASN1()
                {
                    // This type cannot create instances through NewObjectASN1.
                    throw new Exception("The method or operation is not supported.");
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalCovSubscription Type definition class.
        /// </summary>
        public class BACnet_LocalCovSubscription : BACnet_CovSubscription
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static TypeASN1 AsnType = new TypeASN1("LocalCOVSubscription");

            /// <summary>
            /// The original request
            /// </summary>
            private ApduIncomingData originalRequest;

            /// <summary>
            /// The property values
            /// </summary>
            private BACnet_PropertyValue[] propertyValues;

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalCovSubscription" /> class.
            /// </summary>
            /// <param name="aOriginalRequest">The a original request.</param>
            public BACnet_LocalCovSubscription(ApduIncomingData aOriginalRequest)
                : this(AsnType, aOriginalRequest)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalCovSubscription" /> class.
            /// </summary>
            public BACnet_LocalCovSubscription()
                : this(AsnType, null)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalCovSubscription" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            /// <param name="aOriginalRequest">The a original request.</param>
            protected BACnet_LocalCovSubscription(TypeASN1 aTypeASN1, ApduIncomingData aOriginalRequest)
                : base(aTypeASN1)
            {
                this.originalRequest = aOriginalRequest;
            }

            /// <summary>
            /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
            /// </summary>
            /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
            /// <returns>
            ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
            /// </returns>
            /// <exception cref="System.ArgumentNullException"></exception>
            public override bool Equals(object obj)
            {
                // Comparing with anything that is not a BACnet_LocalCovSubscription throws instead
                // of returning false. Any list searched with IndexOf must therefore hold only
                // subscriptions, which PushElements checks before searching.
                BACnet_LocalCovSubscription lSubscription = obj as BACnet_LocalCovSubscription;
                if (lSubscription == null)
                {
                    throw new ArgumentNullException();
                }

                // Two subscriptions count as equal when the recipient and the monitored property
                // reference match. Lifetime, increment and confirmation flag are ignored, so a
                // repeated subscribe for the same recipient and property finds the existing entry.
                return this.GetBACnetRecipient().Equals(lSubscription.GetBACnetRecipient()) && this.GetBACnetMonitoredPropertyReference().Equals(lSubscription.GetBACnetMonitoredPropertyReference());
            }

            /// <summary>
            /// Gets the hash code.
            /// </summary>
            /// <returns>
            /// <see cref="System.Int32" />
            /// A hash code for the current <see cref="System.Object" />.
            /// </returns>
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Gets the original request.
            /// </summary>
            /// <returns></returns>
            public ApduIncomingData GetOriginalRequest()
            {
                return this.originalRequest;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            /// <exception cref="System.Exception">read-only</exception>
            public override void SetValue(object aObject)
            {
                // A subscription cannot be set as a whole. Its fields are set through the
                // individual setters.
                throw new Exception("read-only");
            }

            /// <summary>
            /// Gets the property values.
            /// </summary>
            /// <returns>Property values</returns>
            internal BACnet_PropertyValue[] GetPropertyValues()
            {
                return this.propertyValues;
            }

            /// <summary>
            /// Sets the original request.
            /// </summary>
            /// <param name="aRequest">The a request.</param>
            internal void SetOriginalRequest(ApduIncomingData aRequest)
            {
                this.originalRequest = aRequest;
            }

            /// <summary>
            /// Sets the subscription property values.
            /// </summary>
            /// <param name="aPropertyValues">The a property values.</param>
            internal void SetPropertyValues(BACnet_PropertyValue[] aPropertyValues)
            {
                this.propertyValues = aPropertyValues;
            }

            /// <summary>
            /// ASN1 type
            /// </summary>
            public new class TypeASN1 : BACnet_CovSubscription.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalCovSubscription();
                }
            }
        }

        /// <summary>
        /// Class BACnet_LocalActiveCovSubscriptions.
        /// </summary>
        private class BACnet_LocalActiveCovSubscriptions : BACnet_DeviceActiveCovSubscriptions
        {
            /// <summary>
            /// The ASN1
            /// </summary>
            public static readonly TypeASN1 AsnType = new TypeASN1("LOCAL_DEVICE.LOCAL_ACTIVE_COV_SUBSCRIPTIONS");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalActiveCovSubscriptions" /> class.
            /// </summary>
            public BACnet_LocalActiveCovSubscriptions()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalActiveCovSubscriptions" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_LocalActiveCovSubscriptions(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
                // The backing list must exist before SetValue runs, because PushElements and
                // RemoveElements work directly on InternalValue.
                this.InternalValue = new List<ObjectASN1>();
                this.SetValue(new ObjectASN1[0]);
            }

            /// <summary>
            /// Covs the notification change.
            /// </summary>
            /// <param name="aProperty">The a property.</param>
            /// <param name="aArrayObject">The a array object.</param>
            public void CovNotificationChange(ObjectASN1 aProperty, ObjectASN1 aArrayObject)
            {
                foreach (ObjectASN1 lObject in this.GetArrayValue())
                {
                    BACnet_LocalCovSubscription lSubscription = lObject as BACnet_LocalCovSubscription;
                    BACnet_PropertyValue[] lProperties = lSubscription != null ? lSubscription.GetPropertyValues() : null;
                    if (lProperties == null)
                    {
                        continue;
                    }

                    foreach (BACnet_PropertyValue lProperty in lProperties)
                    {
                        // Matching is by reference. A subscription is notified only when the very
                        // ObjectASN1 instance captured at subscribe time, or its containing array,
                        // is the one reported as changed. An equal value held in another instance
                        // does not trigger it.
                        ObjectASN1 lPropertyObjectASN1 = lProperty.GetBACnetValue().GetObjectValue();
                        if (ReferenceEquals(lPropertyObjectASN1, aProperty) || ReferenceEquals(lPropertyObjectASN1, aArrayObject))
                        {
                            this.CovNotificationSubscription(lSubscription);
                            // One matching property is enough for a subscription. The inner loop
                            // stops so a subscription is notified at most once per change.
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// adds notification elements.
            /// </summary>
            /// <param name="aElements">elements.</param>
            /// <param name="aInitialize"><see langword="true"/> if initializing else updating instance.</param>
            /// <exception cref="System.InvalidCastException"></exception>
            /// <exception cref="System.ArgumentException">null</exception>
            public override void PushElements(ObjectASN1[] aElements, bool aInitialize)
            {
                // Every element is checked before any of them is applied. One foreign or invalid
                // element rejects the whole batch and leaves the list unchanged. A cancellation
                // has no issue-confirmed-notifications or lifetime, so it is not checked.
                foreach (ObjectASN1 lValue in aElements)
                {
                    BACnet_LocalCovSubscription lSubscription = lValue as BACnet_LocalCovSubscription;
                    if (lSubscription == null)
                    {
                        throw new InvalidCastException();
                    }

                    if (!lSubscription.IsValid() && (lSubscription.GetBACnetIssueConfirmedNotifications().GetBooleanValue() != null))
                    {
                        throw new ArgumentException();
                    }
                }

                foreach (ObjectASN1 lElement in aElements)
                {
                    BACnet_LocalCovSubscription lValue = lElement as BACnet_LocalCovSubscription;
                    int lIndex = this.InternalValue.IndexOf(lValue);
                    // A subscription without an issue-confirmed-notifications value is treated as
                    // a cancellation. It removes the matching entry if there is one and is
                    // otherwise ignored, without being added.
                    if ((lValue != null) && (lValue.GetBACnetIssueConfirmedNotifications().GetBooleanValue() == null))
                    {
                        // cancel subscribe
                        if (lIndex < 0)
                        {
                            continue;
                        }

                        this.InternalValue.RemoveAt(lIndex);
                        continue;
                    }

                    // A new recipient/property pair is appended and notified at once.
                    if (lIndex < 0)
                    {
                        this.InternalValue.Add(lValue);
                        this.CovNotificationSubscription(lValue);
                    }
                    else
                    {
                        // An existing pair is updated in place, so the stored instance keeps its
                        // identity. CovNotificationChange and other holders keep referring to it.
                        BACnet_LocalCovSubscription lSubscription = this.InternalValue[lIndex] as BACnet_LocalCovSubscription;
                        if (lSubscription != null)
                        {
                            // Update from reserialisation
                            if (lValue != null)
                            {
                                lSubscription.SetBACnetIssueConfirmedNotifications(lValue.GetBACnetIssueConfirmedNotifications());
                                lSubscription.SetBACnetTimeRemaining(lValue.GetBACnetTimeRemaining());
                                lSubscription.SetBACnetCovIncrement(lValue.GetBACnetCovIncrement());

                                ApduIncomingData lApduRequest = lSubscription.GetOriginalRequest();
                                // The old request is detached from the device before it is
                                // replaced. While attached, it was parented to the device so that
                                // XML serialisation would not loop.
                                if (lApduRequest != null)
                                {
                                    lApduRequest.SetParent(null);
                                }
                                lSubscription.SetOriginalRequest(lValue.GetOriginalRequest());
                            }

                            this.CovNotificationSubscription(lSubscription);
                        }
                    }
                }

                // The change event fires once per non-empty batch, including batches that only
                // cancelled subscriptions.
                if (aElements.Length != 0)
                {
                    this.FireEvent();
                }
            }

            /// <summary>
            /// Removes the specified elements.
            /// </summary>
            /// <param name="aElements">The a elements.</param>
            /// <param name="aInitialize">if set to <see langword="true"/> [a initialize].</param>
            public override void RemoveElements(ObjectASN1[] aElements, bool aInitialize)
            {
                base.RemoveElements(aElements, aInitialize);
            }

            /// <summary>
            /// Issue the specified event on in a SUBSCRIBE_COV.Request.
            /// </summary>
            /// <param name="propertySubscription">The subscription.</param>
            private void CovNotificationSubscription(BACnet_LocalCovSubscription propertySubscription)
            {
                ApduIncomingData lRequest = propertySubscription.GetOriginalRequest();
                BACnet_PropertyValue[] lValues = propertySubscription.GetPropertyValues();
                if (lRequest == null || lValues == null)
                {
                    return;
                }

                try
                {
                    if (propertySubscription.GetBACnetIssueConfirmedNotifications().GetBooleanValue() == true)
                    {
                        BACnet_ServerConfirmedCovNotification.NewRequest(lRequest, propertySubscription, lValues).AsynchronousSend(aOutgoingRequest => { });
                        return;
                    }

                    AbstractLocalDevice lDevice = this.GetParent() as AbstractLocalDevice;
                    BACnet_UnconfirmedCovNotificationRequest lNotification = new BACnet_UnconfirmedCovNotificationRequest();
                    lNotification.SetBACnetSubscriberProcessIdentifier(propertySubscription.GetBACnetRecipient().GetBACnetProcessIdentifier());
                    lNotification.SetBACnetInitiatingDeviceIdentifier(lDevice.GetBACnetObjectIdentifier());
                    lNotification.SetBACnetMonitoredObjectIdentifier(propertySubscription.GetBACnetMonitoredPropertyReference().GetBACnetObjectIdentifier());
                    lNotification.SetBACnetTimeRemaining(propertySubscription.GetBACnetTimeRemaining());
                    lNotification.SetBACnetListOfValues(lValues);
                    BACnet_ServerUnconfirmedCovNotification.NewRequest(lRequest.GetLocalAddress(), lRequest.GetPeerAddress(), lDevice, lNotification).Send();
                }
                catch (Exception e)
                {
                    Logger.WriteLog(Logger.LogType.Error, e);
                }
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : BACnet_DeviceActiveCovSubscriptions.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                    this.SetElementTypeASN1(BACnet_LocalCovSubscription.AsnType);
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalActiveCovSubscriptions(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalActiveVtSessions Type definition class.
        /// </summary>
        protected class BACnet_LocalActiveVtSessions : BACnet_DeviceActiveVtSessions, IPropertyWritePropertyItf, IPropertyListPropertyItf
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalActiveVtSessions" /> class.
            /// </summary>
            public BACnet_LocalActiveVtSessions()
            {
                this.SetValue(new BACnet_VtSession[0]);
            }

            /// <summary>
            /// Adds the list element.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aListOfElements">The a list of elements.</param>
            void IPropertyListPropertyItf.AddListElement(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements)
            {
                // The property is read-only.
                throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("LOCAL_DEVICE");
            }

            /// <summary>
            /// Removes the list element.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aListOfElements">The a list of elements.</param>
            void IPropertyListPropertyItf.RemoveListElement(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements)
            {
                // The property is read-only.
                throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("LOCAL_DEVICE");
            }

            /// <summary>
            /// Sets the property value.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aPropertyValue">The a property value.</param>
            /// <param name="aPriority">The a priority.</param>
            void IPropertyWritePropertyItf.SetPropertyValue(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aPropertyValue, BACnet_Unsigned aPriority)
            {
                // The property is read-only.
                throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("LOCAL_DEVICE");
            }
        }

        /// <summary>
        /// The BACnet_LocalAddress Type definition class.
        /// </summary>
        protected class BACnet_LocalAddress : BACnet_Address
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static TypeASN1 AsnType = new TypeASN1("LocalDevice.LOCAL_ADDRESS");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalAddress" /> class.
            /// </summary>
            public BACnet_LocalAddress()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalAddress" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_LocalAddress(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Local device address</returns>
            public override object GetValue()
            {
                this.Update();
                return base.GetValue();
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                this.Update();
                return base.IsValid();
            }

            /// <summary>
            /// Updates this instance.
            /// </summary>
            private void Update()
            {
                BACnet_LocalDevice lLocalDevice = this.GetParent() as BACnet_LocalDevice;
                if (lLocalDevice != null)
                {
                    this.SetValue(lLocalDevice.GetLocalAddress());
                }
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : BACnet_Address.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalAddress(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalConfigurationFiles class
        /// </summary>
        private class BACnet_LocalConfigurationFiles : BACnet_Unsigned
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalConfigurationFiles" /> class.
            /// </summary>
            public BACnet_LocalConfigurationFiles()
            {
                // The configuration-file count starts at 0.
                this.SetValue(0);
            }
        }

        /// <summary>
        /// The BACnet_LocalEvents Type definition class
        /// </summary>
        public class BACnet_LocalEvents : SequenceOf
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static readonly TypeASN1 AsnType = new TypeASN1("LOCAL_DEVICE.LOCAL_EVENTS");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalEvents" /> class.
            /// </summary>
            public BACnet_LocalEvents()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalEvents" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_LocalEvents(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>Sequence of object</returns>
            public override object GetValue()
            {
                return base.GetValue();
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return base.IsValid();
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : SequenceOf.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName, null, null)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalEvents(this);
                }
            }
        }

        /// <summary>
        /// The BACnet type definition class for BACnet_LocalDevice
        /// </summary>
        public class TypeASN1 : AbstractLocalDevice.TypeAsn1, IXsdWriterItf
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="TypeASN1" /> class.
            /// </summary>
            /// <param name="aClassName">Name of the a class.</param>
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Property 97 (services supported), 96 (object types supported) and 79 (object
                // type) are given the local types. The object type is fixed to Device.
                this.ChangeType(97u, BACnet_LocalServicesSupported.AsnType);
                this.ChangeType(96u, BACnet_LocalObjectTypesSupported.AsnType);
                this.ChangeType(79u, new ConstantBacnetObjectType.TypeAsn1(aClassName + ".OBJECT_TYPE", BACnet_ObjectType.EnumChoice.Device));
                this.AddField("localAddress", BACnet_LocalAddress.AsnType);
                this.AddField("utc", BACnet_Utc.AsnType);
                this.AddField("now", BACnet_Now.AsnType);
                // The eventNotifications field is added with true, next to the fields added
                // without it.
                this.AddField("eventNotifications", BACnet_LocalEvents.AsnType, true);
            }

            /// <summary>
            /// Creates a new local device.
            /// </summary>
            /// <param name="instance">The object instance.</param>
            /// <param name="aName">Name of the object.</param>
            /// <returns>new local device.</returns>
            public override AbstractLocalDevice NewObjectAsn1(uint instance, string aName)
            {
                return new BACnet_LocalDevice(this, instance, aName);
            }

            /// <summary>
            /// Not supported.
            /// </summary>
            /// <returns></returns>
            public BACnet_LocalDevice newObjectASN1()
            {
                throw new Exception();
            }

            /// <summary>
            /// Writes the XSD.
            /// </summary>
            /// <param name="aXmlWriter">The a XML writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            void IXsdWriterItf.WriteXsd(XsdWriter aXmlWriter, string aLocalName)
            {
                aXmlWriter.WriteStartElement("element", "http://www.w3.org/2001/XMLSchema");
                if (this.GetNameASN1() == this.GetSimpleNameASN1())
                {
                    aXmlWriter.WriteAttributeStringName("name", this.GetSimpleNameASN1());
                }

                aXmlWriter.WriteStartElement("complexType", "http://www.w3.org/2001/XMLSchema");
                aXmlWriter.WriteStartElement("sequence", "http://www.w3.org/2001/XMLSchema");

                ObjectASN1.TypeASN1[] lTypes = this.GetTypes();
                string[] lLabels = this.GetLabels();
                uint?[] lTags = this.GetTags();
                bool[] lOptionals = this.GetOptionals();
                for (int i = 0; i < lTypes.Length; i++)
                {
                    // Fields without a tag are not written to the schema.
                    if (lTags[i] == null)
                    {
                        continue;
                    }

                    // Object identification is written as attributes
                    if ((lLabels[i] == null) || (lLabels[i] == "ObjectIdentifier") || (lLabels[i] == "ObjectName") || (lLabels[i] == "ObjectType"))
                    {
                        continue;
                    }

                    aXmlWriter.WriteStartElement("element", "http://www.w3.org/2001/XMLSchema");
                    aXmlWriter.WriteAttributeStringName("name", lLabels[i]);
                    aXmlWriter.WriteAttributeString("tag", "http://www.bacnet.org/2004/XMLSchema", lTags[i].Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    if (lOptionals[i])
                    {
                        aXmlWriter.WriteAttributeString("minOccurs", "0");
                    }

                    ObjectASN1.TypeASN1 lType = lTypes[i];
                    if (lType.GetNameASN1() == lType.GetSimpleNameASN1())
                    {
                        aXmlWriter.WriteAttributeStringType("type", lType.GetSimpleNameASN1());
                    }
                    else
                    {
                        aXmlWriter.WriteXsd(lType, lLabels[i]);
                    }

                    aXmlWriter.WriteEndElement();
                }

                aXmlWriter.WriteEndElement();

                aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                aXmlWriter.WriteAttributeString("name", "assembly");
                aXmlWriter.WriteAttributeString("type", "xsd:string");
                aXmlWriter.WriteEndElement();

                aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                aXmlWriter.WriteAttributeString("name", "class");
                aXmlWriter.WriteAttributeString("type", "xsd:string");
                aXmlWriter.WriteEndElement();

                aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                aXmlWriter.WriteAttributeString("name", "instance");
                aXmlWriter.WriteAttributeString("type", "xsd:nonNegativeInteger");
                aXmlWriter.WriteEndElement();

                aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                aXmlWriter.WriteAttributeString("name", "name");
                aXmlWriter.WriteAttributeString("type", "xsd:string");
                aXmlWriter.WriteEndElement();

                aXmlWriter.WriteEndElement();
                aXmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// The BACnet_LocalDatabaseRevision Type definition class
        /// </summary>
        private class BACnet_LocalDatabaseRevision : BACnet_Unsigned, IPropertyWritePropertyItf
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalDatabaseRevision" /> class.
            /// </summary>
            public BACnet_LocalDatabaseRevision()
            {
                // The database revision starts at 0. Writes through WriteProperty are ignored, so
                // only object add, remove and delete change it.
                this.SetValue(0);
            }

            /// <summary>
            /// Sets the property value.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aPropertyValue">The a property value.</param>
            /// <param name="aPriority">The a priority.</param>
            void IPropertyWritePropertyItf.SetPropertyValue(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aPropertyValue, BACnet_Unsigned aPriority)
            {
            }
        }

        /// <summary>
        /// The BACnet_LocalServicesSupported Type definition class
        /// </summary>
        private class BACnet_LocalServicesSupported : BACnet_ServicesSupported, IXerWriterItf
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static BACnet_LocalServicesSupported.TypeASN1 AsnType = new BACnet_LocalServicesSupported.TypeASN1("LOCAL_DEVICE.LOCAL_SERVICES_SUPPORTED");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalServicesSupported" /> class.
            /// </summary>
            public BACnet_LocalServicesSupported()
                : base(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalServicesSupported" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_LocalServicesSupported(BACnet_LocalServicesSupported.TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// IXerIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                if (aLocalName != null)
                {
                    aXerWriter.WriteStartElement(aLocalName);
                }

                // Only a single blank is written as content. The method returns true so the caller
                // closes the element it opened.
                aXerWriter.WriteString(" ");

                return true;
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : BACnet_ServicesSupported.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aTypeName">Name of the a type.</param>
                public TypeASN1(string aTypeName)
                    : base(aTypeName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalServicesSupported(this);
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalObjectIdentifier Type definition class.
        /// </summary>
        public class BACnet_LocalObjectIdentifier : BACnet_ObjectIdentifier
        {
            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            /// <exception cref="System.ArgumentNullException"></exception>
            public override void SetValue(object aObject)
            {
                if (aObject == null)
                {
                    throw new ArgumentNullException();
                }

                AbstractLocalDevice lLocalDevice = null;
                BACnet_ObjectIdentifier lObjectIdentifier = aObject as BACnet_ObjectIdentifier;
                if (lObjectIdentifier != null)
                {
                    BACnet_ObjectIdentifier lBacnetParentObjectIdentifier = lObjectIdentifier;
                    AbstractObject lObject = this.GetParent() as AbstractObject;
                    if (lObject != null)
                    {
                        BACnet_ObjectType lObjectType = lObject.GetBacnetObjectType();
                        // An identifier whose type differs from the owning object's type is
                        // rejected as value-out-of-range.
                        if (lObjectType.Equals(lBacnetParentObjectIdentifier.GetBACnetObjectType()) == false)
                        {
                            throw BACnet_ErrorException.NewPropertyValueOutOfRangePropertyException("ObjectType mismatch");
                        }

                        lLocalDevice = ((ObjectASN1)lObject).GetParent() as AbstractLocalDevice;
                    }

                    if (lLocalDevice != null)
                    {
                        // Instance 4194303 asks for the next free instance of that type: one above
                        // the highest listed. For example, with instances 0 and 3 listed the
                        // result is 4. With none listed it is 0.
                        if (lBacnetParentObjectIdentifier.GetObjectInstance() == 4194303)
                        {
                            uint lInstance = 0;
                            ObjectASN1[] lObjectAsn1 = lLocalDevice.GetBACnetObjectList().GetArrayValue();
                            foreach (BACnet_ObjectIdentifier lOi in lObjectAsn1)
                            {
                                if (lOi.GetObjectType() != lBacnetParentObjectIdentifier.GetObjectType())
                                {
                                    continue;
                                }

                                uint lValue = lOi.GetObjectInstance() ?? 0;
                                if (lInstance <= lValue)
                                {
                                    lInstance = lValue + 1;
                                }
                            }

                            lBacnetParentObjectIdentifier.SetObjectInstance(lInstance);
                        }
                        else
                        {
                            // Any other instance must not belong to a different listed object.
                            // Re-setting an object's own identifier passes.
                            AbstractObject lAbstractObject = lLocalDevice.GetAbstractObject(lBacnetParentObjectIdentifier);
                            if ((lAbstractObject != null) && (lAbstractObject != lObject))
                            {
                                throw BACnet_ErrorException.NewServicesDuplicateObjectIdException("LOCAL_DEVICE");
                            }
                        }
                    }
                }

                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// The BACnet_LocalObjectName Type definition class.
        /// </summary>
        private class BACnet_LocalObjectName : BACnet_CharacterString
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static BACnet_CharacterString.TypeASN1 AsnType = new BACnet_CharacterString.TypeASN1("LOCAL_OBJECT_NAME");

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            /// <exception cref="System.ArgumentNullException">value</exception>
            public override void SetValue(object aObject)
            {
                if (aObject == null)
                {
                    // Null is refused once a name exists. Before that, null asks for a generated
                    // name.
                    if (this.IsValid())
                    {
                        throw new ArgumentNullException();
                    }

                    AbstractObject lObject = this.GetParent() as AbstractObject;
                    AbstractLocalDevice lLocalDevice = lObject != null ? ((ObjectASN1)lObject).GetParent() as AbstractLocalDevice : null;
                    if (lLocalDevice != null)
                    {
                        // The generated name is the identifier's text. On a duplicate, a "$" and a
                        // counter are appended: first the plain text, then text$0, text$1 and so
                        // on, up to 0x3FFFFF tries before giving up.
                        string lUniqueName = lObject.GetBACnetObjectIdentifier().ToString();
                        for (uint i = 0; i < 0x3FFFFF; i++)
                        {
                            try
                            {
                                this.SetValue(lUniqueName);
                                return;
                            }
                            catch (BACnet_ErrorException aError)
                            {
                                Logger.WriteLog(Logger.LogType.Info, aError);
                                lUniqueName = lObject.GetBACnetObjectIdentifier() + "$" + i;
                            }
                        }

                        throw BACnet_ErrorException.NewDeviceOperationalProblemException(null);
                    }
                }
                else
                {
                    string lValue = aObject as string;
                    if (lValue != null)
                    {
                        string lParent = lValue;
                        // An empty name is rejected as value-out-of-range.
                        if (lParent.Length < 1)
                        {
                            throw BACnet_ErrorException.NewPropertyValueOutOfRangePropertyException("ObjectName - Length less than one character");
                        }

                        AbstractObject lObject = this.GetParent() as AbstractObject;
                        AbstractLocalDevice lLocalDevice = lObject != null ? ((ObjectASN1)lObject).GetParent() as AbstractLocalDevice : null;
                        if (lLocalDevice != null)
                        {
                            AbstractObject[] lObjects = lLocalDevice.GetAbstractObjects();
                            foreach (AbstractObject lOi in lObjects)
                            {
                                // The object's own current name does not count as a duplicate, so
                                // renaming to the same name passes.
                                if (lOi == lObject)
                                {
                                    continue;
                                }

                                if (lOi.GetBacnetObjectName().GetStringValue() == lParent)
                                {
                                    throw BACnet_ErrorException.NewServicesDuplicateNameException("LOCAL_DEVICE");
                                }
                            }
                        }
                    }
                }

                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// The BACnet_LocalObjectType Type definition class
        /// </summary>
        private class BACnet_LocalObjectType : BACnet_ObjectType
        {
            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            /// <exception cref="System.ArgumentNullException"></exception>
            public override void SetValue(object aObject)
            {
                if (aObject == null)
                {
                    throw new ArgumentNullException();
                }

                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// The BACnet_LocalObjectTypesSupported type definition class
        /// </summary>
        private class BACnet_LocalObjectTypesSupported : BACnet_ObjectTypesSupported, IXerReaderItf, IXerWriterItf
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static TypeASN1 AsnType = new TypeASN1("LOCAL_DEVICE.LOCAL_OBJECT_TYPES_SUPPORTED");

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalObjectTypesSupported" /> class.
            /// </summary>
            public BACnet_LocalObjectTypesSupported()
                : base(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_LocalObjectTypesSupported" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_LocalObjectTypesSupported(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
                base.SetValue(aObject);
            }

            /// <summary>
            /// XmlIO
            /// </summary>
            /// <param name="aXerReader">The a xer reader.</param>
            void IXerReaderItf.ReadXer(XerReader aXerReader)
            {
                BACnet_LocalDevice lParent = this.GetParent() as BACnet_LocalDevice;

                if (XerReader.Debug != null)
                {
                    // No Debugging
                }

                int lDepth = aXerReader.Depth;

                // Read All members if no Null
                while (aXerReader.ToNextElement(lDepth + 1))
                {
                    string lElementName = aXerReader.Name;

                    // The element name is parsed as an object type. Unknown names, types without a
                    // public static AsnType field, and fields that are not object TypeASN1s are
                    // skipped without error.
                    BACnet_ObjectType lObjectType = new BACnet_ObjectType(lElementName);
                    uint? lValue = lObjectType.GetUInt32Value();
                    if (lValue == null)
                    {
                        continue;
                    }

                    System.Type lDerivedType = aXerReader.ReadXerType();
                    if (lDerivedType == null)
                    {
                        continue;
                    }

                    FieldInfo lAsnTypeValue = lDerivedType.GetField("AsnType");
                    if (lAsnTypeValue == null)
                    {
                        continue;
                    }

                    AbstractObject.TypeASN1 lTypeASN1 = lAsnTypeValue.GetValue(null) as AbstractObject.TypeASN1;
                    if (lTypeASN1 == null)
                    {
                        continue;
                    }

                    // The supported bit is set and the type is registered for dynamic creation, so
                    // DeviceCreateObject can only build types listed here.
                    this.SetIndexValue(lValue.Value, true);
                    if (lParent != null)
                    {
                        lParent.SetAbstractObjectType(lValue.Value, lTypeASN1);
                    }
                }

                if (XerReader.Debug != null)
                {
                    // No Debugging
                }
            }

            /// <summary>
            /// XmlIO
            /// </summary>
            /// <param name="aXerWriter">The a xer writer.</param>
            /// <param name="aLocalName">Name of the a local.</param>
            /// <returns></returns>
            bool IXerWriterItf.WriteXer(XerWriter aXerWriter, string aLocalName)
            {
                // Sequence IS BIT STRING
                BACnet_LocalDevice lParent = this.GetParent() as BACnet_LocalDevice;
                if (aLocalName != null)
                {
                    aXerWriter.WriteStartElement(aLocalName);
                }

                string[] lLabels = this.GetLabels();
                bool[] lBooleans = this.GetBooleanArrayValue();
                for (int i = 0; i < lBooleans.Length; i++)
                {
                    // Only set bits are written. Unnamed bits are written as BIT with their bit
                    // number.
                    if (lBooleans[i] == false)
                    {
                        continue;
                    }

                    aXerWriter.WriteStartElement(lLabels[i] ?? "BIT");
                    if (lLabels[i] == null)
                    {
                        aXerWriter.WriteAttributeString("bitNr", i.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }

                    AbstractObject.TypeASN1 lBacnetObject = lParent != null ? lParent.GetAbstractObjectType((uint)i) : null;
                    if (lBacnetObject != null)
                    {
                        // Assembly and declaring class let ReadXer find the type, and its AsnType
                        // field, on the next load.
                        aXerWriter.WriteAttributeString("assembly", lBacnetObject.GetType().Assembly.GetName().ToString());
                        System.Type lParentType = lBacnetObject.GetType().DeclaringType;
                        if (lParentType != null)
                        {
                            aXerWriter.WriteAttributeString("class", lParentType.ToString());
                        }
                    }

                    aXerWriter.WriteEndElement();
                }

                return true;
            }

            /// <summary>
            /// TypeASN1 class.
            /// </summary>
            public new class TypeASN1 : BACnet_ObjectTypesSupported.TypeASN1, IXsdWriterItf
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aTypeName">Name of the a type.</param>
                public TypeASN1(string aTypeName)
                    : base(aTypeName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_LocalObjectTypesSupported(this);
                }

                /// <summary>
                /// Writes the XSD.
                /// </summary>
                /// <param name="aXmlWriter">The a XML writer.</param>
                /// <param name="aLocalName">Name of the a local.</param>
                void IXsdWriterItf.WriteXsd(XsdWriter aXmlWriter, string aLocalName)
                {
                    // The schema lists every named type as an optional element, plus an open-ended
                    // BIT element for unnamed bit numbers.
                    aXmlWriter.WriteStartElement("complexType", "http://www.w3.org/2001/XMLSchema");

                    aXmlWriter.WriteStartElement("sequence", "http://www.w3.org/2001/XMLSchema");

                    foreach (string lLabel in this.GetLabels())
                    {
                        if (lLabel == null)
                        {
                            continue;
                        }

                        aXmlWriter.WriteStartElement("element", "http://www.w3.org/2001/XMLSchema");
                        aXmlWriter.WriteAttributeString("name", lLabel);
                        aXmlWriter.WriteAttributeString("minOccurs", "0");

                        aXmlWriter.WriteStartElement("complexType", "http://www.w3.org/2001/XMLSchema");

                        aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                        aXmlWriter.WriteAttributeString("name", "assembly");
                        aXmlWriter.WriteAttributeString("type", "xsd:string");
                        aXmlWriter.WriteEndElement();

                        aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                        aXmlWriter.WriteAttributeString("name", "class");
                        aXmlWriter.WriteAttributeString("type", "xsd:string");
                        aXmlWriter.WriteEndElement();

                        aXmlWriter.WriteEndElement();

                        aXmlWriter.WriteEndElement();
                    }

                    aXmlWriter.WriteStartElement("element", "http://www.w3.org/2001/XMLSchema");
                    aXmlWriter.WriteAttributeString("name", "BIT");
                    aXmlWriter.WriteAttributeString("minOccurs", "0");
                    aXmlWriter.WriteAttributeString("maxOccurs", "unbounded");

                    aXmlWriter.WriteStartElement("complexType", "http://www.w3.org/2001/XMLSchema");

                    aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                    aXmlWriter.WriteAttributeString("name", "bitNr");
                    aXmlWriter.WriteAttributeString("type", "xsd:nonNegativeInteger");
                    aXmlWriter.WriteAttributeString("use", "required");
                    aXmlWriter.WriteEndElement();

                    aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                    aXmlWriter.WriteAttributeString("name", "assembly");
                    aXmlWriter.WriteAttributeString("type", "xsd:string");
                    aXmlWriter.WriteEndElement();

                    aXmlWriter.WriteStartElement("attribute", "http://www.w3.org/2001/XMLSchema");
                    aXmlWriter.WriteAttributeString("name", "class");
                    aXmlWriter.WriteAttributeString("type", "xsd:string");
                    aXmlWriter.WriteEndElement();

                    aXmlWriter.WriteEndElement();
                    aXmlWriter.WriteEndElement();

                    aXmlWriter.WriteEndElement();
                    aXmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// The BACnet_LocalStructuredObjectList Type definition class
        /// </summary>
        private class BACnet_LocalStructuredObjectList : BACnet_DeviceStructuredObjectList
        {
            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            public override void SetValue(object aObject)
            {
                base.SetValue(aObject);
            }
        }

        /// <summary>
        /// The BACnet_LocalVtClassesSupported Type Definition class.
        /// </summary>
        protected class BACnet_LocalVtClassesSupported : BACnet_DeviceVtClassesSupported, IPropertyWritePropertyItf, IPropertyListPropertyItf
        {
            /// <summary>
            /// Adds the list element.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aListOfElements">The a list of elements.</param>
            void IPropertyListPropertyItf.AddListElement(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements)
            {
                // The property is read-only.
                throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("LOCAL_DEVICE");
            }

            /// <summary>
            /// Removes the list element.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aListOfElements">The a list of elements.</param>
            void IPropertyListPropertyItf.RemoveListElement(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aListOfElements)
            {
                // The property is read-only.
                throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("LOCAL_DEVICE");
            }

            /// <summary>
            /// Sets the property value.
            /// </summary>
            /// <param name="aContext">The a context.</param>
            /// <param name="aPropertyArrayIndex">Index of the property array.</param>
            /// <param name="aPropertyValue">The a property value.</param>
            /// <param name="aPriority">The a priority.</param>
            void IPropertyWritePropertyItf.SetPropertyValue(ApduIncomingData aContext, BACnet_Unsigned aPropertyArrayIndex, BACnet_Any aPropertyValue, BACnet_Unsigned aPriority)
            {
                // The property is read-only.
                throw BACnet_ErrorException.NewPropertyWriteAccessDeniedException("LOCAL_DEVICE");
            }
        }

        /// <summary>
        /// The BACnet_ReferencedObjectIdentifier Type Definition class.
        /// </summary>
        public class BACnet_ReferencedObjectIdentifier : BACnet_ObjectIdentifier
        {
            /// <summary>
            /// The ASN1 type
            /// </summary>
            public static TypeASN1 AsnType = new TypeASN1("REFERENCED_OBJECT_IDENTIFIER");

            /// <summary>
            /// The lock object
            /// </summary>
            private static readonly object ObjectToLock = new object();

            /// <summary>
            /// The internalValue
            /// </summary>
            private AbstractObject internalValue;

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_ReferencedObjectIdentifier" /> class.
            /// </summary>
            public BACnet_ReferencedObjectIdentifier()
                : this(AsnType)
            {
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_ReferencedObjectIdentifier" /> class.
            /// </summary>
            /// <param name="aValue">The value.</param>
            public BACnet_ReferencedObjectIdentifier(object aValue)
                : this(AsnType)
            {
                this.SetValue(aValue);
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="BACnet_ReferencedObjectIdentifier" /> class.
            /// </summary>
            /// <param name="aTypeASN1">The a type ASN1.</param>
            protected BACnet_ReferencedObjectIdentifier(TypeASN1 aTypeASN1)
                : base(aTypeASN1)
            {
            }

            /// <summary>
            /// Gets the abstract object.
            /// </summary>
            /// <returns></returns>
            public AbstractObject GetAbstractObject()
            {
                return this.internalValue;
            }

            /// <summary>
            /// Gets the value.
            /// </summary>
            /// <returns>object or null.</returns>
            public override object GetValue()
            {
                AbstractObject lAbstractObject = this.internalValue;
                return lAbstractObject != null ? lAbstractObject.GetBACnetObjectIdentifier().GetValue() : null;
            }

            /// <summary>
            /// Determines whether this instance is valid.
            /// </summary>
            /// <returns>
            /// <see langword="true"/> if this instance is valid; otherwise, <see langword="false"/>.
            /// </returns>
            public override bool IsValid()
            {
                return this.internalValue != null;
            }

            /// <summary>
            /// Sets the value.
            /// </summary>
            /// <param name="aObject">The a object.</param>
            /// <exception cref="System.InvalidCastException"></exception>
            public override void SetValue(object aObject)
            {
                if (aObject == null)
                {
                    // One static lock is shared by every instance, so all reference changes are
                    // serialised across the whole process.
                    lock (ObjectToLock)
                    {
                        // The change event fires only when the reference actually changes. Setting
                        // the same object, or clearing an empty reference, raises nothing.
                        if (this.internalValue == null)
                        {
                            return;
                        }

                        this.internalValue = null;
                        this.FireEvent();
                    }

                    return;
                }

                AbstractObject lValue = aObject as AbstractObject;
                if (lValue == null)
                {
                    // A value that is neither null nor an AbstractObject is rejected with
                    // InvalidCastException.
                    throw new InvalidCastException();
                }

                lock (ObjectToLock)
                {
                    if (this.internalValue == lValue)
                    {
                        return;
                    }

                    this.internalValue = lValue;
                    this.FireEvent();
                }
            }

            /// <summary>
            /// TypeASN1 class
            /// </summary>
            public new class TypeASN1 : BACnet_ObjectIdentifier.TypeASN1
            {
                /// <summary>
                /// Initializes a new instance of the <see cref="TypeASN1" /> class.
                /// </summary>
                /// <param name="aClassName">Name of the a class.</param>
                public TypeASN1(string aClassName)
                    : base(aClassName)
                {
                }

                /// <summary>
                /// News the object ASN1.
                /// </summary>
                /// <returns></returns>
                public override ObjectASN1 NewObjectASN1()
                {
                    return new BACnet_ReferencedObjectIdentifier(this);
                }
            }
        }
    }
}
