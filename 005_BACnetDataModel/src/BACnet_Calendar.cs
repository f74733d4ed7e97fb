/*
 * Exposes a calendar object's four properties as typed C# properties annotated for a property
 * grid. The base class keeps each value under a BACnet_PropertyIdentifier choice through
 * GetIndexValue and SetIndexValue. Each property forwards to a public GetBACnet or SetBACnet
 * method, so both paths reach the same stored value. The nested TypeASN1 registers the same four
 * fields, and the static AsnType holds one instance of it named "CALENDAR".
 */
using System.ComponentModel;

namespace BACnetDataModel
{
    public class BACnet_Calendar : AbstractObject
    {
        /// <summary>
        /// Built when the class is initialized; its constructor reads each field type's static
        /// AsnType, which runs those types' static initializers first.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("CALENDAR");

        /// <summary>
        /// Protected, so only a derived type can create an instance, supplying the TypeASN1 handed
        /// to the base constructor.
        /// </summary>
        protected BACnet_Calendar(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {
        }

        /// <summary>
        /// Mandatory properties such as this one and PresentValue have no BACnetOptional attribute
        /// and no starred DisplayName; their AddField calls pass false.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("date-list")]
        [BACnetTag(23u)]
        [PropertyOrder(6)]
        [Description("BACnet Type = BACnet_CALENDAR_date_list")]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CalendarDateList DateList
        {
            get => GetBACnetDateList();
            set => SetBACnetDateList(value);
        }

        [Category("BACnet")]
        [BACnetLabel("description")]
        [BACnetTag(28u)]
        [BACnetOptional(true)]
        [DisplayName("Description*")]
        [PropertyOrder(4)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString Description
        {
            get => GetBACnetDescription();
            set => SetBACnetDescription(value);
        }

        [Category("BACnet")]
        [BACnetLabel("present-value")]
        [BACnetTag(85u)]
        [PropertyOrder(5)]
        [Description("BACnet Type = " + nameof(BACnet_Boolean))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_Boolean PresentValue
        {
            get => GetBACnetPresentValue();
            set => SetBACnetPresentValue(value);
        }

        [Category("BACnet")]
        [BACnetLabel("profile-name")]
        [BACnetTag(168u)]
        [BACnetOptional(true)]
        [DisplayName("ProfileName*")]
        [PropertyOrder(7)]
        [Description("BACnet Type = " + nameof(BACnet_CharacterString))]
        [RefreshProperties(RefreshProperties.All)]
        public BACnet_CharacterString ProfileName
        {
            get => GetBACnetProfileName();
            set => SetBACnetProfileName(value);
        }

        public BACnet_CalendarDateList GetBACnetDateList()
        {
            // Casts the stored value to the property's type; a stored value of an unrelated type
            // throws InvalidCastException here.
            return (BACnet_CalendarDateList) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DateList);
        }

        public BACnet_CharacterString GetBACnetDescription()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description);
        }

        public BACnet_Boolean GetBACnetPresentValue()
        {
            return (BACnet_Boolean) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue);
        }

        public BACnet_CharacterString GetBACnetProfileName()
        {
            return (BACnet_CharacterString) GetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName);
        }

        /// <summary>
        /// Takes object with no check, so only the typed DateList property limits values to
        /// BACnet_CalendarDateList.
        /// </summary>
        public void SetBACnetDateList(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.DateList, aValue);
        }

        public void SetBACnetDescription(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.Description, aValue);
        }

        public void SetBACnetPresentValue(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.PresentValue, aValue);
        }

        public void SetBACnetProfileName(object aValue)
        {
            SetIndexValue(BACnet_PropertyIdentifier.EnumChoice.ProfileName, aValue);
        }

        public class TypeASN1 : AbstractObject.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // PropertyOrder values 4 to 7 follow these calls in order, and each tag and
                // optional flag is repeated in the property attributes, so a change here needs the
                // matching attribute changed too.
                AddField("description", 28u, BACnet_CharacterString.AsnType, true);
                AddField("present-value", 85u, BACnet_Boolean.AsnType, false);
                AddField("date-list", 23u, BACnet_CalendarDateList.AsnType, false);
                AddField("profile-name", 168u, BACnet_CharacterString.AsnType, true);
            }
        }
    }
}
