/*
 * Describes one landing call as a Sequence of two fields: FloorNumber (BACnet_Unsigned8, number 0)
 * and Direction (BACnet_LiftCarDirection, number 1). The descriptor registers both with AddField
 * in that order. Each typed property goes through a GetBACnet and SetBACnet pair, which call the
 * EnumChoice overloads of GetIndexValue and SetIndexValue. Those overloads cast the enum to int
 * and reach the field objects through InternalGetIndexValue.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{ 
    public  class BACnet_AssignedLandingCallsLandingCallsElement : Sequence
    {
        #region ' Contructors '

        public BACnet_AssignedLandingCallsLandingCallsElement()
            : this(AsnType)
        {
        }

        protected BACnet_AssignedLandingCallsLandingCallsElement(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        #endregion

        #region ' Methods '

        #region index 0 Methods

   		/// <summary>
   		/// Casts the field at number 0 directly, so a differently typed value there throws
   		/// InvalidCastException.
   		/// </summary>
   		public BACnet_Unsigned8 GetBACnetFloorNumber()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.FloorNumber);
        }

        #endregion

        #region index 1 Methods

   		public BACnet_LiftCarDirection GetBACnetDirection()
        {
            return (BACnet_LiftCarDirection)GetIndexValue(EnumChoice.Direction);
        }

        #endregion

        /// <summary>
        /// Example: Direction casts to 1, so the call becomes InternalGetIndexValue(1).
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }

        #region index 0 Methods

        [BACnetLabelAttribute("FloorNumber")]
        [BACnetTagAttribute(0)]
    	[PropertyOrder(0)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 FloorNumber
        {
            get
            {
                return GetBACnetFloorNumber();
            }
            set
            {
                SetBACnetFloorNumber(value);
            }
        }
        public void SetBACnetFloorNumber(object aValue)
        {
            SetIndexValue(EnumChoice.FloorNumber, aValue);
        }

        #endregion

        #region index 1 Methods

        /// <summary>
        /// Tag 1 and PropertyOrder 1 keep Direction after FloorNumber in a property grid, and
        /// RefreshProperties.All requeries every property after a set.
        /// </summary>
        [BACnetLabelAttribute("Direction")]
        [BACnetTagAttribute(1)]
    	[PropertyOrder(1)]
        [Description("BACnet Type = BACnet_LiftCarDirection")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LiftCarDirection Direction
        {
            get
            {
                return GetBACnetDirection();
            }
            set
            {
                SetBACnetDirection(value);
            }
        }
        public void SetBACnetDirection(object aValue)
        {
            SetIndexValue(EnumChoice.Direction, aValue);
        }

        #endregion

        /// <summary>
        /// Writes into the existing field object by calling its SetValue rather than swapping it,
        /// so the property setters accept whatever that field's SetValue accepts.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }

        /// <summary>
        /// These values mirror the AddField numbers and BACnetTag attributes (0 and 1).
        /// </summary>
        public enum EnumChoice: uint
        {
            FloorNumber = 0,
            Direction = 1,
        }

        #endregion

        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetAssignedLandingCalls.landing-calls_element");

        #region ' TypeASN.1 class '

        public class TypeASN1 : Sequence.TypeASN1
        {
            #region ' Constructors '

            public TypeASN1(string aClassName)
                : base(aClassName)
            {
                // Fields are added in number order, 0 then 1, matching EnumChoice.
                AddField("FloorNumber", 0, BACnet_Unsigned8.AsnType, false);
                AddField("Direction", 1, BACnet_LiftCarDirection.AsnType, false);
            }

            #endregion

            #region ' Methods '

            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_AssignedLandingCallsLandingCallsElement(this);
            }

            #endregion
        }

        #endregion
    }
}
