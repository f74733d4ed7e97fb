/*
 * Wraps the BACnetSegmentation enumeration, four values from segmented-both (0) to no-segmentation
 * (3), as a BACnet_Enumerated value. It uses the same descriptor, constructor chain and typed get
 * and set as the security enumeration wrappers.
 */
using System;

namespace BACnetDataModel
{
    public class BACnet_Segmentation : BACnet_Enumerated
    {
        #region DataType

        //BACnet DataType which can be sent by ASN.1 (sequence)
        new public class TypeASN1 : BACnet_Enumerated.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Each name must stay paired with the enum member of the same number; for example
                // "segmented-receive" is registered as 2.
                AddValue("segmented-both", (uint)EnumChoice.SegmentedBoth);
                AddValue("segmented-transmit", (uint)EnumChoice.SegmentedTransmit);
                AddValue("segmented-receive", (uint)EnumChoice.SegmentedReceive);
                AddValue("no-segmentation", (uint)EnumChoice.NoSegmentation);
            }

            override public ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Segmentation(this);
            }
        }
        #endregion

        #region EnumChoice 

        public enum EnumChoice : uint
        {
            SegmentedBoth = 0,
            SegmentedTransmit = 1,
            SegmentedReceive = 2,
            NoSegmentation = 3
        }
        #endregion

        #region Constructor

        public readonly static TypeASN1 AsnType = new TypeASN1("BACnetSegmentation");

        public BACnet_Segmentation() : this(AsnType) { }

        /// <summary>
        /// Runs this() first so the AsnType descriptor is in place before SetValue stores the
        /// argument.
        /// </summary>
        public BACnet_Segmentation(Object aObject) : this()
        {
            SetValue(aObject);
        }

        //Overidable constructor
        protected BACnet_Segmentation(TypeASN1 aTypeASN1) : base(aTypeASN1) { }
        #endregion

        #region Methods

        /// <summary>
        /// A stored 3 comes back as NoSegmentation, and null comes back when GetUInt32Value yields
        /// null.
        /// </summary>
        public Nullable<EnumChoice> GetEnumValue()
        {
            Nullable<UInt32> enumValueInt = GetUInt32Value();
            if (enumValueInt == null) return null;
            else return (EnumChoice)enumValueInt;
        }

        public override void SetValue(object aObject)
        {
            if (aObject is EnumChoice)
            {
                EnumChoice val = (EnumChoice)aObject;
                SetValue((uint)val);
            }
            else
                base.SetValue(aObject);
        }

        #endregion
    }
}
