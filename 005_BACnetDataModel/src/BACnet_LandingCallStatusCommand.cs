/*
 * Models a BACnet choice whose alternative is either a lift car direction (context tag 1) or a
 * destination floor number (tag 2). The shared AsnType registers both alternatives in order, and
 * EnumChoice numbers them by that position. Reads call InternalGetSetIndexValue with false. The
 * parameterless SetBACnet methods pass true and return the alternative's object with its own type.
 * SetIndexValue with a value hands the int position to the Choice base.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_LandingCallStatusCommand : Choice
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLandingCallStatus.command");
        public class TypeASN1 : Choice.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("Direction", 1, BACnet_LiftCarDirection.AsnType);
                AddField("Destination", 2, BACnet_Unsigned8.AsnType);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LandingCallStatusCommand(this);
            }
        }
        /// <summary>
        /// Direction is 0 and Destination is 1, following the AddField order; the context tags 1
        /// and 2 are not these indexes.
        /// </summary>
        public enum EnumChoice : uint
        {
            Direction,
            Destination,
        }
        public BACnet_LandingCallStatusCommand() : this(AsnType)
        {
        }
        protected BACnet_LandingCallStatusCommand(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        
        [BACnetLabel("Destination")]
        [BACnetTag(2)]
        [Description("BACnet Type = BACnet_Unsigned8")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Unsigned8 Destination
        {
            get
            {
                return GetBACnetDestination();
            }
            set
            {
                SetBACnetDestination((object)value);
            }	
        }
        
        [BACnetLabel("Direction")]
        [BACnetTag(1)]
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
                SetBACnetDirection((object)value);
            }	
        }
        public BACnet_Unsigned8 GetBACnetDestination()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.Destination);
        }
        public BACnet_LiftCarDirection GetBACnetDirection()
        {
            return (BACnet_LiftCarDirection)GetIndexValue(EnumChoice.Direction);
        }
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            // The false flag is the only difference from SetIndexValue(EnumChoice) below, which
            // passes true.
            return InternalGetSetIndexValue((int?)aIndex, false);
        }
        /// <summary>
        /// Returns the object that SetIndexValue gives for the Destination position, cast to
        /// BACnet_Unsigned8; an object of any other type throws InvalidCastException.
        /// </summary>
        public BACnet_Unsigned8 SetBACnetDestination()
        {
            return (BACnet_Unsigned8)SetIndexValue(EnumChoice.Destination);
        }
        public void SetBACnetDestination(object aValue)
        {
            SetIndexValue(EnumChoice.Destination, aValue);
        }
        public BACnet_LiftCarDirection SetBACnetDirection()
        {
            return (BACnet_LiftCarDirection)SetIndexValue(EnumChoice.Direction);
        }
        public void SetBACnetDirection(object aValue)
        {
            SetIndexValue(EnumChoice.Direction, aValue);
        }
        public ObjectASN1 SetIndexValue(EnumChoice aIndex)
        {
            return InternalGetSetIndexValue((int?)aIndex, true);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Casts the enum to int and calls the base Choice overload that takes a numeric
            // position, so Destination becomes 1.
            base.SetIndexValue((int)aIndex, aValue);
        }
    }
}
