/*
 * Pairs one BACnet object identifier with the list of properties to read or write on it, and
 * offers a static check that rejects a null object, a null or empty property list, or a null entry
 * in that list before a request is built. The constructors differ only in how the identifier is
 * given; the list argument is stored as passed, not copied.
 */
using BACnetDataModel;
using System.Collections.Generic;
using System.Linq;

namespace BACnetAPIs
{
    public class ObjectList
    {
        private const int DEFAULT_INSTANCE = 0;

        /// <summary>
        /// The default object is Device instance 0 with one PropertyList, whose own default asks
        /// for all properties.
        /// </summary>
        public ObjectList()
        {
            AllPropertyList = new List<PropertyList>();
            var property = new PropertyList();
            AllPropertyList = new List<PropertyList> { property };
            ObjectIdentifier = new BACnet_ObjectIdentifier(BACnet_ObjectType.EnumChoice.Device, DEFAULT_INSTANCE);
        }

        public ObjectList(uint objectType, uint objectInstance, List<PropertyList> propertyList)
        {
            // The caller's list is kept by reference, so later changes to it show up here; a null
            // list is accepted and caught only by ValidateObjectAndPropertyList.
            AllPropertyList = propertyList;
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectType, objectInstance);
        }

        public ObjectList(BACnet_ObjectIdentifier objectIdentifier, List<PropertyList> propertyList)
        {
            AllPropertyList = propertyList;
            ObjectIdentifier = objectIdentifier;
        }

        public ObjectList(BACnet_ObjectType.EnumChoice objectTypeEnum, uint objectInstance, List<PropertyList> propertyList)
        {
            AllPropertyList = propertyList;
            ObjectIdentifier = new BACnet_ObjectIdentifier(objectTypeEnum, objectInstance);
        }

        public List<PropertyList> AllPropertyList { get; set; }

        public BACnet_ObjectIdentifier ObjectIdentifier { get; set; }

        public static void ValidateObjectAndPropertyList(ObjectList objectsList)
        {
            // Checks run in order, so the message names the first problem found; Helper.IsNull
            // also treats an object whose text is its marker string as null.
            if (Helper.IsNull(objectsList))
            {
                throw new InvalidParameter("Objects to be read or write cannot be null");
            }
            if (Helper.IsNull(objectsList.AllPropertyList))
            {
                throw new InvalidParameter("Properties to be read or write cannot be null");
            }
            if (objectsList.AllPropertyList.Count == 0)
            {
                throw new InvalidParameter("There are no properties to read or write");
            }
            if (objectsList.AllPropertyList.Any(propertyList => propertyList == null))
            {
                throw new InvalidParameter("Property list cannot be null");
            }
        }
    }
}
