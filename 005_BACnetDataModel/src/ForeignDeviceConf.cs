/*
 * Holds the settings for registering as a foreign device through a BBMD address: the address, a
 * time to live, a retry count and a registration timeout. Copies clone the address as well, and
 * equality and hashing cover all four values.
 */
using System;
using BACnetLogger;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class ForeignDeviceConf : IDataTypeObject, ICloneable
    {
        public ForeignDeviceConf(Address bbmdIpAddress, uint timeToLive, uint retries, uint registrationTimeout)
        {
            BbmdIpAddress = bbmdIpAddress;
            TimeToLive = timeToLive;
            Retries = retries;
            RegistrationTimeout = registrationTimeout;
        }

        /// <summary>
        /// Shorthand constructor that fills in a time to live of 1800000, three retries and a
        /// registration timeout of 3000 for the given address.
        /// </summary>
        public ForeignDeviceConf(Address bbmdIpAddress)
        {
            BbmdIpAddress = bbmdIpAddress;
            TimeToLive = 1800000u;
            Retries = 3u;
            RegistrationTimeout = 3000u;
        }

        public Address BbmdIpAddress { get; set; }
        public uint RegistrationTimeout { get; set; }
        public uint Retries { get; set; }
        public uint TimeToLive { get; set; }

        public object Clone()
        {
            // The memberwise copy carries the three uint settings, and the address is then
            // replaced with its own clone so the two objects don't share it.
            var retVal = MemberwiseClone() as ForeignDeviceConf;

            if (retVal == null)
                throw new ArgumentNullException("Property is null");

            var retValIp = BbmdIpAddress;

            // A missing address makes cloning throw ArgumentNullException instead of returning a
            // copy without one.
            if (retValIp == null)
                throw new ArgumentNullException("Property is null");

            var cloneIp = retValIp.Clone() as Address;

            retVal.BbmdIpAddress = cloneIp;

            return retVal;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a subclass instance never equals a base
            // instance.
            return obj.GetType() == GetType() && Equals((ForeignDeviceConf)obj);
        }

        private bool Equals(ForeignDeviceConf other)
        {
            // Expects a non-null BbmdIpAddress, since Equals is called on it directly.
            return BbmdIpAddress.Equals(other.BbmdIpAddress)
                   && RegistrationTimeout == other.RegistrationTimeout && Retries == other.Retries && TimeToLive == other.TimeToLive;
        }

        public override int GetHashCode()
        {
            // Unchecked lets the multiplications wrap on overflow, and casting a uint above
            // int.MaxValue gives a negative int instead of throwing.
            unchecked
            {
                int hashCode = BbmdIpAddress.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)RegistrationTimeout;
                hashCode = (hashCode * 397) ^ (int)Retries;
                hashCode = (hashCode * 397) ^ (int)TimeToLive;
                return hashCode;
            }
        }
    }
}
