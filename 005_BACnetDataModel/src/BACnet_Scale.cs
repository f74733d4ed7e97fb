/*
 * Models the BACnet scale choice, which holds either a real value (tag 0) or an integer value (tag
 * 1). Each property's getter and setter goes through a typed Get/Set method, which turns the enum
 * member into an int index for the Choice base. The ComponentModel attributes describe each
 * alternative for property displays. A SetBACnet call with no arguments asks the base to create
 * and return that alternative, while the overload with a value hands the value to the base setter.
 */
using System;
using System.Linq;
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_Scale : Choice
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetScale");

        public BACnet_Scale()
            : this(AsnType)
        {
        }

        protected BACnet_Scale(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        [BACnetLabel("FloatScale")]
        [BACnetTag(0)]
        [Description("BACnet Type = BACnet_Real")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Real FloatScale
        {
            get
            {
                return GetBACnetFloatScale();
            }
            set
            {
                SetBACnetFloatScale(value);
            }
        }

        [BACnetLabel("IntegerScale")]
        [BACnetTag(1)]
        [Description("BACnet Type = BACnet_Integer")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Integer IntegerScale
        {
            get
            {
                return GetBACnetIntegerScale();
            }
            set
            {
                SetBACnetIntegerScale(value);
            }
        }

        public BACnet_Real GetBACnetFloatScale()
        {
            return (BACnet_Real)GetIndexValue(EnumChoice.FloatScale);
        }

        public BACnet_Integer GetBACnetIntegerScale()
        {
            return (BACnet_Integer)GetIndexValue(EnumChoice.IntegerScale);
        }

        /// <summary>
        /// Passes false to InternalGetSetIndexValue for a plain read. SetIndexValue(EnumChoice)
        /// passes true for the same index.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)(uint)aIndex, false);
        }

        /// <summary>
        /// Returns what the base produces for index 0 with the create flag set, cast to the real
        /// type.
        /// </summary>
        public BACnet_Real SetBACnetFloatScale()
        {
            return (BACnet_Real)SetIndexValue(EnumChoice.FloatScale);
        }

        public void SetBACnetFloatScale(object aValue)
        {
            SetIndexValue(EnumChoice.FloatScale, aValue);
        }

        public BACnet_Integer SetBACnetIntegerScale()
        {
            return (BACnet_Integer)SetIndexValue(EnumChoice.IntegerScale);
        }

        public void SetBACnetIntegerScale(object aValue)
        {
            SetIndexValue(EnumChoice.IntegerScale, aValue);
        }

        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int)(uint)aIndex, true);
        }

        /// <summary>
        /// Hides the base SetIndexValue by name so callers can pass an EnumChoice. The cast to uint
        /// and then to int maps FloatScale to 0 and IntegerScale to 1.
        /// </summary>
        public new void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            base.SetIndexValue((int)(uint)aIndex, aValue);
        }

        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Field numbers match the enum values and the BACnetTag attributes on the
                // properties: 0 for the real and 1 for the integer. Each field is paired with its
                // element type's shared AsnType.
                AddField("FloatScale", (uint)EnumChoice.FloatScale, BACnet_Real.AsnType);
                AddField("IntegerScale", (uint)EnumChoice.IntegerScale, BACnet_Integer.AsnType);
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_Scale(this);
            }
        }

        // EnumChoice
        //---------------------------------
        public enum EnumChoice : uint
        {
            FloatScale = 0,
            IntegerScale = 1,
        }
    }
}
