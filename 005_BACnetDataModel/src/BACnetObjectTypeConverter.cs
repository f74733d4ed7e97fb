/*
 * Exposes BACnet values to property-grid and designer tooling as expandable trees of child
 * properties. GetProperties picks the children by the runtime kind of the value: date, time,
 * object identifier, Any, Choice, SequenceOf/ArrayOf, AbstractObject or Sequence. It wraps each
 * child ObjectASN1 in a BACnetPropertyDescriptor, so edits made in the grid go straight to that
 * child's SetValue. It then orders the children by their PropertyOrderAttribute. ConvertTo gives
 * text through ToString, and gives InstanceDescriptors so designer-generated code can rebuild
 * addresses and data types.
 */
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization; // InstanceDescriptor
using System.Reflection; // ConstructorInfo
using System; // Type
using System.Collections;
using System.Collections.Generic;

namespace BACnetDataModel
{
    public class BACnetObjectTypeConverter : TypeConverter
    {
		#region --- BACnetPropertyDescriptor ---

		/// <summary>
		/// Holds one child ObjectASN1 and ignores the component passed in. GetValue returns the
		/// held child, and SetValue forwards to the child's own SetValue, so the child is mutated
		/// in place rather than replaced.
		/// </summary>
		protected class BACnetPropertyDescriptor : SimplePropertyDescriptor
		{
			/// <summary>
			/// The property type is taken from aPropertyValue.GetType(), so a null value throws
			/// here.
			/// </summary>
			public BACnetPropertyDescriptor(Type aComponentType, string aLabel, ObjectASN1 aPropertyValue, Attribute[] attributes = null)
				: base(aComponentType, aLabel, aPropertyValue.GetType(), attributes)
			{
				propertyValue = aPropertyValue;
			}

			readonly ObjectASN1 propertyValue;

			public override object GetValue(object component)
			{
				return propertyValue;
			}

			public override void SetValue(object component, object value)
			{
				propertyValue.SetValue(value);
			}

			/// <summary>
			/// The base result is discarded and true is always returned, so every child is treated
			/// as non-default when serialized.
			/// </summary>
			public override bool ShouldSerializeValue(object component)
			{
				base.ShouldSerializeValue(component);
				return true;
			}
		}

		#endregion

		/// <summary>
		/// Sort key used by GetProperties to pair a property name with its PropertyOrderAttribute
		/// value.
		/// </summary>
		public class PropertyOrderPair : IComparable
		{
			public PropertyOrderPair(string name, int order)
			{
				this.order = order;
				Name = name;
			}

			private readonly int order;
			public string Name { get; private set; }

			/// <summary>
			/// Sorts by order ascending, then by ordinal name. For example, ("b",1) vs ("a",2)
			/// gives -1, and ("a",3) vs ("b",3) compares the names. A null argument or a non-pair
			/// always gives 1.
			/// </summary>
			public int CompareTo(object obj)
			{
				PropertyOrderPair pair = obj as PropertyOrderPair;
				if (pair != null)
				{
					int item = pair.order;
					if (item == this.order)
					{
						return string.CompareOrdinal(this.Name, pair.Name);
					}
					if (item > this.order)
					{
						return -1;
					}
				}
				return 1;
			}
		}

		#region --- Public Methods ---

