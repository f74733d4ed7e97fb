/*
 * Abstract base for device service handlers. It holds primary and secondary channels with their
 * transport types for subclasses and declares the operations each handler must provide. Disposal
 * goes through the standard pattern and ends in the overridable ReleaseResources.
 */
using System;

using Siemens.SelvoLor.Basics.Interfaces;
using Siemens.SelvoLor.Meta.Interfaces;

namespace Siemens.SelvoLor.Mobile.API.Win
{
    internal abstract class ServiceHandlerBase : IDisposable
    {
        protected MemoryTransportBase PrimaryChannel;
        protected MemoryTransportBase SecondaryChannel;
        protected Services.DeviceAccessServices.TransportType PrimaryTransportType;
        protected Services.DeviceAccessServices.TransportType SecondaryTransportType;
        /// <summary>
        /// Public and initially true; nothing in this class changes it.
        /// </summary>
        public bool IsActive = true;

        protected ServiceHandlerBase()
        {
        }

        /// <summary>
        /// No-op by default; subclasses override it to free their channels on Dispose.
        /// </summary>
        public virtual void ReleaseResources()
        {
        }

        public abstract int Wink(Siemens.BT.DICP.WinkServiceData data, bool confirmed);
        public abstract int Discover(Siemens.BT.DICP.DiscoverServiceData data);
        public abstract int Configure(Siemens.BT.DICP.ConfigureServiceData data, bool confirmed);
        public abstract int Unconfigure(Siemens.BT.DICP.UnconfigureServiceData data, bool confirmed);
        public abstract int SetTime(Siemens.BT.DICP.SetTimeServiceData data, bool confirmed);
        public abstract int SetPassword(Siemens.BT.DICP.SetPasswordServiceData data);

        public string ResolveText(int textId)
        {
            string text = null;
            try
            {
            }
            catch (Thrift.TException exception)
            {
                throw new ConnectionException(string.Format(System.Globalization.CultureInfo.CurrentCulture, StringTable.bnp(1032908927),
                    exception.Message), exception);
            }

            return text;
        }

        /// <summary>
        /// Resources are released only on explicit disposal, not when disposing is false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        /// <summary>
        /// Suppressing finalization is correct here because Dispose(true) has already released
        /// everything.
        /// </summary>
        public virtual void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
