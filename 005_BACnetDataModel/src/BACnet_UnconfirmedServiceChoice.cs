/*
 * Maps the unconfirmed service choices, numbered 0 through 10, between a C# enum and the
 * enumerated descriptor's name table. The static descriptor registers each name with its number.
 * Instances store the number, GetEnumValue reads it back as the enum, and the SetValue override
 * turns enum input into its uint before handing it to the base class.
 */
using System;

namespace BACnetDataModel
{
    // BACnetUnconfirmedServiceChoice ::= ENUMERATED {
    //      i-Am (0),
    //     i-Have (1),
    //     unconfirmedCOVNotification (2),
    //     unconfirmedEventNotification (3),
    //     unconfirmedPrivateTransfer (4),
    //     unconfirmedTextMessage (5),
    //     timeSynchronization (6),
    //     who-Has (7),
    //     who-Is (8),
    //     utcTimeSynchronization (9),
    //     writeGroup (10)
    // }
    public class BACnet_UnconfirmedServiceChoice : BACnet_Enumerated
    {
        public enum EnumChoice : uint
        {
          IAm = 0,
          IHave = 1,
          UnconfirmedCovNotification = 2,
          UnconfirmedEventNotification = 3,
          UnconfirmedPrivateTransfer = 4,
          UnconfirmedTextMessage = 5,
          TimeSynchronization = 6,
          WhoHas = 7,
          WhoIs = 8,
          UtcTimeSynchronization = 9,
          WriteGroup = 10
        }
        public static readonly BACnet_UnconfirmedServiceChoice.TypeASN1 AsnType = new BACnet_UnconfirmedServiceChoice.TypeASN1("BACnetUnconfirmedServiceChoice");
        public  class TypeASN1 : BACnet_Enumerated.TypeASN1        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // These numbers must match EnumChoice one for one, because the enum and the stored
                // number are converted only by casting; for example, who-Is is 8 in both.
                AddValue("i-Am", 0u);
                AddValue("i-Have", 1u);
                AddValue("unconfirmedCOVNotification", 2u);
                AddValue("unconfirmedEventNotification", 3u);
                AddValue("unconfirmedPrivateTransfer", 4u);
                AddValue("unconfirmedTextMessage", 5u);
                AddValue("timeSynchronization", 6u);
                AddValue("who-Has", 7u);
                AddValue("who-Is", 8u);
                AddValue("utcTimeSynchronization", 9u);
                AddValue("writeGroup", 10u);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_UnconfirmedServiceChoice(this);
            }
        }
        #region basic constructors

        public BACnet_UnconfirmedServiceChoice() : this(AsnType)
        {
        }
        /// <summary>
        /// SetValue is virtual, so this call reaches the override below and accepts an EnumChoice
        /// as well as whatever the base class takes.
        /// </summary>
        public BACnet_UnconfirmedServiceChoice(object aObject) : this()
        {
            SetValue(aObject);
        }
        protected BACnet_UnconfirmedServiceChoice(BACnet_UnconfirmedServiceChoice.TypeASN1 aTypeASN1) : base((TypeASN1)aTypeASN1)
        {
        }
        #endregion

        #region Implementation of Get Enumeration  based on specific type
        /// <summary>
        /// Get content value of the Enum type
        /// </summary>
        /// <returns>Nullable EnumType</returns>
        public BACnet_UnconfirmedServiceChoice.EnumChoice? GetEnumValue()
        {
            // A null number gives null; otherwise the number is cast straight to the enum without
            // checking that it is a listed member.
            uint? vValue = GetUInt32Value();
            return vValue.HasValue ? (BACnet_UnconfirmedServiceChoice.EnumChoice?)vValue.GetValueOrDefault() : null;
        }
        #endregion
        #region Implementation of Set data based on specific aObject type
        /// <summary>
        /// Set new aValue to this instance.
        /// Also accept enumeration type
        /// </summary>
        /// <param name="aObject"></param>
        public override void SetValue(object aObject)
        {
            if (aObject is BACnet_UnconfirmedServiceChoice.EnumChoice)
            {
                BACnet_UnconfirmedServiceChoice.EnumChoice vValue = (BACnet_UnconfirmedServiceChoice.EnumChoice) aObject;
                // Casting to object binds this call to the same override. The boxed uint is not an
                // EnumChoice, so it takes the else branch; for example, WhoIs becomes 8u and goes
                // to base.SetValue.
                SetValue((object)(uint)vValue);
            }
            else base.SetValue(aObject);
        }
        #endregion

    }
}
