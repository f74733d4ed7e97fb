/*
 * Groups a public list of BACnet_BdtElement entries with an internal BACnet_FdtTable link and an
 * optional entry limit; the list starts empty, while Fdt and MaxEntriesBdt stay null until
 * assigned.
 */
namespace BACnetLpdu.BIPV4
{
    #region

    using System.Collections.Generic;

    #endregion

    public class BACnet_BdtTable
    {
        public List<BACnet_BdtElement> entriesBdt = new List<BACnet_BdtElement>();

        internal BACnet_FdtTable Fdt { get; set; }

        internal int? MaxEntriesBdt { get; set; }
    }
}
