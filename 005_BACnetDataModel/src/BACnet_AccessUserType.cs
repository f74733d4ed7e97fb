/*
 * Models the access-user type as an enumerated value with three named members: asset, group and
 * person. The descriptor maps these names to 0, 1 and 2. GetEnumValue and the SetValue override
 * convert between EnumChoice members and the stored number.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessUserType
    ///       Enumerated {
    ///           asset     (0),
    ///           group     (1),
    ///           person    (2)
    ///       }
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessUserType : BACnet_Enumerated
    {
        /// <summary>
        /// These values must equal the numbers in the AddValue calls below, since conversion goes
        /// by number alone.
        /// </summary>
        public enum EnumChoice : uint
        {
            Asset = 0,
            Group = 1,
            Person = 2
        }

        #region Public Methods
        /// <summary>
        /// Null when nothing is stored. Otherwise the number is cast without a member check, so 2
        /// gives Person and 7 gives (EnumChoice)7.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? lValue = GetUInt32Value();

            return (lValue == null ? null : (EnumChoice?)lValue);
        }

        /// <summary>
        /// An EnumChoice member is passed on as its number, so Group becomes 1. Any other input
        /// goes to the base handling.
        /// </summary>
        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice lObject = (EnumChoice)aObject;

                SetValue((uint)lObject);
            }
            else
                base.SetValue(aObject);
        }
        #region TypeASN1
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessUserType");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Schema names paired with the EnumChoice numbers.
                AddValue("asset", 0);
                AddValue("group", 1);
                AddValue("person", 2);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessUserType(this);
            }
        }
        #endregion
        #endregion

        #region Constructors Methods

        public BACnet_AccessUserType()
            : this(AsnType)
        {

        }

        /// <summary>
        /// this() sets the descriptor before SetValue handles aObject.
        /// </summary>
        public BACnet_AccessUserType(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AccessUserType(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #endregion
    }
}
