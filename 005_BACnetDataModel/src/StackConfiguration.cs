using System;
using System.Collections.Generic;

namespace BACnetDataModel
{
    /// <summary>
    /// Parameters of one BACnet stack: the data-link ports (DlConf), the application layer
    /// (ApduConf) and the network layer (NlConf). AbstractLocalDevice.SetConfiguration hands it
    /// down through the APDU, NPDU and LPDU services.
    /// </summary>
    public class StackConfiguration : ICloneable
    {
        /// <summary>
        /// A stack with one BACnet/IP port on the given local address and default APDU and
        /// network layer settings.
        /// </summary>
        public StackConfiguration(Address localAddress)
            : this(new List<BACnet_DataLink> { new Bipv4DlConf(localAddress) }, new ApduConf())
        {
        }

        public StackConfiguration(List<BACnet_DataLink> dlConf, ApduConf apduConf)
        {
            this.DlConf = dlConf ?? new List<BACnet_DataLink>();
            this.ApduConf = apduConf;
            this.NlConf = new NlConf();
        }

        public ApduConf ApduConf { get; set; }

        public List<BACnet_DataLink> DlConf { get; set; }

        public NlConf NlConf { get; set; }

        /// <summary>
        /// Deep copy: every port entry, ApduConf and NlConf that can be cloned is cloned.
        /// </summary>
        public object Clone()
        {
            StackConfiguration lVal = (this.MemberwiseClone() as StackConfiguration);
            lVal.DlConf = new List<BACnet_DataLink>();
            if (this.DlConf != null)
            {
                foreach (BACnet_DataLink dl in this.DlConf)
                {
                    ICloneable cloneable = dl as ICloneable;
                    lVal.DlConf.Add(cloneable != null ? (BACnet_DataLink)cloneable.Clone() : dl);
                }
            }
            if (this.ApduConf != null)
                lVal.ApduConf = (ApduConf)this.ApduConf.Clone();
            if (this.NlConf != null)
                lVal.NlConf = (NlConf)this.NlConf.Clone();
            return lVal;
        }
    }
}
