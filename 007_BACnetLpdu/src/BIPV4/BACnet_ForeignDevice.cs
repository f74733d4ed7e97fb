/*
 * Holds one foreign device's registration settings: the target BBMD address, time-to-live, retry
 * count and registration timeout, plus two timeout callbacks bound to the owning service's
 * FdTtlTimeout and FdRetryTimeout. The constructor captures the callbacks first, then copies the
 * caller's values through SetFdValues, overwriting the field defaults.
 */
using BACnetDataModel;

namespace BACnetLpdu.BIPV4
{
    internal class BACnet_ForeignDevice
    {
        public readonly uint? MaxRetryFd = 65535;
        public readonly TimeoutCallback FdTtlTimeoutCallback;
        public readonly TimeoutCallback FdRetryTimeoutCallback;

        public ushort FdTimeoutDuration = 30;
        public uint? RetryFd = 3;
        public BACnet_OctetString RemoteBbmd;
        public BACnet_OctetString TargetBbmd;

        public BACnet_ForeignDevice(BACnet_LpduBipServiceImpl aServiceLpdu, BACnet_OctetString aTargetBbmd, uint ttl,
            uint retries, uint registrationtimeout)
        {
            ServiceLpdu = aServiceLpdu;
            FdTtlTimeoutCallback = ServiceLpdu.FdTtlTimeout;
            FdRetryTimeoutCallback =ServiceLpdu.FdRetryTimeout;
            SetFdValues(aTargetBbmd,ttl, retries, registrationtimeout);
        }

        public uint FdTtl { get; set; }
        private BACnet_LpduBipServiceImpl ServiceLpdu { get; set; }

        private void SetFdValues(BACnet_OctetString bbmdAddress, uint ttl, uint retries, uint registrationtimeout)
        {
            TargetBbmd = bbmdAddress;
            // Integer division truncates, so a ttl of 30500 stores 30 and any ttl below 1000
            // stores 0.
            FdTtl = ttl/1000;
            RetryFd = retries;
            // The cast keeps only the low 16 bits, so 70000 becomes 4464.
            FdTimeoutDuration = (ushort) registrationtimeout;
        }

        #region equals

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

            // The exact type match keeps a subclass instance from equalling a base instance before
            // the private overload runs.
            return obj.GetType() == GetType() && Equals((BACnet_ForeignDevice) obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 0;
            // The hash mixes only FdTtl and ServiceLpdu, a subset of the fields Equals compares,
            // so equal devices still hash alike.
            hashCode = (hashCode*397) ^ FdTtl.GetHashCode();
            hashCode = (hashCode*397) ^ ServiceLpdu.GetHashCode();
            return hashCode;

        }

        private bool Equals(BACnet_ForeignDevice foreignDevice)
        {
            if (foreignDevice == null)
            {
                return false;
            }

            // The object casts compare TargetBbmd by reference, so distinct octet strings with the
            // same content make the devices unequal.
            return FdTtl == foreignDevice.FdTtl && ServiceLpdu == foreignDevice.ServiceLpdu
                   && (object) TargetBbmd == (object) foreignDevice.TargetBbmd
                   && RetryFd == foreignDevice.RetryFd && FdTimeoutDuration == foreignDevice.FdTimeoutDuration;
        }

        #endregion
    }
}
