/*
 * Holds a BACnet ANY value as a list of ASN.1 objects plus an optional context tag, and converts
 * whatever it is given into that list. SetValue is the single entry point: it takes null, another
 * ANY, one object, an array, plain text or JSON text and passes it to the matching setter. Those
 * setters set the parent link of child objects that have none and fire the change event. ToString
 * and SetValueAsString use the same marker string for "no value", so an empty or null ANY turns
 * back into null. The nested AnyElement carries a raw tagged byte payload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BACnetLogger;

namespace BACnetDataModel {
    [JsonObject]
    public class BACnet_Any : ObjectASN1
    {
        /// <summary>
        /// Shared type descriptor; its NewObjectASN1 builds instances through the protected
        /// constructor.
        /// </summary>
        public static readonly TypeASN1 AsnType = new TypeASN1("ANY");
        /// <summary>
        /// Static, so the null-clearing branch of SetValue is serialized across every instance, not
        /// per object.
        /// </summary>
        private static readonly object objectToLock = new object();

        /// <summary>
        /// Class name written into serialized JSON; the JSON branch of SetValue prefixes it with
        /// the namespace to find the element class again.
        /// </summary>
        public string type;
        [JsonRequired]
        private List<ObjectASN1> internalValue;

        public static readonly string BACnetAnyType = "BACnet_Any";


        /// <summary>
        /// Null means no context tag. SetValueAsObjectASN fills it from the element's application
        /// tag, and copying from another ANY carries its tag over.
        /// </summary>
        public uint? ContextTag;

        internal uint? GetContextTag()
        {
            return ContextTag;
        }

        public List<ObjectASN1> Value
        {
            get{return internalValue;}
        }

        public BACnet_Any()
            : base(AsnType)
        {
            type = BACnetAnyType;
        }

        /// <summary>
        /// The value might be a string, NULL value or an ObjecASN1 or Array 
        /// of ObjectASN1
        /// </summary>
        public BACnet_Any(Object val)
            :base(AsnType)
        {
            type = BACnetAnyType;
            SetValue(val);
        }

        /// <summary>
        /// Builds the serialized name from the descriptor's runtime type. For example
        /// "BACnetDataModel.BACnet_Any+TypeASN1" loses "+TypeASN1" and then the namespace prefix,
        /// leaving "BACnet_Any".
        /// </summary>
        protected BACnet_Any(ObjectASN1.TypeASN1 aTypeAsn1)
            : base(aTypeAsn1)
        {
            // The name is used when serializing the messagge
            type = aTypeAsn1.GetType().ToString();
            type = type.Replace("+TypeASN1", string.Empty);
            type = type.Replace("BACnetDataModel.", string.Empty);
        }

        public void ClearContextTag()
        {
            ContextTag = null;
        }

        /// <summary>
        /// Compares element by element in order, so lists holding the same items in a different
        /// order are unequal; ContextTag is not compared. Two ANYs that both hold null are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            BACnet_Any obj2 = obj as BACnet_Any;

            if (obj2 == null)
                return false;

            if (internalValue == null && obj2.internalValue == null)
                return true;

            if(internalValue == null || obj2.internalValue == null
                || internalValue.Count != obj2.internalValue.Count)
                return false;

            // Now id the same number of elem,ents in both internalValues...
            for (int x = 0; x < internalValue.Count; x++)
                if (!internalValue[x].Equals(obj2.internalValue[x]))
                    return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public ObjectASN1[] GetArrayValue()
        {
            // GetValue hands back a new array made by ToArray, so changing this array leaves the
            // internal list untouched.
            return GetValue() as ObjectASN1[];
        }

        public ObjectASN1 GetObjectValue()
        {
            if (internalValue == null)
                return null;
            // Requires exactly one element; an empty or multi-element list throws.
            if (internalValue.Count != 1)
                throw new Exception();
            return internalValue[0];
        }

        public override Object GetValue()
        {
            return internalValue == null ? null : internalValue.ToArray();
        }

        public override bool IsValid()
        {
            // A null list is invalid, while an empty list passes because All holds on no elements.
            return internalValue != null && internalValue.All(element => element.IsValid());
        }

        /// <summary>
        /// Create new BACnet_Any object based on value passed 
        /// as paramenter
        /// </summary>
        public static BACnet_Any NewObjectAsn1(Object newAsnVal) {
            BACnet_Any newObj = new BACnet_Any();
            newObj.SetValue(newAsnVal);
            return newObj;
        }

        public sealed override void SetValue(Object aObject)
        {
            // Clearing fires the event only when a value was actually present, so repeated nulls
            // raise nothing.
            if (aObject == null)
            {
                lock(objectToLock)
                {
                    if (internalValue == null)
                        return; // already null!
                    internalValue = null;
                    FireEvent();
                    return;
                }
            }
            if (aObject is BACnet_Any)
            {
                BACnet_Any newAny = (BACnet_Any) aObject;
                // The source's GetValue yields an array or null, which takes the array or null
                // branch. ContextTag is copied afterwards because the array path does not set it.
                SetValue(newAny.GetValue());
                ContextTag = newAny.ContextTag;
                return;
            }

            var objectAsn1 = aObject as ObjectASN1;

            if (objectAsn1 != null) {
                SetValueAsObjectASN(objectAsn1);
                return;
            }

            var asnArray = aObject as ObjectASN1[];
            if (asnArray != null) {
                SetValueAsObjectASNArray(asnArray);
                return;
            }

            var stringAny = aObject as string;

            if (stringAny != null)
            {
                if (CommonResources.IsJsonString(stringAny))
                {
                    // Strips the JSONString marker field so the text parses as a plain object; the
                    // loop below adds the same marker to each element's text.
                    if (stringAny.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                    {
                        stringAny = stringAny.Replace("{\"StringType\":\"JSONString\",", "{");
                    }

                    dynamic anyEncoded = Newtonsoft.Json.JsonConvert.DeserializeObject(stringAny);

                    if (anyEncoded.internalValue == null)
                        SetValue(null);
                    else
                    {
                        if ((int)anyEncoded.internalValue.Count > 0)
                        {
                            ObjectASN1[] newInternalValue = new ObjectASN1[(int)anyEncoded.internalValue.Count];
                            for (int e = 0; e < (int)anyEncoded.internalValue.Count; e++)
                            {
                                // Each serialized element gives its class name under Value.type,
                                // which is resolved in this assembly's namespace and created
                                // through its parameterless constructor.
                                string t = (string)("BACnetDataModel." + anyEncoded.internalValue[e].Value.type);

                                dynamic elementType = Type.GetType(t);
                                dynamic currentElement = (ObjectASN1)Activator.CreateInstance(elementType);

                                string currentElementStr = anyEncoded.internalValue[e].ToString();
                                // Replaces the element's opening brace with the marker prefix, so
                                // the element's own SetValue treats the text as JSON.
                                currentElementStr = "{\"StringType\":\"JSONString\"," + currentElementStr.Substring(1);
                                currentElement.SetValue(currentElementStr);

                                newInternalValue[e] = (ObjectASN1)currentElement;
                            }

                            SetValue(newInternalValue);
                        }
                        else
                        {
                            // An empty serialized list becomes a single empty character string
                            // rather than null.
                            SetValueAsString(String.Empty);
                        }
                    }
                }
                else
                {
                    // Plain text is wrapped as one character string. For example, "abc" becomes a
                    // BACnet_CharacterString, reaches SetValueAsObjectASN, and takes that string's
                    // application tag as ContextTag.
                    SetValueAsString(stringAny);
                }

                return;
            }

            base.SetValue(aObject);
        }

        public override string ToString() {
            ObjectASN1[] myArray = GetArrayValue();
            // Null and empty both print the marker string that SetValueAsString maps back to null.
            if (myArray == null || myArray.Length == 0)
                return "ÏÑVÃLÎÐ VÅLÜË";
            var strVal = new StringBuilder();
            foreach (ObjectASN1 curArray in myArray) {
                // Adds the separator only after earlier output, so two elements A and B print "A,
                // B". An element whose text is empty adds nothing and suppresses the next
                // separator.
                if (!string.IsNullOrEmpty(strVal.ToString()))
                    strVal.Append(", ");
                strVal.Append(curArray);
            }
            return strVal.ToString();
        }


        public void SetValueAsString(String bacnetAnyString)
        {
            if (bacnetAnyString == "ÏÑVÃLÎÐ VÅLÜË")
                SetValue(null);
            else
                SetValue(new BACnet_CharacterString(bacnetAnyString));
        }

        public void SetValueAsObjectASNArray(ObjectASN1[] asn1Array)
        {
            // Replaces the list wholesale and leaves ContextTag unchanged.
            internalValue = new List<ObjectASN1>();

            foreach(ObjectASN1 aObjectAsn in asn1Array)
            {
                internalValue.Add(aObjectAsn);

                // Elements already owned elsewhere keep their parent, so shared children are not
                // re-parented.
                if (aObjectAsn.GetParent()==null)
                    aObjectAsn.SetParent(this);
            }

            FireEvent();
        }

        public void SetValueAsObjectASN(ObjectASN1 objectASN)
        {
            internalValue = new List<ObjectASN1>();
            internalValue.Add(objectASN);

            if (objectASN.GetParent() == null)
                objectASN.SetParent(this);

            // Derives the tag from the sole element; GetApplicationTag reads element zero, so it
            // must run after the Add.
            ContextTag = (uint?) GetApplicationTag();
            FireEvent();
        }

        /// <summary>
        /// Gets the application tag of the first element in the ANY list of elements
        /// </summary>
        public BACnet_DataType.ApplicationTagChoice GetApplicationTag()
        {
            // Element types that do not use BACnet_DataType's descriptor, and types with no tag,
            // both yield TagNull. The list must hold at least one element.
            BACnet_DataType.TypeASN1 typeAsn1 = internalValue[0].GetTypeASN1() as BACnet_DataType.TypeASN1;

            BACnet_DataType.ApplicationTagChoice? customTag = null;

            if (typeAsn1 == null)
                return BACnet_DataType.ApplicationTagChoice.TagNull;

            customTag = typeAsn1.GetApplicationTag();
            return customTag ?? BACnet_DataType.ApplicationTagChoice.TagNull;
        }

        [JsonObject]
        public class AnyElement : ObjectASN1 {
            /// <summary>
            /// Raw encoded bytes kept without decoding; the class neither reads nor sets a value.
            /// </summary>
            public byte[] ElementBytes;
            public uint ElementTag;

            public AnyElement(uint aContextTag, byte[] objByt)
                :base(new TypeAsn1("ANY_ELEMENT"))
            {
                ElementTag = aContextTag;
                ElementBytes = objByt;
            }

            public override Object GetValue() {
                throw new Exception("The method or operation is not implemented.");
            }

            public override bool IsValid() {
                return true;
            }

            public static AnyElement NewObjectAsn1(uint aContextTag, byte[] objByt)
            {
                AnyElement newObj =
                    new AnyElement(aContextTag, objByt);
                return newObj;
            }

            public override void SetValue(Object aObject) {
                throw new Exception("The method or operation is not supported.");
            }

            public override string ToString() {
                var strElem = new StringBuilder();
                foreach (byte curByte in ElementBytes) {
                    strElem.Append(curByte.ToString("X02"));
                }
                // Writes each byte as two hex digits, so tag 3 with bytes 0x0A, 0xFF prints "3:
                // '0AFF'H".
                return ElementTag + ": '" + strElem + "'H";
            }


            public class TypeAsn1 : ObjectASN1.TypeASN1 {
                public TypeAsn1(string aClassName)
                    : base(aClassName) {
                }

                public override ObjectASN1 NewObjectASN1() {
                    // Returns null, so elements cannot be made from this descriptor; only the
                    // constructor or the static factory creates them.
                    return null;
                }
            }
        }

        public class TypeASN1 : ObjectASN1.TypeASN1 {
            public TypeASN1(string aClassName)
                :base(aClassName)
            {
            }

            public override ObjectASN1 NewObjectASN1() {
                // Uses the protected constructor, so the serialized type name comes from this
                // descriptor's runtime class.
                return new BACnet_Any(this);
            }

            public override string ToASN1(string aIndent) {
                return "ABSTRACT-SYNTAX.&Type";
            }
        }
    }
}
