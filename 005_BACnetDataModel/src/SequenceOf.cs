/*
 * Models an ASN.1 SEQUENCE OF value as a list of ObjectASN1 elements, whose nested TypeASN1 holds
 * the element type and an optional fixed size and writes the ASN.1 text for them. SetValue is the
 * main entry: it turns nulls, arrays, other sequences, BACnet_Any values and JSON strings into
 * elements. These all end in PushElements, which owns the list and sets each element's parent.
 * Each change to the list goes through FireEvent. GetValue hands out array copies, so callers read
 * snapshots, while the Value property exposes the live list.
 */
using BACnetLogger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BACnetDataModel
{
	[JsonObject]
	public class SequenceOf : ObjectASN1
	{
		private const string OBJ_TYPE = "BACnet_ObjectIdentifier";
		/// <summary>
		/// Runtime type name with the namespace and "+TypeASN1" removed, e.g.
		/// BACnetDataModel.Foo+TypeASN1 becomes "Foo"; as a public field it goes into the JSON, and
		/// SetValue later prefixes it with "BACnetDataModel." to resolve the element class.
		/// </summary>
		public string type;

		public class TypeASN1 : ObjectASN1.TypeASN1
		{
			/// <summary>
			/// Null means no SIZE constraint is written in the ASN.1 text.
			/// </summary>
			internal uint? Length = null;
			protected ObjectASN1.TypeASN1 ElementTypeASN1 = null;

			public TypeASN1(string aClassName, ObjectASN1.TypeASN1 aType, uint? aLength = null) : base(aClassName)
			{
				this.SetElementTypeASN1(aType);
				this.SetDefaultLength(aLength);
			}

			public uint? GetDefaultLength()
			{
				return this.Length;
			}

			public ObjectASN1.TypeASN1 GetElementTypeASN1()
			{
				return this.ElementTypeASN1;
			}

			public override ObjectASN1 NewObjectASN1()
			{
				return new SequenceOf(this);
			}

			public void SetDefaultLength(uint? aLength)
			{
				this.Length = aLength;
			}

			public void SetElementTypeASN1(ObjectASN1.TypeASN1 aType)
			{
				this.ElementTypeASN1 = aType;
			}

			/// <summary>
			/// With Length 4 and an element whose full and simple names are both "REAL", this gives
			/// "SEQUENCE SIZE(4) OF REAL". With no length and no element type it gives "SEQUENCE OF
			/// ANY". An element whose full name differs from its simple name is written out inline,
			/// indented two more spaces.
			/// </summary>
			public override string ToASN1(string aIndent)
			{
				string str = "ANY";
				if (this.ElementTypeASN1 != null)
				{
					if (this.ElementTypeASN1.GetNameASN1() == this.ElementTypeASN1.GetSimpleNameASN1())
					{
						str = this.ElementTypeASN1.GetSimpleNameASN1();
					}
					else
					{
						str = this.ElementTypeASN1.ToASN1(string.Concat(aIndent, "  "));
					}
				}
				string str1 = "SEQUENCE ";
				if (this.Length.HasValue)
				{
					string[] strArrays = new string[] { str1, "SIZE(", null, null, null };
					object[] value = new object[] { this.Length.Value };
					strArrays[2] = string.Concat(value);
					strArrays[3] = ") ";
					strArrays[4] = "OF ";
					str1 = string.Concat(strArrays);
				}
				else
				{
					str1 = string.Concat(str1, "OF ");
				}
				str1 = string.Concat(str1, str);
				return str1;
			}
		}

		/// <summary>
		/// Null and empty are different states: a null list gives a null GetValue, zero length and
		/// IsValid false.
		/// </summary>
		protected System.Collections.Generic.List<ObjectASN1> InternalValue;

		public System.Collections.Generic.List<ObjectASN1> Value
		{
			get
			{
				return this.InternalValue;
			}
		}

		public SequenceOf(SequenceOf.TypeASN1 aTypeASN1) : base(aTypeASN1)
		{
			this.type = aTypeASN1.GetType().ToString();
			this.type = this.type.Replace("+TypeASN1", string.Empty);
			this.type = this.type.Replace("BACnetDataModel.", string.Empty);
		}

		/// <summary>
		/// Two null arrays are equal, but a null array never equals a non-null one. Elements are
		/// compared by position, and a null on both sides counts as a match.
		/// </summary>
		public override bool Equals(object obj)
		{
			SequenceOf sequenceOf = obj as SequenceOf;
			if (sequenceOf != null)
			{
				ObjectASN1[] arrayValue = this.GetArrayValue();
				ObjectASN1[] objectASN1Array = sequenceOf.GetArrayValue();
				if (arrayValue == null || objectASN1Array == null)
				{
					return arrayValue == objectASN1Array;
				}
				if (arrayValue.Length != objectASN1Array.Length)
				{
					return false;
				}
				for (int i = 0; i < arrayValue.Length; i++)
				{
					ObjectASN1 objectASN1 = arrayValue[i];
					ObjectASN1 objectASN11 = objectASN1Array[i];
					if (objectASN1 != null || objectASN11 != null)
					{
						if (objectASN1 == null || objectASN11 == null)
						{
							return false;
						}
						if (!objectASN1.Equals(objectASN11))
						{
							return false;
						}
					}
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		public ObjectASN1[] GetArrayValue()
		{
			// GetValue returns a fresh array, so changing the result leaves the list as it was.
			return this.GetValue() as ObjectASN1[];
		}

		public virtual ObjectASN1[] GetArrayValueByPosition(BACnet_Unsigned referenceIndex, BACnet_Integer count, BACnet_ResultFlags cnetResultFlags, BACnet_Unsigned32 cnetFirstSequenceNumber)
		{
			throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("SEQUENCE_OF");
		}

		public virtual ObjectASN1[] GetArrayValueBySequenceNumber(BACnet_Unsigned referenceIndex, BACnet_Integer count, BACnet_ResultFlags cnetResultFlags, BACnet_Unsigned32 cnetFirstSequenceNumber)
		{
			throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("SEQUENCE_OF");
		}

		public virtual ObjectASN1[] GetArrayValueByTime(BACnet_DateTime cnetReferenceTime, BACnet_Integer count, BACnet_ResultFlags cnetResultFlags, BACnet_Unsigned32 cnetFirstSequenceNumber)
		{
			throw BACnet_ErrorException.NewServicesServiceRequestDeniedException("SEQUENCE_OF");
		}

		public uint? GetDefaultLength()
		{
			return ((SequenceOf.TypeASN1)this.GetTypeASN1()).GetDefaultLength();
		}

		public ObjectASN1.TypeASN1 GetElementTypeASN1()
		{
			return ((SequenceOf.TypeASN1)this.GetTypeASN1()).GetElementTypeASN1();
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// A null list reports zero length, the same as an empty one.
		/// </summary>
		public uint GetLength()
		{
			ObjectASN1[] arrayValue = this.GetArrayValue();
			if (arrayValue == null)
			{
				return 0;
			}
			return (uint)arrayValue.Length;
		}

		/// <summary>
		/// An index past the end gives null instead of throwing, e.g. index 3 on a three-element
		/// list.
		/// </summary>
		public virtual ObjectASN1 GetIndexValue(uint? aIndex)
		{
			if (aIndex == null)
			{
				throw new Exception();
			}
			if (this.InternalValue != null && aIndex.Value < this.InternalValue.Count)
				return this.InternalValue[(int)aIndex.Value];
			else
				return null;
		}

		public override object GetValue()
		{
			if (this.InternalValue == null)
			{
				return null;
			}
			return this.InternalValue.ToArray();
		}

		public override bool IsValid()
		{
			bool flag;
			try
			{
				// All() is true on an empty list, so an empty sequence is valid. Any exception
				// thrown by an element's check is logged and makes the whole result false.
				flag = (this.InternalValue == null ? false : this.InternalValue.All<ObjectASN1>((ObjectASN1 element) => element.IsValid()));
			}
			catch (Exception exception)
			{
				Logger.WriteLog(Logger.LogType.Error, exception);
				flag = false;
			}
			return flag;
		}

		public virtual ObjectASN1 NewElement()
		{
			ObjectASN1.TypeASN1 elementTypeASN1 = this.GetElementTypeASN1();
			if (elementTypeASN1 == null)
			{
				return null;
			}
			ObjectASN1 objectASN1 = elementTypeASN1.NewObjectASN1();
			return objectASN1;
		}

		/// <summary>
		/// Uses the declared element type first. SetValue then converts aValue into the new
		/// instance.
		/// </summary>
		public ObjectASN1 NewElement(object aValue)
		{
			// With no element type (SEQUENCE OF ANY) an element value is copied into a new
			// instance of its own type.
			ObjectASN1 objectASN1 = this.NewElement() ?? (aValue as ObjectASN1)?.GetTypeASN1().NewObjectASN1();
			objectASN1.SetValue(aValue);
			return objectASN1;
		}

		public void PushAllElements(ObjectASN1[] aArray)
		{
			if (aArray != null)
			{
				// Pushes one element at a time so that a failure is logged and the remaining
				// elements are still appended.
				for (int i = 0; i < aArray.Length; i++)
				{
					ObjectASN1 objectASN1 = aArray[i];
					try
					{
						this.PushElement(objectASN1);
					}
					catch (Exception exception)
					{
						Logger.WriteLog(Logger.LogType.Error, exception);
					}
				}
			}
		}

		public void PushElement(ObjectASN1 aElement)
		{
			this.PushElements(new ObjectASN1[] { aElement }, false);
		}

		public virtual void PushElements(ObjectASN1[] aElements, bool aInitialize)
		{
			bool flag = false;
			// aInitialize swaps in a new list. Creating it counts as a change, so even an empty
			// aElements fires the event.
			if (this.InternalValue == null | aInitialize)
			{
				this.InternalValue = new System.Collections.Generic.List<ObjectASN1>();
				flag = true;
			}
			for (int i = 0; i < aElements.Length; i++)
			{
				ObjectASN1 item = aElements[i];
				if (item == null)
				{
					return;
				}
				// An element that already has a parent is copied through NewElement instead, so
				// the original stays with its parent and only the copy is reparented here.
				if (item.GetParent() != null)
				{
					item = this.NewElement(item);
				}
				this.InternalValue.Add(item);
				item.SetParent(this);
				flag = true;
			}
			if (flag)
			{
				this.FireEvent();
			}
		}

		public ObjectASN1[] RemoveAllElements()
		{
			// Removes using the snapshot array rather than the live list, so Remove never changes
			// the list being looped over.
			ObjectASN1[] arrayValue = this.GetArrayValue();
			if (arrayValue != null)
			{
				this.RemoveElements(arrayValue, true);
			}
			return arrayValue;
		}

		public void RemoveElement(ObjectASN1 aElement)
		{
			this.RemoveElements(new ObjectASN1[] { aElement }, false);
		}

		public virtual void RemoveElements(ObjectASN1[] aElements, bool aInitialize)
		{
			if (this.InternalValue == null)
			{
				return;
			}
			foreach (ObjectASN1 aElement in aElements)
			{
				this.InternalValue.Remove(aElement);
			}
			this.FireEvent();
		}

		public override void SetValue(object aObject)
		{
			// Null resets to an empty list, not a null one, so GetValue then returns an empty
			// array.
			if (aObject == null)
			{
				this.InternalValue = new System.Collections.Generic.List<ObjectASN1>();
				this.FireEvent();
			}
			else
			{
				ObjectASN1[] objectASN1Array = aObject as ObjectASN1[];
				if (objectASN1Array != null)
				{
					this.PushElements(objectASN1Array, true);
				}
				else
				{
					// Arrays that are not ObjectASN1[] are converted element by element through
					// NewElement and then applied through the ObjectASN1[] branch.
					Array arrays = aObject as Array;
					if (arrays != null)
					{
						ObjectASN1[] objectASN1Array1 = new ObjectASN1[arrays.Length];
						for (int i = 0; i < objectASN1Array1.Length; i++)
						{
							objectASN1Array1[i] = this.NewElement(arrays.GetValue(i));
						}
						this.SetValue(objectASN1Array1);
					}
					else
					{
						SequenceOf sequenceOf = aObject as SequenceOf;
						if (sequenceOf != null)
						{
							this.SetValue(sequenceOf.GetValue());
						}
						else
						{
							string str = aObject as string;
							if (str == null)
							{
								BACnet_Any any = aObject as BACnet_Any;
								// Unpacks the Any's values only when there are more than five of
								// them and the sixth has a type name containing OBJ_TYPE. Anything
								// else goes to the base class.
								if (any == null || any.Value == null || (int)any.Value.ToArray().Length <= 5 || !any.Value[5].GetType().Name.Contains(OBJ_TYPE))
								{
									base.SetValue(aObject);
								}
								else
								{
									this.SetValue(any.Value.ToArray());
								}
							}
							else
							{
								// This is the same marker ToString writes for a null list, so it
								// reads back as an empty sequence.
								if (str != "ÏÑVÃLÎÐ VÅLÜË")
								{
									if (CommonResources.IsJsonString(str))
									{
										if (str.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
										{
											// The prefix is removed so the text parses as plain
											// JSON. It is put back on each element's JSON so that
											// element's own SetValue takes the JSON branch.
											str = str.Replace("{\"StringType\":\"JSONString\",", "{");
										}
										dynamic obj = JsonConvert.DeserializeObject(str);
										dynamic count = (obj.Value != null ? obj.Value.Count : 0);
										if (count > 0)
										{
											for (int j = 0; j < count; j++)
											{
												string fullName = "BACnetDataModel." + obj.Value[j].type;
												dynamic elementType = System.Type.GetType(fullName);
												ObjectASN1 objectASN11 = (ObjectASN1)Activator.CreateInstance(elementType);
												string str2 = obj.Value[j].ToString();
												// Substring(1) drops the element's opening brace
												// before the prefix is added, e.g. {"type":"X",...}
												// becomes
												// {"StringType":"JSONString","type":"X",...}.
												str2 = string.Concat("{\"StringType\":\"JSONString\",", str2.Substring(1));
												objectASN11.SetValue(str2);
												// The first element rebuilds the list and later ones
												// are appended, so the JSON fully replaces any
												// earlier content.
												this.PushElements(new ObjectASN1[] { objectASN11 }, j == 0);
											}
										}
										else
										{
											this.SetValue(null);
										}
									}
									else
									{
										throw new Exception("ARRAY_OF.SetValue - The method or operation is not implemented - Parsing String.");
									}
								}
								else
								{
									this.SetValue(null);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Produces braces around comma-separated element strings, e.g. {1, 2}. A null element or a
		/// null list prints as the marker string that SetValue treats as empty.
		/// </summary>
		public override string ToString()
		{
			ObjectASN1[] arrayValue = this.GetArrayValue();
			if (arrayValue == null)
			{
				return "ÏÑVÃLÎÐ VÅLÜË";
			}
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < arrayValue.Length; i++)
			{
				ObjectASN1 objectASN1 = arrayValue[i];
				string str = "ÏÑVÃLÎÐ VÅLÜË";
				if (objectASN1 != null)
				{
					str = objectASN1.ToString();
				}
				if (!string.IsNullOrEmpty(stringBuilder.ToString()))
				{
					stringBuilder.Append(", ");
				}
				stringBuilder.Append(str);
			}
			return string.Concat("{", stringBuilder, "}");
		}
	}
}
