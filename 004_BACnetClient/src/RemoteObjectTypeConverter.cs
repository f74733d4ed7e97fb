/*
 * Supplies property-grid descriptors for RemoteObject instances. GetProperties makes one
 * BACnetPropertyDescriptor for each entry of the object's dictionary value, using the entry's key
 * as the name along with its value. Any other value falls back to the base converter.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.Design;
using BACnetDataModel;

namespace BACnet.Client
{
	public class RemoteObjectTypeConverter : BACnetObjectTypeConverter
	{
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, Object value, Attribute[] attributes)
		{
			BACnetPropertyDescriptor[] descriptors;
			RemoteObject remoteObject = value as RemoteObject;

			if (remoteObject != null)
			{
				var dict = remoteObject.GetDictionnaryValue();
				// The array is sized from the dictionary count and filled in enumeration order.
				descriptors = new BACnetPropertyDescriptor[dict.Count];
				int i = 0;
			
				foreach(BACnetPropertyDescriptor descriptor in dict.Select(element => new BACnetPropertyDescriptor(value.GetType(), element.Key, element.Value, new Attribute[0])))
				{
					descriptors[i++] = descriptor;
				}
			
				return new PropertyDescriptorCollection(descriptors);
			}

			return base.GetProperties(context, value, attributes);
		}

		/// <summary>
		/// Return a boolean, in this case true
		/// </summary>
		public override Boolean GetPropertiesSupported(ITypeDescriptorContext context)
		{
			// Returning true tells callers that GetProperties supplies child properties for this
			// value.
			return true;
		}
	}
}
