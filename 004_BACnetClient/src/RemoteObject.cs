using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using BACnetDataModel;

namespace BACnet.Client
{
	/// <summary>
	/// Object on a remote device, also used when no specific type matches its object type. It
	/// raises PropertyChanged for property grids.
	/// </summary>
	class RemoteObject : AbstractObject, INotifyPropertyChanged
	{
		/// <summary>
		/// Hides the base AsnType and serves as the fallback type in
		/// RemoteDevice.CreateRemoteObject.
		/// </summary>
		public static readonly new TypeASN1 AsnType = new TypeASN1("RemoteObject");

		// object NotificationProperty set to the event
		private static readonly Object EventPropertyChanged = new Object();

		public RemoteObject(TypeASN1 aTypeASN1, BACnet_ObjectIdentifier aObjectIdentifier) :
			base(aTypeASN1)
		{
			SetBacnetObjectIdentifier(aObjectIdentifier);
			SetBacnetObjectType(GetBACnetObjectIdentifier().GetObjectType());
		}
		
		/// <summary>
		/// Exposes the object itself so a property grid applies RemoteObjectTypeConverter and lists
		/// its values dynamically.
		/// </summary>
		[TypeConverter(typeof(RemoteObjectTypeConverter))]
		[RefreshProperties(RefreshProperties.All)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Category("BACnet")]
		public RemoteObject This
		{
			get
			{
				return this;
			}
		}

		// We store event handlers in an EventHandlerList
		private EventHandlerList events;

		protected EventHandlerList Events
		{
			get
			{
				// Created on first subscription, so raising with no subscribers allocates nothing.
				if (events == null)
					events = new EventHandlerList();
				return events;
			}
		}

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

		#region Public extension functions

		/// <summary>
		/// This method is called to when a value is changed
		/// </summary>
		/// <param name="aObject">object modified</param>
		/// <param name="aArrayObject">array if object belong to an array</param>
		/// <param name="aInitialObject">initial object in case of duplication</param>
		public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
		{
			String label = GetLabelFromValue(aObject);

			// Local subscribers are told first. Then the change is passed up the parent chain.
			NotifyPropertyChanged(label);
			
			// Chain to the parents
			base.FireEvent(aObject, aArrayObject, aInitialObject);
		}

		#endregion

		private void NotifyPropertyChanged(String aPropertyName)
		{
            if (events == null) return;
            PropertyChangedEventHandler eh = (PropertyChangedEventHandler) events[EventPropertyChanged];
            eh?.Invoke(this, new PropertyChangedEventArgs(aPropertyName));
		}
	}
}