		/// <summary>
		/// Accepts any source type while an ObjectASN1-typed property is being edited. The context
		/// is dereferenced, so a null context throws here.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            PropertyDescriptor descriptor = context.PropertyDescriptor;
            if (descriptor != null)
            {
                Type propertyType = descriptor.PropertyType;
                if (typeof(ObjectASN1).IsAssignableFrom(propertyType))
                    return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(ObjectASN1))
            {
                return true;
            }
            else
                return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Without a context the value is stringified first, so a null value throws. A string aimed
        /// at an ObjectASN1 property is returned unchanged; the descriptor's SetValue then passes
        /// that string on to ObjectASN1.SetValue.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (context == null)
            {
                return base.ConvertFrom(context, culture, value.ToString());
            }
            if ((value is string) && (context.PropertyDescriptor != null))
            {
                Type propertyType = context.PropertyDescriptor.PropertyType;
                if (typeof(ObjectASN1).IsAssignableFrom(propertyType))
                {
                    return value;
                }
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // Any value that is not an ObjectASN1 converts to null rather than to text.
                ObjectASN1 masn = value as ObjectASN1;
                return masn != null ? masn.ToString() : null;
            }
            else
			{
                // An address is rebuilt through a (ushort, byte[]) constructor from its network
                // number and MAC bytes. Without such a constructor, or with no network number, the
                // next check is tried.
                if ((destinationType == typeof(InstanceDescriptor)) && (value is BACnet_Address))
                {
					BACnet_Address add = (BACnet_Address)value;
                    ConstructorInfo info = null;
                    foreach (ConstructorInfo ci in add.GetType().GetConstructors())
                    {
                        ParameterInfo[] pi = ci.GetParameters();
                        if (pi.Length == 2)
                            if (pi[0].ParameterType == typeof(ushort) &&
                                pi[1].ParameterType == typeof(byte[]))
                            {
                                info = ci; 
                                break;
                            }
                    }
                    if (info != null)
                    {
                        ushort? vnetNum = add.GetBACnetNetworkNumber().GetUInt16Value();
                        if (vnetNum.HasValue)
                            return new InstanceDescriptor(info, new object[] { vnetNum.Value, add.GetBACnetMacAddress().GetByteArrayValue() }, true);
                    }
                }
				if ((destinationType == typeof(InstanceDescriptor)) && (value is ObjectASN1))
				{
					ObjectASN1 masn = (ObjectASN1)value;
					// A data type is recreated from its current value through the one-argument
					// constructor that takes it, such as (object) or (string).
					object current = masn.GetValue();
					// The constructor is matched on the exact runtime type of the current value. A
					// null value looks for a constructor taking object.
					ConstructorInfo valueInfo = masn.GetType().GetConstructor(new Type[] { current == null ? typeof(object) : current.GetType() });
					// Only BACnet_DataType values are rebuilt with their value. Other ObjectASN1
					// types fall through to the parameterless constructor.
					if ((masn is BACnet_DataType) && (valueInfo != null))
						return new InstanceDescriptor(valueInfo, new object[] { current }, true);
					ConstructorInfo info = null;
					foreach (ConstructorInfo ci in masn.GetType().GetConstructors())
					{
						ParameterInfo[] pi = ci.GetParameters();
						if (pi.Length == 0)
						{
							info = ci;
							break;
						}
					}
					// Any other value gets no arguments and the descriptor is marked complete, so
					// generated code recreates a default instance rather than the current contents.
					if (info != null)
						return new InstanceDescriptor(info, new object[] { }, true);
				}

				// Reached when no special descriptor could be built, for example when a type has
				// no parameterless constructor.
				return base.ConvertTo(context, culture, value, destinationType);
            }
        }

        /// <summary>
        /// Starts from the ordinary reflected properties. Each kind check that matches replaces
        /// coll1, so a later match overrides an earlier one. Choice returns early and skips the
        /// reordering at the end.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{
            PropertyDescriptorCollection coll1 = TypeDescriptor.GetProperties(value, attributes);

			if (value is BACnet_Date)
			{
				BACnet_Date dt = (BACnet_Date)value;
				// Labels line up index by index with mvalues.
				string[] names = new string[] {"year", "month", "day", "day-of-week"};
				ObjectASN1[] mvalues = new ObjectASN1[] { dt.Year, dt.Month, dt.Day, dt.DayOfWeek };
				PropertyDescriptor[] propertyArray = new PropertyDescriptor[mvalues.Length];
				for (int i = 0; i < propertyArray.Length; i++)
				{
					// PropertyOrder i keeps the fields in calendar order. RefreshProperties.All
					// makes the grid re-query every field after any edit.
					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(i), new RefreshPropertiesAttribute(RefreshProperties.All), new CategoryAttribute("BACnet") };
					propertyArray[i] = new BACnetPropertyDescriptor(value.GetType(), names[i], mvalues[i], attribArray);
				}

