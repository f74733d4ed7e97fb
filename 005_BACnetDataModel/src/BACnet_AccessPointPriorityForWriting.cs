/*
 * Models the priority-for-writing property as an unsigned value limited to 1..16. The descriptor
 * records the bounds once, and the constructors bind each instance to it.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// ACCESS-POINT.priority-for-writing
    ///      Unsigned (1..16)
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessPointPriorityForWriting : BACnet_Unsigned
    {
        public BACnet_AccessPointPriorityForWriting()
            : this(AsnType)
        {

        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the instance has its descriptor before
        /// SetValue runs.
        /// </summary>
        public BACnet_AccessPointPriorityForWriting(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AccessPointPriorityForWriting(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("ACCESS-POINT.priority-for-writing");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // The bounds 1 and 16 are recorded on the shared descriptor and apply to every
                // instance built from it.
                SetMinValue(1);
                SetMaxValue(16);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessPointPriorityForWriting(this);
            }
        }
        #endregion
    }
}
