/*
 * Models a RemoveListElement request as a four-field sequence, tagged 0 to 3: the object
 * identifier, the property identifier, an optional array index and the list of elements to remove.
 * The static AsnType registers these fields in that order. Each typed getter and setter turns its
 * EnumChoice number into the field index handed to the base sequence. The list is held as
 * BACnet_Any, so this class fixes no element type for it.
 */
using BACnetLogger;
using System;
using System.ComponentModel;
using System.Linq;

namespace BACnetDataModel
{
    public class BACnet_RemoveListElementRequest : Sequence
    {
        /// <summary>
        /// Values follow the AddField order and equal the tags passed there. PropertyArrayIndex, at
        /// 2, is the only optional entry.
        /// </summary>
        public enum EnumChoice : uint
        {
            ObjectIdentifier = 0,
            PropertyIdentifier = 1,
            PropertyArrayIndex = 2,
            ListOfElements = 3
        }
        public static readonly BACnet_RemoveListElementRequest.TypeASN1 AsnType = new BACnet_RemoveListElementRequest.TypeASN1("RemoveListElement-Request");
        public class TypeASN1 :Sequence.TypeASN1
        {
	        public TypeASN1(string aClassName)
	        :base(aClassName)
	        {
		        AddField("objectIdentifier", 0, BACnet_ObjectIdentifier.AsnType, false);
		        AddField("propertyIdentifier", 1, BACnet_PropertyIdentifier.AsnType, false);
		        // The true flag marks the array index as optional, matching BACnetOptional(true)
		        // and the starred DisplayName on the PropertyArrayIndex property. The other three
		        // fields pass false.
		        AddField("propertyArrayIndex", 2, BACnet_Unsigned.AsnType, true);
		        // Declared as BACnet_Any, so this class places no type on the list contents;
		        // whatever checks apply come from BACnet_Any itself.
		        AddField("listOfElements", 3, BACnet_Any.AsnType, false);
	        }

	        override public ObjectASN1 NewObjectASN1()
	        {
		        return new BACnet_RemoveListElementRequest(this);
	        }
        }

        /// <summary>
        /// The only public constructor takes no field values. An instance is filled after
        /// construction through the properties or the SetBACnet methods.
        /// </summary>
        public BACnet_RemoveListElementRequest()
        :this(AsnType)
        {
        }
        
        protected BACnet_RemoveListElementRequest(TypeASN1 aTypeASN1)
        :base(aTypeASN1)
        {
        }

        [
            BACnetLabel("objectIdentifier"),
            BACnetTag(0),
            PropertyOrder(0),
            Description("BACnet Type = BACnet_ObjectIdentifier"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_ObjectIdentifier ObjectIdentifier
        {
            get
            {
		        return GetBACnetObjectIdentifier();
            }
            set
            {
		        SetBACnetObjectIdentifier(value);
            }
        }

        [
            BACnetLabel("propertyIdentifier"),
            BACnetTag(1),
            PropertyOrder(1),
            Description("BACnet Type = BACnet_PropertyIdentifier"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_PropertyIdentifier PropertyIdentifier
        {
            get
            {
		        return GetBACnetPropertyIdentifier();
            }
            set
            {
		        SetBACnetPropertyIdentifier(value);
            }
        }

        /// <summary>
        /// This is the one property marked optional. The asterisk in its DisplayName is what sets
        /// it apart from the three required fields when names are shown.
        /// </summary>
        [
            BACnetLabel("propertyArrayIndex"),
            BACnetTag(2),
            BACnetOptional(true),
            DisplayName("PropertyArrayIndex*"),
            PropertyOrder(2),
            Description("BACnet Type = BACnet_Unsigned"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Unsigned PropertyArrayIndex
        {
            get
            {
		        return GetBACnetPropertyArrayIndex();
            }
            set
            {
		        SetBACnetPropertyArrayIndex(value);
            }
        }

        [
            BACnetLabel("listOfElements"),
            BACnetTag(3),
            PropertyOrder(3),
            Description("BACnet Type = BACnet_Any"),
            RefreshProperties(RefreshProperties.All)
        ]
        public BACnet_Any ListOfElements
        {
            get
            {
		        return GetBACnetListOfElements();
            }
            set
            {
		        SetBACnetListOfElements(value);
            }
        }

        /// <summary>
        /// Getters are in alphabetical order, not field order. ListOfElements is index 3, and the
        /// cast needs a BACnet_Any or null in that slot.
        /// </summary>
        public BACnet_Any GetBACnetListOfElements()
        {
	        return (BACnet_Any) GetIndexValue(EnumChoice.ListOfElements);
        }
        public BACnet_ObjectIdentifier GetBACnetObjectIdentifier()
        {
	        return (BACnet_ObjectIdentifier) GetIndexValue(EnumChoice.ObjectIdentifier);
        }
        public BACnet_Unsigned GetBACnetPropertyArrayIndex()
        {
	        return (BACnet_Unsigned) GetIndexValue(EnumChoice.PropertyArrayIndex);
        }
        public BACnet_PropertyIdentifier GetBACnetPropertyIdentifier()
        {
	        return (BACnet_PropertyIdentifier) GetIndexValue(EnumChoice.PropertyIdentifier);
        }

        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
	        return InternalGetIndexValue((int)aIndex);
        }

        public void SetBACnetListOfElements(object aValue)
        {
	        SetIndexValue(EnumChoice.ListOfElements, aValue);
        }
        public void SetBACnetObjectIdentifier(object aValue)
        {
	        SetIndexValue(EnumChoice.ObjectIdentifier, aValue);
        }
        public void SetBACnetPropertyArrayIndex(object aValue)
        {
	        SetIndexValue(EnumChoice.PropertyArrayIndex, aValue);
        }
        public void SetBACnetPropertyIdentifier(object aValue)
        {
	        SetIndexValue(EnumChoice.PropertyIdentifier, aValue);
        }

        /// <summary>
        /// All four setters end here. The value is passed to SetValue of the field object at that
        /// index instead of replacing the object, so what is accepted depends on that field's type;
        /// for example, index 2 is BACnet_Unsigned.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
	        InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }
}
