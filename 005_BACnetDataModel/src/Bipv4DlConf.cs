using System;
using BACnetDataModel.Stack.Lpdu;

namespace BACnetDataModel
{
    public class Bipv4DlConf : BACnet_DataLink, ICloneable
    {
        /// <summary>
        /// Specifies the default port id.
        /// </summary>
        private const int DEFAULT_PORT_ID = 2;

        /// <summary>
        /// Constructs an instance of this class. Default values are set
        /// </summary>
        public Bipv4DlConf()
        {
            // The parameterless form uses Address(0) as the local address.
            SetDefaultValues(new Address(0));
        }

        /// <summary>
        /// Constructs an instance of this class. Default values are set.
        /// </summary>
        /// <param name="localAddress">Local address.</param>
        public Bipv4DlConf(Address localAddress)
        {
            SetDefaultValues(localAddress);
        }

        /// <summary>
        /// Constructs an instance of this class. Default values are set
        /// </summary>
        /// <param name="localAddress">Local address.</param>
        /// <param name="bbmdConf">Bbmd conf.</param>
        public Bipv4DlConf(Address localAddress, BbmdConf bbmdConf)
        {
            // Defaults must be applied first, since SetDefaultValues clears Bbmd and IsBbmd;
            // assigning them before the call would be overwritten.
            SetDefaultValues(localAddress);
            Bbmd = bbmdConf;
            IsBbmd = true;
        }

        /// <summary>
        /// Constructs an instance of this class. Default values are set
        /// </summary>
        /// <param name="localAddress">Local address.</param>
        /// <param name="fdConf">Foreign device conf.</param>
        public Bipv4DlConf(Address localAddress, ForeignDeviceConf fdConf)
        {
            // Defaults must be applied first, since SetDefaultValues clears ForeignDevice and
            // IsFd; assigning them before the call would be overwritten.
            SetDefaultValues(localAddress);
            ForeignDevice = fdConf;
            IsFd = true;
        }

        #region Properties

        public BbmdConf Bbmd { get; set; }

        public ForeignDeviceConf ForeignDevice { get; set; }

        public bool IsBbmd { get; set; }

        public bool IsFd { get; set; }

        #endregion

        /// <summary>
        /// Clone this instance.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies references, so the nested configurations and the local
            // address are replaced below with their own clones to keep the copy independent.
            var clone = MemberwiseClone() as Bipv4DlConf;
            if (clone == null)
            {
                throw new ArgumentNullException("Property is null");
            }
            var bbmd = Bbmd;
            if (bbmd != null)
            {
                var bbmdClone = bbmd.Clone() as BbmdConf;
                clone.Bbmd = bbmdClone;
            }
            var foreignDevice = ForeignDevice;
            if (foreignDevice != null)
            {
                var fdClone = foreignDevice.Clone() as ForeignDeviceConf;
                clone.ForeignDevice = fdClone;
            }
            // A null local address stays null in the copy.
            var address = LocalAddress;
            if (address == null)
            {
                return clone;
            }
            var addressClone = address.Clone() as Address;
            clone.LocalAddress = addressClone;
            return clone;
        }

        /// <summary>
        /// Equals the specified obj.
        /// </summary>
        /// <param name="obj">Object.</param>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Exact type match, so an instance of a derived type never equals a plain Bipv4DlConf,
            // even with identical settings.
            return obj.GetType() == GetType() && Equals((Bipv4DlConf) obj);
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = base.GetHashCode();
            // Multiplying by 397 may overflow; unchecked lets it wrap instead of throwing.
            unchecked
            {
                // Null members contribute 0, so two instances with null Bbmd and ForeignDevice
                // hash alike when the flags and base hash agree.
                hashCode = (hashCode*397) ^ (Bbmd != null ? Bbmd.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ForeignDevice != null ? ForeignDevice.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ IsBbmd.GetHashCode();
                hashCode = (hashCode*397) ^ IsFd.GetHashCode();
                return hashCode;
            }
        }

        #region Private Members

        /// <summary>
        /// Equals the specified dlConf.
        /// </summary>
        /// <param name="dlConf">Conf.</param>
        private bool Equals(Bipv4DlConf dlConf)
        {
            var bdmdConf = Bbmd;
            if (bdmdConf != null && !bdmdConf.Equals(dlConf.Bbmd))
            {
                return false;
            }
            var foreignDevice = ForeignDevice;
            if (foreignDevice != null && !foreignDevice.Equals(dlConf.ForeignDevice))
            {
                return false;
            }
            return base.Equals(dlConf) && IsBbmd == dlConf.IsBbmd && IsFd == dlConf.IsFd;

        }

        /// <summary>
        /// Sets the default values.
        /// </summary>
        private void SetDefaultValues(Address localAddress)
        {
            // Every field is reset here, so each constructor starts from the same state: IPv4, the
            // fixed default port id, enabled, disconnected, neither BBMD nor foreign device.
            ProtocolType = Protocol.Ipv4;
            LocalAddress = localAddress;
            Port = new BACnet_Unsigned8(DEFAULT_PORT_ID);
            Bbmd = null;
            ForeignDevice = null;
            IsBbmd = false;
            IsFd = false;
            IsEnabled = true;
            Status = PortStatus.Disconnected;
        }

        #endregion
    }
}
