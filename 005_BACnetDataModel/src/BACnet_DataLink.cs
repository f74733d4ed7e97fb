/*
 * Holds the settings and state of one data link, with value equality based on its port, local
 * address, protocol type, enabled flag and concealed flag.
 */
using BACnetDataModel.Stack.Lpdu;

namespace BACnetDataModel
{
    public class BACnet_DataLink : IDataTypeObject
    {
        public string DlName { get; set; }
        public bool IsEnabled { get; set; }
        public Address LocalAddress { get; set; }
        public DnetStatus DnetStatus { get; set; }
        public BACnet_Unsigned8 Port { get; set; }
        public Protocol ProtocolType { get; set; }
        public PortStatus Status { get; set; }
        public bool IsConcealed { get; set; }

        public override bool Equals(object obj)
        {
            // A null or an object of another type fails the cast and yields false.
            var compareValue = obj as BACnet_DataLink;
            if (compareValue == null)
            {
                return false;
            }
            // DnetStatus is also left out, so links that differ only in it compare equal.
            return compareValue.Port.Equals(Port) && compareValue.LocalAddress.Equals(LocalAddress)
                   && compareValue.ProtocolType.Equals(ProtocolType) && compareValue.IsEnabled.Equals(IsEnabled) &&
                   compareValue.IsConcealed.Equals(IsConcealed);
        }
        /// <summary>
        /// Status and DlName feed into neither the hash nor Equals, so two objects that are equal
        /// get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 0;
            // Starting from zero, each step multiplies the running value by 397 and XORs in the
            // next field's hash, so field order matters.
            hashCode = (hashCode * 397) ^ Port.GetHashCode();
            hashCode = (hashCode * 397) ^ IsConcealed.GetHashCode();
            hashCode = (hashCode * 397) ^ LocalAddress.GetHashCode();
            hashCode = (hashCode * 397) ^ ProtocolType.GetHashCode();
            hashCode = (hashCode * 397) ^ IsEnabled.GetHashCode();
            return hashCode;
        }  
    }
}
