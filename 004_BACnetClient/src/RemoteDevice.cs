/*
 * Represents a device reached over the network and holds proxies for its objects in a concurrent
 * dictionary keyed by the object identifier's string form. Objects are created lazily: for the
 * device's own identifier GetAbstractObject returns the device itself. Otherwise it looks up the
 * dictionary and, on a miss, builds a RemoteObject through CreateRemoteObject and stores it. The
 * nested RemoteObjectList calls GetAbstractObject for every identifier pushed or set into the
 * device's object list, so filling that list populates the dictionary. Value changes raise
 * PropertyChanged on this device and are then forwarded to the parent local device.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Concurrent;
using BACnetDataModel;
using BACnetAppFwk;

namespace BACnet.Client
{
	public class RemoteDevice : AbstractRemoteDevice, INotifyPropertyChanged
	{
		/// <summary>
		/// Keys are BACnet_ObjectIdentifier.ToString() values; every add, lookup and remove uses
		/// that same form.
		/// </summary>
		public ConcurrentDictionary<string, AbstractObject> abstractDict; 

		// object NotificationProperty set to the event
		private static readonly Object EventPropertyChanged = new Object();

		protected RemoteDevice(TypeASN1 aTypeASN1, BACnet_Address aLocalAddress, uint aObjectInstance)
			: base(aTypeASN1)
		{
			abstractDict = new ConcurrentDictionary<string, AbstractObject>();
			// The readonly field gets a new address object whose value is then set from the
			// caller's address.
			this.localAddress = new BACnet_Address();

			// The identifier is always of type Device with the given instance, and the object type
			// property is derived from it.
			SetBacnetObjectIdentifier(new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, aObjectInstance));
			SetBacnetObjectType(GetBACnetObjectIdentifier().GetObjectType());
			// The object list is replaced by RemoteObjectList so that identifiers written into it
			// create the matching remote objects.
			ChangeIndexValue("ObjectList", new RemoteObjectList(), false);

			((ObjectASN1) localAddress).SetValue(aLocalAddress);

			ChangeIndexValue(BACnet_PropertyIdentifier.EnumChoice.StructuredObjectList, new BACnet_RemoteStructuredObjectList(), false);

		}

		#region Properties

		[Category("Debug")]
		[RefreshProperties(RefreshProperties.All)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public AbstractLocalDevice LocalDevice
		{
			get
			{
				// Null when the parent is not a local device.
				return GetParent() as AbstractLocalDevice;
			}
		}

		// We store event handlers in an EventHandlerList
		private EventHandlerList events;

		protected EventHandlerList Events
		{
			get
			{
				// Created on first subscription. NotifyPropertyChanged reads the field directly
				// and returns early while it is null, so raising an event never creates the list.
				if (events == null)
					events = new EventHandlerList();
				return events;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Event PropertyChanged
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				Events.AddHandler(EventPropertyChanged, value);
			}
			remove
			{
				Events.RemoveHandler(EventPropertyChanged, value);
			}
		}

		#endregion

		private readonly BACnet_Address localAddress;

		#region extension methods

		public override void AddAbstractObject(AbstractObject aAbstractObject)
		{
			// The parent is set before the insert. On a duplicate key TryAdd leaves the existing
			// entry in place, but the argument's parent has already been set to this device.
			aAbstractObject.SetParent(this);
#pragma warning disable 168
			abstractDict.TryAdd(aAbstractObject.ObjectIdentifier.ToString(), aAbstractObject);
#pragma warning restore 168
		}
		
		public void CreateObject(AbstractObject aAbstractObject)
		{
			AddAbstractObject(aAbstractObject);
		}

		public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
		{
			String label = GetLabelFromValue(aObject);

			// Subscribers to this device hear of the change first; then the parent local device,
			// if there is one, gets the same three arguments.
			NotifyPropertyChanged(label);
			AbstractLocalDevice localDevice = (AbstractLocalDevice) GetParent();

			localDevice?.FireEvent(aObject, aArrayObject, aInitialObject);
		}

		public override AbstractObject GetAbstractObject(BACnet_ObjectIdentifier aBacnetObjectIdentifier)
		{
			// The device answers for its own identifier but is not stored in the dictionary.
			if (aBacnetObjectIdentifier.Equals(ObjectIdentifier))
			{
				return this;
			}
			AbstractObject abstractObject;

			// On a miss a proxy is built. A null result, for an unknown object type, is returned
			// without storing anything.
			if (!abstractDict.ContainsKey(aBacnetObjectIdentifier.ToString()))
			{
				abstractObject = CreateRemoteObject(aBacnetObjectIdentifier);
				if (abstractObject != null)
					AddAbstractObject(abstractObject);

				return abstractObject;
			}

#pragma warning disable 168
			abstractDict.TryGetValue(aBacnetObjectIdentifier.ToString(), out abstractObject);
#pragma warning restore 168

			return abstractObject;
		}

		public override AbstractObject[] GetAbstractObjects()
		{
			// The values are copied into a new array, so later dictionary changes don't alter the
			// returned array.
			return abstractDict.Values.ToArray<AbstractObject>();
		}

		public override BACnet_Address GetLocalAddress()
		{
			return localAddress;
		}

		public override void RemoveAbstractObject(AbstractObject aAbstractObject)
		{
#pragma warning disable 168
			// The out argument overwrites the parameter with the instance the dictionary held, so
			// the parent is cleared on that instance before the object list raises its change
			// event.
			abstractDict.TryRemove(aAbstractObject.ObjectIdentifier.ToString(), out aAbstractObject);
#pragma warning restore 168
			aAbstractObject.SetParent(null);

			GetBACnetObjectList().FireEvent();
		}

		public ObjectASN1 WriteProperty(uint aPropertyIdentifier, uint? aPropertyArrayIndex)
		{
			return GetIndexValue(aPropertyIdentifier);
		}

		private void NotifyPropertyChanged(String aPropertyName)
		{
			if (events == null) return;
			// All PropertyChanged subscribers are combined under one key, so this invokes every
			// handler.
			PropertyChangedEventHandler eh = (PropertyChangedEventHandler) events[EventPropertyChanged];
			eh?.Invoke(this, new PropertyChangedEventArgs(aPropertyName));
		}

		protected virtual AbstractObject CreateRemoteObject(BACnet_ObjectIdentifier aBACnetObjectIdentifier)
		{
			// An identifier whose type has no enum value yields no object.
			BACnet_ObjectType.EnumChoice? objectType = aBACnetObjectIdentifier.GetBACnetObjectType().GetEnumValue();
			if (objectType == null)
			{
				return null;
			}

			// The upper-cased enum label of the type names the ASN.1 type to instantiate; without
			// a label the name comes from "RemoteObject". If the lookup finds nothing, or finds a
			// type that is not an AbstractObject type, RemoteObject.AsnType is used, so every
			// non-null type here produces a RemoteObject.
			String className = ((BACnet_Enumerated.TypeASN1) BACnet_ObjectType.AsnType).GetLabel((uint) objectType.Value) ?? "RemoteObject";
			className = className.ToUpper();
			AbstractObject.TypeASN1 objectTypeASN1 = ObjectASN1.TypeASN1.ForNameASN1(className) as AbstractObject.TypeASN1 ?? RemoteObject.AsnType;

			return new RemoteObject(objectTypeASN1, aBACnetObjectIdentifier);
		}

		#endregion

		#region class RemoteObjectList

		public class RemoteObjectList : BACnet_DeviceObjectList
		{			
			public override void PushElements(ObjectASN1[] aElements, bool aInitialize)
			{
				AbstractDevice remoteDevice = GetParent() as AbstractDevice;

				// With aInitialize, the stored list is replaced by an empty one before the base
				// push.
				if (aInitialize)
				{
					InternalValue = new List<ObjectASN1>();
				}

#pragma warning disable 0168
				// Only valid object identifiers are resolved, and only when the list has a parent
				// device; each GetAbstractObject call creates the proxy if it is missing.
				foreach (BACnet_ObjectIdentifier objectIdentifier in aElements.OfType<BACnet_ObjectIdentifier>().Where(objectIdentifier => remoteDevice != null).Where(objectIdentifier => objectIdentifier.IsValid()).Where(objectIdentifier => remoteDevice != null))
				{
					remoteDevice?.GetAbstractObject(objectIdentifier);
				}
#pragma warning restore 0168

				// The base class stores the elements after the proxies exist.
				base.PushElements(aElements, aInitialize);
			}

			public override void SetIndexValue(uint? aIndex, Object aValue)
			{
#pragma warning disable 168
				// Index 0 of a BACnet array holds its length rather than an identifier, so index 0
				// and a null index skip proxy creation.
				if (aIndex != null && aIndex.Value != 0)
				{
					AbstractDevice remoteDevice = GetParent() as AbstractDevice;
					// The written value is wrapped as an object identifier so that it can be
					// resolved against the device.
					BACnet_ObjectIdentifier objectIdentifier = new BACnet_ObjectIdentifier();
					objectIdentifier.SetValue(aValue);
					if (remoteDevice != null)
					{
						remoteDevice.GetAbstractObject(objectIdentifier);
					}
				}
#pragma warning restore 168

				base.SetIndexValue(aIndex, aValue);
			}
		}
		#endregion

		#region class BACnet_RemoteStructuredObjectList
		/// <summary>
		/// Installed as the device's structured object list; it adds nothing to its base type.
		/// </summary>
		class BACnet_RemoteStructuredObjectList : BACnet_DeviceStructuredObjectList
		{
		}
		#endregion

		#region class RemoteDeviceTypeASN1

		public class TypeASN1 : TypeAsn1
		{
			public TypeASN1(String aClassName) : base(aClassName)
			{
			}

			/// <summary>
			/// Factory that builds a RemoteDevice through its protected constructor from an address
			/// and a device instance.
			/// </summary>
			public override AbstractDevice NewObjectAsn1(BACnet_Address aBacnetAddress, uint aDeviceInstance)
			{
				return new RemoteDevice(this, aBacnetAddress, aDeviceInstance);
			}
		}
		#endregion
	}
}
