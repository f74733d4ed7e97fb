/*
 * Fixed uint group-category numbers.
 */
namespace Siemens.SelvoLor.SDUDefinitions.BADefs
{
    public static class GroupCategoryConstants
    {
        public const uint RCtlGroupCategory = 28334095;
        public const uint ROpUnCtlGroupCategory = 28334108;
        public const uint CetRCtlGroupCategory = 28334113;
        /// <summary>
        /// 0xF4240 is 1,000,000, smaller than each of the three category values above it.
        /// </summary>
        public const uint LastUserDefinedGroupCategory = 0xF4240;
    }
}
