/*
 * Models the location-specifier choice of an access rule as an enumerated value with two named
 * members. The descriptor maps the names "specified" and "all" to 0 and 1. The typed accessors
 * turn EnumChoice members into stored numbers and back.
 */
using System.Linq;

namespace BACnetDataModel
{
    /// <summary>
    /// BACnetAccessRule.locationSpecifier
    ///      Enumerated {
    ///                   specified  (0),
    ///                   all        (1)
    ///               }
    ///   Extracted from standard 135_2012, [133]
    /// </summary>
    public class BACnet_AccessRuleLocationSpecifier : BACnet_Enumerated
    {
        /// <summary>
        /// Numbers must equal those passed to AddValue below, because GetEnumValue and SetValue
        /// convert by number alone.
        /// </summary>
        public enum EnumChoice : uint
        {
            Specified = 0,
            All = 1
        }

        #region Public Methods
        /// <summary>
        /// Returns null when no number is stored. Otherwise the number is cast without checking
        /// that it names a member; for example, 1 gives All.
        /// </summary>
        public EnumChoice? GetEnumValue()
        {
            uint? lValue = GetUInt32Value();

            return (lValue == null ? null : (EnumChoice?)lValue);
        }

        /// <summary>
        /// An EnumChoice member is converted to its number first, so All is passed on as 1. Any
        /// other input goes to the base handling unchanged.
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
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAccessRule.locationSpecifier");
        public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Registers the schema names against the same numbers as EnumChoice.
                AddValue("specified", 0);
                AddValue("all", 1);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AccessRuleLocationSpecifier(this);
            }
        }
        #endregion
        #endregion

        #region Constructors Methods

        public BACnet_AccessRuleLocationSpecifier()
            : this(AsnType)
        {

        }

        /// <summary>
        /// Chaining to this() binds the descriptor before SetValue converts aObject.
        /// </summary>
        public BACnet_AccessRuleLocationSpecifier(object aObject)
            : this()
        {
            SetValue(aObject);
        }

        protected BACnet_AccessRuleLocationSpecifier(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {

        }

        #endregion
    }
}
