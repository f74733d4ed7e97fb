using System.ComponentModel;

using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_OptionalReal : Choice
    {
        // begin generated changes, do not edit changes after this line
        public BACnet_OptionalReal() : this(AsnType) { }
        protected BACnet_OptionalReal(BACnet_OptionalReal.TypeASN1 aTypeASN1) : base(aTypeASN1) { }

        public ObjectASN1 GetIndexValue(BACnet_OptionalReal.EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, false);
        }

        public ObjectASN1 SetIndexValue(BACnet_OptionalReal.EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)aIndex, true);
        }

        public void SetIndexValue(BACnet_OptionalReal.EnumChoice aIndex, object aValue)
        {
            SetIndexValue((int)aIndex, aValue);
        }

        [BACnetLabel("null")]
        [Description("BACnet Type = " + nameof(BACnet_Null))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Null Null
        {
            get
            {
                return (BACnet_Null)GetBACnetNull();
            }
            set
            {
                SetBACnetNull(value);
            }
        }

        public BACnet_Null GetBACnetNull()
        {
            return (BACnet_Null)GetIndexValue(BACnet_OptionalReal.EnumChoice.Null);
        }

        public BACnet_Null SetBACnetNull()
        {
            return (BACnet_Null)SetIndexValue(BACnet_OptionalReal.EnumChoice.Null);
        }

        public void SetBACnetNull(object aValue)
        {
            SetIndexValue(BACnet_OptionalReal.EnumChoice.Null, aValue);
        }

        [BACnetLabel("real")]
        [Description("BACnet Type = " + nameof(BACnet_Real))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real Real
        {
            get
            {
                return (BACnet_Real)GetBACnetReal();
            }
            set
            {
                SetBACnetReal(value);
            }
        }

        public BACnet_Real GetBACnetReal()
        {
            return (BACnet_Real)GetIndexValue(BACnet_OptionalReal.EnumChoice.Real);
        }

        public BACnet_Real SetBACnetReal()
        {
            return (BACnet_Real)SetIndexValue(BACnet_OptionalReal.EnumChoice.Real);
        }

        public void SetBACnetReal(object aValue)
        {
            SetIndexValue(BACnet_OptionalReal.EnumChoice.Real, aValue);
        }

        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("null", null, BACnet_Null.AsnType);
                AddField("real", null, BACnet_Real.AsnType);
            }

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_OptionalReal(this);
            }
        }

        public static readonly TypeASN1 AsnType = new BACnet_OptionalReal.TypeASN1("BACnetOptionalReal");

        public enum EnumChoice : uint
        {
            Null = 0,
            Real = 1
        }
        // end generated changes, do not edit changes before this line
    }
}
