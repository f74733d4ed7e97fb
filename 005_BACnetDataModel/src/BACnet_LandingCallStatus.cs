/*
 * Models a BACnet sequence of a floor number, a landing-call command and an optional floor text.
 * The TypeASN1 built into the shared AsnType lists the three fields in order. EnumChoice numbers
 * the fields by that same position, so each typed getter and setter reaches its field by index
 * through InternalGetIndexValue. The properties expose those fields to a property grid:
 * PropertyOrder sets the display order, and RefreshProperties.All makes the grid reread every
 * property after an edit.
 */
using System;
using System.ComponentModel;
using BACnetLogger;

namespace BACnetDataModel
{
    public class BACnet_LandingCallStatus : Sequence
    {
        public static readonly TypeASN1 AsnType = new TypeASN1("BACnetLandingCallStatus");
        public class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                AddField("FloorNumber", 0, BACnet_Unsigned8.AsnType, false);
                // A null tag leaves the command choice untagged here, unlike FloorNumber (tag 0)
                // and FloorText (tag 3); only FloorText ends with true, making it the one optional
                // field.
                AddField("Command", null, BACnet_LandingCallStatusCommand.AsnType, false);
                AddField("FloorText", 3, BACnet_CharacterString.AsnType, true);
            }
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_LandingCallStatus(this);
            }
        }
        /// <summary>
        /// Member order must match the AddField order above, so FloorNumber is 0, Command 1 and
        /// FloorText 2. These values are positions, not context tags.
        /// </summary>
        public enum EnumChoice : uint
        {
            FloorNumber,
            Command,
            FloorText,
        }
        public BACnet_LandingCallStatus() : this(AsnType)
        {
        }
        protected BACnet_LandingCallStatus(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }
        
        [PropertyOrder(1)]
        [BACnetLabel("Command")]
        [Description("BACnet Type = BACnet_LandingCallStatus_command")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_LandingCallStatusCommand Command
        {
            get
            {
                return GetBACnetCommand();
            }
            set
            {
                SetBACnetCommand(value);
            }	
        }
        
        [PropertyOrder(0)]
        [BACnetLabel("FloorNumber")]
        [BACnetTag(0)]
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
        
        /// <summary>
        /// Only this property has a display name with an asterisk, and it is the one optional
        /// field; BACnetLabel keeps the plain name.
        /// </summary>
        [DisplayName("FloorText*")]
        [PropertyOrder(2)]
        [BACnetLabel("FloorText")]
        [BACnetTag(3)]
        [BACnetOptional(true)]
        [Description("BACnet Type = BACnet_CharacterString")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString FloorText
        {
            get
            {
                return GetBACnetFloorText();
            }
            set
            {
                SetBACnetFloorText(value);
            }	
        }
        public BACnet_LandingCallStatusCommand GetBACnetCommand()
        {
            // The direct cast throws InvalidCastException if the field object at that index is not
            // a BACnet_LandingCallStatusCommand.
            return (BACnet_LandingCallStatusCommand)GetIndexValue(EnumChoice.Command);
        }
        public BACnet_Unsigned8 GetBACnetFloorNumber()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.FloorNumber);
        }
        public BACnet_CharacterString GetBACnetFloorText()
        {
            return (BACnet_CharacterString)GetIndexValue(EnumChoice.FloorText);
        }
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int?)aIndex);
        }
        public void SetBACnetCommand(object aValue)
        {
            SetIndexValue(EnumChoice.Command, aValue);
        }
        public void SetBACnetFloorNumber(object aValue)
        {
            SetIndexValue(EnumChoice.FloorNumber, aValue);
        }
        public void SetBACnetFloorText(object aValue)
        {
            SetIndexValue(EnumChoice.FloorText, aValue);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Looks up the field object at that position and passes the value to that object's own
            // SetValue, so the value goes into the existing field object and no new one is put in
            // its place.
            InternalGetIndexValue((int?)aIndex).SetValue(aValue);
        }
    }
}
