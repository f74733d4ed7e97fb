/*
 * Keeps a public list of BACnet_FdtElement entries, empty at construction, beside an optional
 * MaxEntriesFdt limit that the constructor copies from its argument, null included.
 */
namespace BACnetLpdu.BIPV4
{
    #region

    using System.Collections.Generic;

    #endregion

    public class BACnet_FdtTable
    {
        public List<BACnet_FdtElement> EntriesFdt = new List<BACnet_FdtElement>();

        public BACnet_FdtTable(uint? maxEntriesFdt)
        {
            this.MaxEntriesFdt = maxEntriesFdt;
        }

        public uint? MaxEntriesFdt { get; set; }

        private BACnet_LpduBipServiceImpl ServiceLpdu { get; set; }
    }
}