				coll1 = new PropertyDescriptorCollection(propertyArray);
			}

			if (value is BACnet_Time)
			{
				BACnet_Time tm = (BACnet_Time)value;
				string[] names = new string[] { "hours", "minutes", "seconds", "hundreds" };
				ObjectASN1[] mvalues = new ObjectASN1[] { tm.Hours, tm.Minutes, tm.Seconds, tm.Hundreds };
				PropertyDescriptor[] propertyArray = new PropertyDescriptor[mvalues.Length];
				for (int i = 0; i < propertyArray.Length; i++)
				{
					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(i), new RefreshPropertiesAttribute(RefreshProperties.All), new CategoryAttribute("BACnet") };
					propertyArray[i] = new BACnetPropertyDescriptor(value.GetType(), names[i], mvalues[i], attribArray);
				}

				coll1 = new PropertyDescriptorCollection(propertyArray);
			}

			if (value is BACnet_ObjectIdentifier)
			{
				BACnet_ObjectIdentifier objId = (BACnet_ObjectIdentifier)value;
				string[] names = new string[] { "object-type", "object-instance" };
				ObjectASN1[] mvalues = new ObjectASN1[] { objId.ObjectType, objId.ObjectInstance };

				PropertyDescriptor[] propertyArray = new PropertyDescriptor[mvalues.Length];
				for (int i = 0; i < propertyArray.Length; i++)
				{
					Attribute[] attribArray;

					// if we're editing the object-identifier, its parts are read only.
					if ((context.PropertyDescriptor != null) &&
					    (context.PropertyDescriptor.DisplayName == "object-identifier"))
					{
						attribArray = new Attribute[] { new PropertyOrderAttribute(i), new RefreshPropertiesAttribute(RefreshProperties.All), new CategoryAttribute("BACnet"), new ReadOnlyAttribute(true) };
					}
					else
						attribArray = new Attribute[] { new PropertyOrderAttribute(i), new RefreshPropertiesAttribute(RefreshProperties.All), new CategoryAttribute("BACnet") };

					propertyArray[i] = new BACnetPropertyDescriptor(value.GetType(), names[i], mvalues[i], attribArray);
				}

				coll1 = new PropertyDescriptorCollection(propertyArray);
			}

			if (value is BACnet_Any)
			{
				BACnet_Any any = (BACnet_Any)value;
				// A null array yields an empty collection rather than failing.
				ObjectASN1[] anyvalues = any.GetArrayValue() ?? new ObjectASN1[0];
				PropertyDescriptor[] propertyArray = new PropertyDescriptor[anyvalues.Length];
				for (int i = 0; i < propertyArray.Length; i++)
				{
					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(i), new RefreshPropertiesAttribute(RefreshProperties.All), new DefaultValueAttribute("ÏÑVÃLÎÐ VÅLÜË") };
					// Zero-based labels carry the element's type name, for example "[0] " followed
					// by GetNameASN1() of element 0.
					propertyArray[i] = new BACnetPropertyDescriptor(any.GetType(), "[" + i.ToString(CultureInfo.InvariantCulture) + "] " + anyvalues[i].GetTypeASN1().GetNameASN1(), anyvalues[i], attribArray); 
				}

				coll1 = new PropertyDescriptorCollection(propertyArray);
			}

			// handle choices so that properties are labeled properly
			if (value is Choice)
			{
				Choice choice = (Choice)value;
				string label = choice.GetChoiceLabel();

				// The Choice's label becomes the attribute filter for the reflected property
				// lookup.
				attributes = new Attribute[] { new BACnetLabelAttribute(label) };

				coll1 = TypeDescriptor.GetProperties(choice, attributes);

				// When exactly one property survives the filter, it is replaced by a read-only
				// collection holding the chosen value under the choice label. Any other count is
				// returned as filtered.
				if (coll1.Count == 1)		// this is a choice, coerce into just having this single element
				{
					PropertyDescriptor[] propertyArray = new PropertyDescriptor[1];
					Attribute[] attribArray = new Attribute[] { new RefreshPropertiesAttribute(RefreshProperties.All), new DefaultValueAttribute("ÏÑVÃLÎÐ VÅLÜË") };
					propertyArray[0] = new BACnetPropertyDescriptor(choice.GetType(), label, choice.GetChoiceValue(), attribArray);

					coll1 = new PropertyDescriptorCollection(propertyArray, true);
				}

				return coll1;
			}

			// handle SequenceOf and ArrayOf properties
			if (value is SequenceOf)
			{
				// ArrayOf elements are shown from "[1]" and SequenceOf elements from "[0]".
				int index = (value is ArrayOf) ? 1 : 0; //Using index so that when we display the element # we start at the right #
							
                SequenceOf seq = (SequenceOf)value;
				ObjectASN1[] seqvalues = seq.GetArrayValue() ?? new ObjectASN1[0];
				PropertyDescriptor[] propertyArray = new PropertyDescriptor[seqvalues.Length];
				for (int i = 0; i < propertyArray.Length; i++)
				{
					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(i), new RefreshPropertiesAttribute(RefreshProperties.All), new DefaultValueAttribute("ÏÑVÃLÎÐ VÅLÜË") };
					propertyArray[i] = new BACnetPropertyDescriptor(seq.GetType(), "[" + (i + index) + "]", seqvalues[i], attribArray);
				}

				coll1 = new PropertyDescriptorCollection(propertyArray);
			}

			// handle object type
			if (value is AbstractObject)
			{
				AbstractObject absObject = (AbstractObject)value;
				// labels, optionals and descriptions are indexed by the position in tags, so they
				// must be at least as long as tags.
				string[] labels = absObject.GetLabels();
				uint?[] tags = absObject.GetTags();
				bool[] optionals = absObject.GetOptionals();
			    string[] descriptions = absObject.GetDescriptions();
				uint[] proprietaryTags = absObject.GetProprietaryTags();

				List<PropertyDescriptor> propertyList = new List<PropertyDescriptor>();
				// properties on the object type
				for (int i = 0; i < tags.Length; i++)
				{
					string label = labels[i];
					uint? tag = tags[i];
					// A label, when present, takes precedence over the tag for the lookup.
					ObjectASN1 masn = label != null ? absObject.GetIndexValue(label) : absObject.GetIndexValue(tag);
					// if property with specified tag is not found, then pass over this property - do not add it to the collection
					if (label == null)
					{
						// An unlabeled entry is dropped if it has no tag or its value is invalid;
						// otherwise it is named from its tag, so tag 85 gives "property-85". masn
						// must not be null when it is checked.
						if (!tag.HasValue)
							continue;
						else if (!masn.IsValid())
							continue;
						else
							label = "property-" + tag;
					}
				    // The category comes from IsOptional by label, while the "*" suffix and
				    // BACnetOptionalAttribute come from optionals[i].
				    var optionalOrMandatory = absObject.IsOptional(label) ? "Optional" : "Mandatory";

					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(i),
					                                            new BACnetLabelAttribute(label),
					                                            new BACnetTagAttribute(tag),
					                                            new BACnetOptionalAttribute(optionals[i]),
					                                            new DescriptionAttribute(descriptions[i]),
					                                            new RefreshPropertiesAttribute(RefreshProperties.All),
                                                                new CategoryAttribute(optionalOrMandatory)
					};
					// The object identifier property is shown read-only.
					if (tag == (uint)BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier)
					{
						attribArray = new Attribute[] { new PropertyOrderAttribute(i),
					                                            new BACnetLabelAttribute(label),
					                                            new BACnetTagAttribute(tag),
					                                            new BACnetOptionalAttribute(optionals[i]),
					                                            new DescriptionAttribute(descriptions[i]),
					                                            new RefreshPropertiesAttribute(RefreshProperties.All),
                                                                new CategoryAttribute(optionalOrMandatory),
					                                            new ReadOnlyAttribute(true)
					};
					}

					// Optional properties get "*" appended to the display name, so "description"
					// becomes "description*".
					propertyList.Add(new BACnetPropertyDescriptor(absObject.GetType(), label+ (optionals[i]?"*":string.Empty), masn, attribArray));
				}
				// proprietary properties
				for (int i = 0; i < proprietaryTags.Length; i++)
				{
					string label = "proprietary-property-" + proprietaryTags[i];
					uint tag = proprietaryTags[i];

					// Orders start at tags.Length, so proprietary properties sort after every
					// standard one.
					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(tags.Length + i),
					                                            new BACnetLabelAttribute(label),
					                                            new BACnetTagAttribute(tag),
					                                            new BACnetOptionalAttribute(false),
                                                                new DescriptionAttribute(String.Empty),
					                                            new RefreshPropertiesAttribute(RefreshProperties.All),
                                                                new CategoryAttribute("Proprietary BACnet")
					};

					propertyList.Add(new BACnetPropertyDescriptor(absObject.GetType(), label, absObject.GetIndexValue((uint?)tag), attribArray));
				}
				coll1 = new PropertyDescriptorCollection(propertyList.ToArray());
			}
			// handle sequence type and process label property.  note that Choice is a derived type of Sequence too, but we wish to 
			// process the Choice differently.  Choice is also a type of Sequence which is processed here.
			else if (value is Sequence)
			{
				Sequence seq = (Sequence)value;
				string[] labels = seq.GetLabels();
				uint?[] tags = seq.GetTags();
				bool[] optionals = seq.GetOptionals();
				string[] descriptions = seq.GetDescriptions();

				PropertyDescriptor[] propertyArray = new PropertyDescriptor[labels.Length];
				for (int i = 0; i < propertyArray.Length; i++)
				{
					Attribute[] attribArray = new Attribute[] { new PropertyOrderAttribute(i),
																new BACnetLabelAttribute(labels[i]),
																new BACnetTagAttribute(tags[i]),
																new BACnetOptionalAttribute(optionals[i]),
                                                                new DescriptionAttribute(descriptions[i]),
																new RefreshPropertiesAttribute(RefreshProperties.All),
                                                                new CategoryAttribute(tags[i].HasValue ? "BACnet" : "Data")
					};
						                                            
					// The value is looked up by the plain label, without the "*" suffix.
					propertyArray[i] = new BACnetPropertyDescriptor(seq.GetType(), labels[i]+ (optionals[i]?"*":string.Empty), seq.GetIndexValue(labels[i]), attribArray);
				}
				coll1 = new PropertyDescriptorCollection(propertyArray);
			}

            //Reorder the properties
            var orderedProperties = coll1;
		    var list = new ArrayList();
		    //Fetch the properties and put them in the list, sorting them as we go
		    foreach (PropertyDescriptor p in orderedProperties)
		    {
		        // A descriptor without PropertyOrderAttribute sorts as order 0.
		        int value1 = 0;
                Attribute attrib = p.Attributes[typeof(PropertyOrderAttribute)];
		        var en = attrib as PropertyOrderAttribute;
                if (en != null)
		            value1 = en.Order;
		        list.Add(new PropertyOrderPair(p.Name, value1));
		    }
		    // PropertyOrderPair.CompareTo drives this sort, and the sorted names then dictate the
		    // collection order.
		    list.Sort();
		    var list2 = new ArrayList();
		    //Rebuild the list of names
		    foreach (PropertyOrderPair pop in list)
		    {
		        list2.Add(pop.Name);
		    }
		    //Return the list
		    return orderedProperties.Sort((string[])list2.ToArray(typeof(string)));
		}

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // The context is dereferenced, so a null context throws. Without a property
            // descriptor, expansion is always offered.
            PropertyDescriptor descriptor = context.PropertyDescriptor;
            if (descriptor != null)
            {
                Type propertyType = descriptor.PropertyType;
                if (typeof(BACnet_Date).IsAssignableFrom(propertyType))
                    return true;
				if (typeof(BACnet_Time).IsAssignableFrom(propertyType))
					return true;
				if (typeof(BACnet_ObjectIdentifier).IsAssignableFrom(propertyType))
					return true;
				if (typeof(BACnet_Any).IsAssignableFrom(propertyType))
					return true;
				if (typeof(Choice).IsAssignableFrom(propertyType))
					return true;
				// For a typed property, only the listed BACnet kinds expand; others,
				// AbstractObject included, report false.
				return typeof(Sequence).IsAssignableFrom(propertyType) || typeof(SequenceOf).IsAssignableFrom(propertyType);
            }
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Marks a property with a single settable bool flag. It applies once per property and is not
    /// inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public class BACnetDebugAttribute : Attribute
    {
        public BACnetDebugAttribute(bool aDebug)
        {
            Debug = aDebug;
        }

        public virtual bool Debug { get; set; }
    }
}
