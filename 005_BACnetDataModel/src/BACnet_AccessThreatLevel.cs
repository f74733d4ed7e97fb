/*
 * Models an access threat level as an unsigned value limited to 0..100. The shared descriptor
 * records the bounds, and the constructors bind instances to it.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessThreatLevel
    ///      Unsigned (0..100)
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessThreatLevel : BACnet_Unsigned
    {
        #region Constructors Methods

        public BACnet_AccessThreatLevel()
            : this(AsnType)
        {

        }

        /// <summary>
        /// Runs the parameterless constructor first, so SetValue sees the bounded descriptor.
        /// </summary>
        public BACnet_AccessThreatLevel(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AccessThreatLevel(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #endregion

        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessThreatLevel");
        public class TypeASN1 : BACnet_Unsigned.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Bounds 0 and 100 from the summary, stored once on the shared descriptor.
                SetMinValue(0);
                SetMaxValue(100);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // The factory gives new instances this same bounded descriptor.
                return new BACnet_AccessThreatLevel(this);
            }
        }
        #endregion
    }
}
