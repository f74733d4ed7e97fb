/*
 * Models the GetAlarmSummary request as a Sequence with no fields: its type descriptor registers
 * nothing, so the EnumChoice enum is empty and the class has no field accessors.
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    /// <summary>
    /// GetAlarmSummary-Request: the request has no parameters.
    /// </summary>
    public class BACnet_GetAlarmSummaryRequest : Sequence
    {
        /// <summary>
        /// Shared descriptor used by the public constructor; NewObjectASN1 on it builds instances
        /// of this class.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("GetAlarmSummary-Request");

        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_GetAlarmSummaryRequest(this);
            }
        }

        /// <summary>
        /// Positions of the AddField calls above.
        /// </summary>
        public enum EnumChoice : uint
        {

        }

        public BACnet_GetAlarmSummaryRequest() : this(AsnType) { }
        protected BACnet_GetAlarmSummaryRequest(TypeASN1 aTypeASN1) : base(aTypeASN1) { }

    }
}
