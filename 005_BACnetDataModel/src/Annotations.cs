using System;

namespace BACnetDataModel
{
    //
    // PropertyOrder is used to sort object properties (for the display in C# Property Grid )
    //
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PropertyOrderAttribute : Attribute
    {
        /// <summary>
        /// Sort key for the property grid; a lower Order is shown first.
        /// </summary>
        public PropertyOrderAttribute(int aOrder)
        {
            Order = aOrder;
        }

        public int Order { get; private set; }
    }


    //
    // BACnetLabelAttribute is used to find object properties from string name
    //
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class BACnetLabelAttribute : Attribute
    {
        /// <summary>
        /// Holds the protocol field name, such as "message-type", so a property can be found from
        /// its string name. It should match the AddField name.
        /// </summary>
        public BACnetLabelAttribute(string aLabel)
        {
            Label = aLabel;
        }

        public string Label { get; private set; }
    }


    //
    // BACnetTagAttribute is used to specify context tag for object properties. This is helpful when there are two optional = NULL properties that have the same type.
    //
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class BACnetTagAttribute : Attribute
    {
        /// <summary>
        /// Nullable so an attribute can be declared with no tag; the uint overload always stores a
        /// value.
        /// </summary>
        public uint? Tag { get; set; }
        public BACnetTagAttribute(uint aTag)
        {
            Tag = aTag;
        }
        /// <summary>
        /// Accepts null, which leaves Tag empty, the same as having no context tag.
        /// </summary>
        public BACnetTagAttribute(uint? aTag)
        {
            Tag = aTag;
        }
    }


    //
    // BACnetOptionalAttribute is used to specify an optional object property (if property value is NULL, it as no tag)
    //
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class BACnetOptionalAttribute : Attribute
    {
        /// <summary>
        /// Passing false keeps the attribute on the property but marks it as required.
        /// </summary>
        public BACnetOptionalAttribute(bool aOptional)
        {
            IsOptional = aOptional;
        }

        public bool IsOptional { get; set; }
    }
}
