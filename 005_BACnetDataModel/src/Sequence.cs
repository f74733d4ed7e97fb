/*
 * Models an ASN.1 SEQUENCE as an ordered list of child ObjectASN1 slots, with a nested TypeASN1
 * holding the schema as four parallel lists (label, tag, type, optional flag) where index i
 * describes one field. Each slot in internalValue lines up with the field at the same index, and
 * labels or tags are turned into that index through the schema before any read or write.
 * ClearValue lazily creates one default child per field, so most accessors call it first. SetValue
 * accepts another Sequence, a label-keyed dictionary, a JSON string or anything the base class
 * takes, and uses the eventFired flag to collapse child notifications into one FireEvent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BACnetDataModel
{
    // https://msdn.microsoft.com/en-us/library/system.attribute.aspx

    /// <summary>A SEQUENCE type is an ordered collection of one or more types. Often, the SEQUENCE type is used to model
    /// a structured piece of information in which the order of its contents has no semantic meaning. A SEQUENCE type
    /// can have two types of members: simple or extension. A simple member is an unordered collection of types defined
    /// in the "fields" section of the declaration. Simple members can be declared as mandatory or optional. An extension
    /// member is defined in the extension section of the declaration and is always considered to be optional. Every
    /// optional member may be omitted when encoded.</summary>
    [JsonObject]
    public class Sequence : ObjectASN1
    {
        // Used in serialisation
        public string type;

        /// <summary>
        /// Null outside SetValue; set to false while a SetValue is running so that FireEvent can
        /// record that a change happened, letting SetValue raise one event at the end.
        /// </summary>
        private bool? eventFired;
        /// <summary>
        /// One child object per schema field, same order as the TypeASN1 lists; null means the
        /// sequence is uninitialized, which GetValue, IsValid and ToString all report as no value.
        /// </summary>
        private List<ObjectASN1> internalValue;

        protected Sequence(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
            // The runtime type name of a nested schema class, such as
            // "BACnetDataModel.Foo+TypeASN1", becomes "Foo"; SetValueAsString reads this name back
            // from JSON to pick the class to instantiate.
            if (aTypeASN1 != null)
            {
                type = aTypeASN1.GetType().ToString();
                type = type.Replace("+TypeASN1", string.Empty);
                type = type.Replace("BACnetDataModel.", string.Empty);
            }
        }

        public void ChangeIndexValue(string aLabel, ObjectASN1 aValue, bool aRetainValue)
        {
            // Unlike GetIndexValue, an unknown label or tag here throws NullReferenceException
            // instead of returning null.
            int? tIndex = GetIndexFromLabel(aLabel);

            if (tIndex != null) InternalChangeIndexValue(tIndex.Value, aValue, aRetainValue);
            else throw new NullReferenceException("SEQUENCE.ChangeIndexValue - Unknown Label");
        }

        public void ChangeIndexValue(uint aTag, ObjectASN1 aValue, bool aRetainValue)
        {
            int? tIndex = GetIndexFromTag(aTag);

            if (tIndex != null) InternalChangeIndexValue(tIndex.Value, aValue, aRetainValue);
            else throw new NullReferenceException("SEQUENCE.ChangeIndexValue - Unknown Tag");
        }

        public void ClearValue(bool aReset)
        {
            // With aReset false the existing children are kept and only missing trailing slots are
            // added. Example: three fields and one child present adds new default objects for
            // indexes 1 and 2, each parented to this sequence.
            if (internalValue == null || aReset) internalValue = new List<ObjectASN1>();

            ObjectASN1.TypeASN1[] tTypes = GetTypes();
            while (internalValue.Count < tTypes.Length)
            {
                ObjectASN1.TypeASN1 tType = tTypes[internalValue.Count];
                ObjectASN1 tObject = tType.NewObjectASN1();
                tObject.SetParent(this);
                internalValue.Add(tObject);
            }
        }

        public override bool Equals(object obj)
        {
            var tSequence = obj as Sequence;
            if (tSequence != null)
            {
                // GetValue builds a fresh dictionary on each call, so removing matched keys from
                // tValue2 below does not touch the other sequence.
                Dictionary<string, ObjectASN1> tValue1 = GetDictionnaryValue();
                Dictionary<string, ObjectASN1> tValue2 = tSequence.GetDictionnaryValue();

                if (tValue1 == null || tValue2 == null) return tValue1 == tValue2;

                foreach (KeyValuePair<string, ObjectASN1> keyValuePair in tValue1)
                {
                    ObjectASN1 s1 = keyValuePair.Value;
                    if (!tValue2.TryGetValue(keyValuePair.Key, out ObjectASN1 s2)) return false;
                    if (!s1.Equals(s2)) return false;
                    tValue2.Remove(keyValuePair.Key);
                }
                // Any key left over exists only in obj. Example: this {a} against obj {a, b}
                // leaves b, so the result is false.
                return tValue2.Count == 0;
            }
            else return false;
        }

        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            // Only flags the change while a SetValue is batching; the event is still passed on to
            // the base class.
            if (eventFired.HasValue) eventFired = true;
            base.FireEvent(aObject, aArrayObject, aInitialObject);
        }

        public virtual string[] GetDescriptions()
        {
            ObjectASN1.TypeASN1[] tTypes = GetTypes();

            var rDescriptions = new string[tTypes.Length];
            // Each entry reads "name ::= definition", with the definition indented two spaces.
            for (int i = 0; i < tTypes.Length; i++) rDescriptions[i] = tTypes[i].GetNameASN1() + " ::= " + tTypes[i].ToASN1("  ");
            return rDescriptions;
        }

        public Dictionary<string, ObjectASN1> GetDictionnaryValue()
        {
            return GetValue() as Dictionary<string, ObjectASN1>;
        }

        public override int GetHashCode()
        {
            int tCode = 0;

            Dictionary<string, ObjectASN1> tValue1 = GetDictionnaryValue();
            if (tValue1 == null) return tCode;

            // XOR of the child hashes ignores field order, matching Equals, which compares by
            // label and not by position.
            foreach (ObjectASN1 s in tValue1.Values) tCode ^= s.GetHashCode();
            return tCode;
        }

        public ObjectASN1 GetIndexValue(string aLabel)
        {
            // An unknown label yields a null index, which InternalGetIndexValue turns into a null
            // result.
            int? tIndex = ((TypeASN1)GetTypeASN1()).GetIndexFromLabel(aLabel);
            return InternalGetIndexValue(tIndex);
        }

        public virtual ObjectASN1 GetIndexValue(uint? aTag)
        {
            if (aTag == null) return null;

            int? tIndex = ((TypeASN1)GetTypeASN1()).GetIndexFromTag(aTag.Value);
            return InternalGetIndexValue(tIndex);
        }

        public virtual string GetLabelFromValue(ObjectASN1 aValue)
        {
            ObjectASN1[] tObjects = GetValues();
            if (tObjects == null) return null;


            // The position of the first slot holding aValue picks the label at the same index of
            // the schema.
            for (int i = 0; i < tObjects.Length; i++)
                if (tObjects[i] == aValue)
                {
                    string[] tLabels = GetLabels();
                    return tLabels[i];
                }
            return null;
        }

        public string[] GetLabels()
        {
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetLabels();
        }

        public bool[] GetOptionals()
        {
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetOptionals();
        }

        public virtual uint? GetTagFromValue(ObjectASN1 aValue)
        {
            // Goes from value to label and then from label to tag, so a value not found in any
            // slot yields whatever GetTagFromLabel returns for a null label.
            return GetTagFromLabel(GetLabelFromValue(aValue));
        }

        public uint?[] GetTags()
        {
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetTags();
        }

        public ObjectASN1.TypeASN1[] GetTypes()
        {
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetTypes();
        }

        public override object GetValue()
        {
            if (internalValue == null)
                // SEQUENCE not intialized
                return null;

            string[] tLabels = GetLabels();
            bool[] tOptionals = GetOptionals();

            var rDico = new Dictionary<string, ObjectASN1>();
            // Fields are keyed by label, so callers lose positional order and see only present
            // fields.
            for (int pi = 0; pi < internalValue.Count; pi++)
            {
                ObjectASN1 tValue = internalValue[pi];
                // An invalid optional field is left out, so it counts as absent. An invalid
                // mandatory field is still included. An empty slot is left out.
                if (tValue == null || (!tValue.IsValid() && tOptionals[pi])) continue;

                rDico.Add(tLabels[pi], tValue);
            }

            return rDico;
        }

        public bool IsOptional(string label)
        {
            bool[] optionals = GetOptionals();
            int? index = GetIndexFromLabel(label);
            // A label the schema does not know counts as optional.
            return index == null ? true : optionals[index.Value];
        }

        public override bool IsValid()
        {
            if (internalValue == null)
                // SEQUENCE not intialized
                return false;

            var optionals = GetOptionals();
            // Valid only when no mandatory slot is null or invalid; optional slots never make the
            // sequence invalid.
            return !internalValue.Where((t, i) => (t == null || !t.IsValid()) && !optionals[i]).Any();
        }

        public virtual void SetIndexValue(uint aTag, object aValue)
        {
            // GetIndexValue creates the slots if needed, so this writes into the existing child
            // object in place instead of replacing it.
            ObjectASN1 tPropertyLoc = GetIndexValue(aTag);
            if (tPropertyLoc == null)
                throw new Exception("Unknown tag=" + aTag);

            tPropertyLoc.SetValue(aValue);
        }

        public void SetIndexValue(string aLabel, object aValue)
        {
            ObjectASN1 tPropertyLoc = GetIndexValue(aLabel);

            if (tPropertyLoc == null)
                throw new Exception("Unknown label=" + aLabel);

            tPropertyLoc.SetValue(aValue);
        }

        public bool SetProperty(uint aTag, ObjectASN1 aValue)
        {
            // The boolean from SetInternalProperty is true when nothing non-null was stored.
            int? tIndex = ((TypeASN1)GetTypeASN1()).GetIndexFromTag(aTag);

            if (tIndex == null)
                throw new Exception("Unknown tag=" + aTag);
            return SetInternalProperty(tIndex.Value, aValue);
        }

        public bool SetProperty(string aLabel, ObjectASN1 aValue)
        {
            int? tIndex = ((TypeASN1)GetTypeASN1()).GetIndexFromLabel(aLabel);

            if (tIndex == null)
                throw new Exception("Unknown label=" + aLabel);
            return SetInternalProperty(tIndex.Value, aValue);
        }

        public override void SetValue(object aObject)
        {
            // Assigning a sequence to itself would otherwise rebuild it from its own dictionary.
            if (ReferenceEquals(aObject, this)) return;

            if (aObject == null)
            {
                // Clearing an already uninitialized sequence raises no event.
                if (internalValue == null) return;

                internalValue = null;
                FireEvent();
                return;
            }

            var aSequence = aObject as Sequence;
            // Copies through the label dictionary, so an invalid optional field of the source is
            // not copied and arrives here as null.
            if (aSequence != null) SetValue(aSequence.GetValue());
            else
            {
                var value = aObject as Dictionary<string, ObjectASN1>;
                if (value != null)
                {
                    // From here FireEvent calls only mark the flag, and one event is raised after
                    // the loop.
                    eventFired = false;
                    if (internalValue == null)
                    {
                        ClearValue(true);
                        // Creating the slots is itself a change, so an event fires even if no
                        // child value changes.
                        eventFired = true;
                    }
                    Dictionary<string, ObjectASN1> tDico = value;

                    string[] labels = GetLabels();
                    for (int i = 0; i < labels.Length; i++)
                    {
                        // Every labelled field is written: a label absent from the dictionary
                        // clears that child by setting null. A field whose label was removed with
                        // UndefinedLabel is also cleared.
                        internalValue[i].SetValue(labels[i] != null && tDico.ContainsKey(labels[i])
                            ? tDico[labels[i]]
                            : null);
                    }

                    if (eventFired != null && eventFired.Value)
                    {
                        FireEvent();
                    }
                    eventFired = null;
                    return;
                }

                // Strings are taken as JSON or as the marker produced by ToString; any other type
                // falls through to the base class.
                if (SetValueAsString(aObject)) return;

                // Process EventFired
                eventFired = false;
                // The base SetValue may call FireEvent, which then sets the flag read on the next
                // line.
                base.SetValue(aObject);
                if (eventFired.Value) FireEvent();
                eventFired = null;
            }
        }

        /// <summary>
        /// Returns true when the string was consumed, false when aObject is not a string, and
        /// throws for a string that is neither the marker nor JSON.
        /// </summary>
        private bool SetValueAsString(object aObject)
        {
            // This routine try to convert JSON string to a valid SEQUENCE
            if (aObject is string)
            {
                var str = (string)aObject;
                // This marker is the string ToString returns for an uninitialized sequence, so
                // reading it back clears the value.
                if (str == "ÏÑVÃLÎÐ VÅLÜË")
                {
                    SetValue(null);
                    return true;
                }

                if (CommonResources.IsJsonString(str))
                {
                    // The prefix added below for nested entries is removed again so the outer
                    // object parses as plain JSON.
                    if (str.StartsWith("{\"StringType\":\"JSONString\",", StringComparison.Ordinal))
                        str = str.Replace("{\"StringType\":\"JSONString\",", "{");

                    string[] labels = GetLabels();

                    dynamic tSequenceObjects = JsonConvert.DeserializeObject(str);

                    // All slots are rebuilt first, so fields missing from the JSON keep fresh
                    // default objects.
                    ClearValue(true);
                    for (int iSequence = 0; iSequence < labels.Length; iSequence++)
                    {
                        // Each labelled entry in the JSON must have a "type" member that names a
                        // class in BACnetDataModel, with no namespace, as written by the public
                        // type field. The class needs a parameterless constructor for Activator.
                        // An entry missing from the JSON is skipped.
                        object tEntry = tSequenceObjects[labels[iSequence]];
                        if (tEntry == null) continue;
                        string tTypeName = "BACnetDataModel." + tSequenceObjects[labels[iSequence]].type;
                        dynamic tSequenceType = Type.GetType(tTypeName);
                        dynamic tSequenceValue = (ObjectASN1)Activator.CreateInstance(tSequenceType);

                        string tJsonString = tSequenceObjects[labels[iSequence]].ToString();
                        // The nested JSON gets the prefix back so the child's own SetValue treats
                        // it as JSON. Example: {"type":"Foo","x":1} becomes
                        // {"StringType":"JSONString","type":"Foo","x":1}.
                        tJsonString = "{\"StringType\":\"JSONString\"," + tJsonString.Substring(1);

                        tSequenceValue.SetValue(tJsonString);

                        // The slot object is kept and takes the value of the new child, so its
                        // parent link is unchanged.
                        internalValue[iSequence].SetValue(tSequenceValue);
                    }
                    return true;
                }

                throw new Exception("Not implemented");
            }
            return false;
        }

        // https://github.com/JamesNK/Newtonsoft.Json

        /// <summary>Make a human readable string of this object, UTF8 format.</summary>
        public override string ToString()
        {
            // Read Current Value
            Dictionary<string, ObjectASN1> tValue = GetDictionnaryValue();
            // The same marker is recognized by SetValueAsString, giving a round trip for the
            // uninitialized state.
            if (tValue == null) return "ÏÑVÃLÎÐ VÅLÜË";

            string[] tLabels = GetLabels();
            bool[] tOptionals = GetOptionals();

            string rValue = string.Empty;
            for (int i = 0; i < tLabels.Length; i++)
            {
                // Fields are listed in schema order, not dictionary order.
                string tString =
                    tValue.TryGetValue(tLabels[i], out ObjectASN1 entity) == true
                        ? entity.ToString()
                        : "ÏÑVÃLÎÐ VÅLÜË";

                // Absent optional fields are left out, while absent mandatory ones show the
                // marker. Example: a mandatory with 5 and b optional and absent gives "{a: 5}".
                if (tString == "ÏÑVÃLÎÐ VÅLÜË" && tOptionals[i]) continue;

                if (!string.IsNullOrEmpty(rValue)) rValue += ", ";
                rValue += tLabels[i] + ": " + tString;
            }

            return "{" + rValue + "}";
        }

        private ObjectASN1[] GetValues()
        {
            // Returns a copy, so callers cannot change the slot list through it.
            return internalValue == null ? null : internalValue.ToArray();
        }

        private void InternalChangeIndexValue(int aIndex, ObjectASN1 aValue, bool aRetainValue)
        {
            // Get old object
            ObjectASN1 tObject = InternalGetIndexValue(aIndex);

            if (aValue != null)
            {
                // Change index value
                ClearValue(false);
                // ClearValue on the previous line guarantees the slot exists before the index is
                // written.
                internalValue[aIndex] = aValue;
                aValue.SetParent(this);
            }

            // Change old value parent
            if (tObject != null)
            {
                tObject.SetParent(null);
                // The new object takes over the old object's value, keeping the data while
                // changing the object held in the slot.
                if (aRetainValue && aValue != null) aValue.SetValue(tObject);
            }
        }

        internal int? GetIndexFromLabel(string aLabel)
        {
            // These three lookups only forward to the schema, so they stay consistent with
            // GetLabels, GetTags and GetOptionals.
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetIndexFromLabel(aLabel);
        }

        internal int? GetIndexFromTag(uint aTag)
        {
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetIndexFromTag(aTag);
        }

        internal uint? GetTagFromLabel(string aLabel)
        {
            TypeASN1 tTypeASN1 = (TypeASN1)GetTypeASN1();
            return tTypeASN1.GetTagFromLabel(aLabel);
        }

        /// <summary>Retrieve internal value and Ensure internal structure</summary>
        /// <param name="aIndex">Index reference or Null</param>
        /// <returns>Sequence internal value. Null if Index is Null or outside the Sequence</returns>
        protected internal virtual ObjectASN1 InternalGetIndexValue(int? aIndex)
        {
            // Slots are created on demand so that a freshly built sequence can be read by index
            // without an explicit ClearValue.
            if (aIndex == null) return null;

            ClearValue(false);
            return internalValue[aIndex.Value];
        }

        protected bool SetInternalProperty(int aIndex, ObjectASN1 aValue)
        {
            // Index -1 is treated as nothing to do and reported as true, the same as the other
            // cases that store nothing.
            if (aIndex == -1) return true;

            ObjectASN1.TypeASN1 tType = ((TypeASN1)GetTypeASN1()).Types[aIndex];

            // Do not modify undefined property
            if (tType == null) return true;

            // Check Value
            if (aValue != null && aValue.GetTypeASN1().GetNameASN1() != tType.GetNameASN1())
                return true;

            // Set Value
            ClearValue(false);
            internalValue[aIndex] = aValue;

            // A null was stored, which leaves the slot empty so GetValue skips it and IsValid
            // fails if the field is mandatory.
            if (internalValue[aIndex] == null) return true;

            internalValue[aIndex].SetParent(this);

            // False means a non-null value was stored and parented to this sequence.
            return false;
        }

        /// <summary>The TypeASN1 class. Implement Sequences as a list of labeled type with some metadata.</summary>
        public class TypeASN1 : ObjectASN1.TypeASN1
        {
            /// <summary>
            /// Labels, Optionals, Tags and Types always grow together in AddField, so one index
            /// addresses the same field in all four.
            /// </summary>
            internal List<string> Labels = new List<string>();
            internal List<bool> Optionals = new List<bool>();
            internal List<uint?> Tags = new List<uint?>();
            internal List<ObjectASN1.TypeASN1> Types = new List<ObjectASN1.TypeASN1>();

            public TypeASN1(string aClassName) : base(aClassName)
            {
            }

            public void AddField(string aLabel, ObjectASN1.TypeASN1 aType)
            {
                AddField(aLabel, null, aType, false);
            }

            public void AddField(string aLabel, ObjectASN1.TypeASN1 aType, bool aOptional)
            {
                AddField(aLabel, null, aType, aOptional);
            }

            public void AddField(string aLabel, uint? aTag, ObjectASN1.TypeASN1 aType)
            {
                AddField(aLabel, aTag, aType, false);
            }

            /// <summary>Add a field to the sequence.</summary>
            public bool AddField(string aLabel, uint? aTag, ObjectASN1.TypeASN1 aType, bool aOptional)
            {
                // A tag that already exists reuses that field: only its label and optional flag
                // change, and its type and tag stay as they were.
                int? tIndexTag = aTag == null ? null : GetIndexFromTag(aTag.Value);
                if (tIndexTag == null)
                {
                    int? index = GetIndexFromLabel(aLabel);
                    if (index != null)
                    {
                        // A label can be added only once, since lookups by label take the first
                        // match.
                        throw new BACnet_ErrorException("SEQUENCE Property already used " + aLabel);
                    }
                    Labels.Add(aLabel);
                    Tags.Add(aTag);
                    Types.Add(aType);
                    Optionals.Add(aOptional);
                }
                else
                {
                    Labels[tIndexTag.Value] = aLabel;
                    Optionals[tIndexTag.Value] = aOptional;
                }
                // The result is false on every path that returns.
                return false;
            }

            public void ChangeType(string aLabel, ObjectASN1.TypeASN1 aType)
            {
                int? tIndex = GetIndexFromLabel(aLabel);
                if (tIndex == null)
                    throw new Exception("Unknown Label");

                // Only the schema changes; existing Sequence objects keep their current slot
                // objects until they are rebuilt.
                Types[tIndex.Value] = aType;
            }

            public void ChangeType(uint aTag, ObjectASN1.TypeASN1 aType)
            {
                int? tIndex = GetIndexFromTag(aTag);
                if (tIndex == null)
                    throw new Exception("Unknown Label");

                Types[tIndex.Value] = aType;
            }

            public string[] GetLabels()
            {
                return Labels.ToArray();
            }

            public bool[] GetOptionals()
            {
                return Optionals.ToArray();
            }

            public BACnet_PropertyIdentifier.ConformanceCode GetConformanceCode(
                BACnet_PropertyIdentifier propertyIdentifier)
            {
                var rValue = BACnet_PropertyIdentifier.ConformanceCode.Proprietary;
                // The property identifier is matched against the field tags. Example: a tag found
                // on a mandatory field gives Required, and a tag found nowhere gives Proprietary.
                int index = Array.FindIndex(GetTags(), x => x.Equals(propertyIdentifier.Value));
                if (index > -1)
                {
                    rValue =
                        Optionals[index] ?
                        BACnet_PropertyIdentifier.ConformanceCode.Optional :
                        BACnet_PropertyIdentifier.ConformanceCode.Required;
                }
                return rValue;
            }

            public uint?[] GetTags()
            {
                return Tags.ToArray();
            }

            public ObjectASN1.TypeASN1 GetType(string aLabel, uint? aTag)
            {
                // A known tag takes precedence; the label is used only when the tag is null or
                // unknown.
                int? tIndex = aTag == null ? null : GetIndexFromTag(aTag.Value);
                if (tIndex != null) return Types[tIndex.Value];

                tIndex = GetIndexFromLabel(aLabel);
                return tIndex == null ? null : Types[tIndex.Value];
            }

            public ObjectASN1.TypeASN1[] GetTypes()
            {
                return Types.ToArray();
            }

            public override ObjectASN1 NewObjectASN1()
            {
                // Each new instance shares this schema object, so later AddField or ChangeType
                // calls affect every sequence built from it.
                return new Sequence(this);
            }

            public override string ToASN1(string aIndent)
            {
                string rValue = "SEQUENCE {";
                for (int i = 0; i < Types.Count; i++)
                {
                    // When the full and simple names match, only the name is printed; otherwise
                    // the field's own definition is expanded inline, two spaces deeper.
                    string tValue = Types[i].GetNameASN1() == Types[i].GetSimpleNameASN1() ?
                        // Simple ASN1 name => no reference
                        Types[i].GetSimpleNameASN1() :
                        Types[i].ToASN1(aIndent + "  ");

                    // This part is a bit tricky
                    // This normally should be a Recursive but I decid to reverse the ASN1 value to Have a more Meaningfull ASN1 comment with Label First
                    rValue += (i == 0 ? "\r\n" : ",\r\n") + aIndent;
                    if (Labels[i] != null) rValue += Labels[i] + " ";
                    if (Tags[i] != null) rValue += "[" + Tags[i].Value + "] ";
                    rValue += tValue;
                    if (Optionals[i]) rValue += " OPTIONAL";
                }
                return rValue + "\r\n" + aIndent + "}";
            }

            /// <summary>Off a optionnal Label Define function, usefull for Dico that are not build in the BaseEventTypes file</summary>
            public void UndefinedLabel(string aLabel)
            {
                int? tIndex = GetIndexFromLabel(aLabel);
                if (tIndex == null) throw new Exception("Unknown Label");
                // Only optional fields may lose their label, so a mandatory field cannot become
                // unreachable by label.
                if (!Optionals[tIndex.Value])
                    throw new Exception("Mandatory Field");

                // The field keeps its index, tag and type; it can no longer be found by this label
                // and is left out of the label-keyed dictionary paths.
                Labels[tIndex.Value] = null;
            }

            internal int? GetIndexFromLabel(string aLabel)
            {
                // IndexOf returns the first match, so the index of the earliest field with this
                // label is used.
                int index = Labels.IndexOf(aLabel);
                return index == -1 ? null : (int?)index;
            }

            internal int? GetIndexFromTag(uint aTag)
            {
                // Fields without a tag hold null and never match a tag lookup.
                int index = Tags.IndexOf(aTag);
                return index == -1 ? null : (int?)index;
            }

            internal uint? GetTagFromLabel(string aLabel)
            {
                int? tIndex = GetIndexFromLabel(aLabel);
                return tIndex == null ? (uint?)null : Tags[tIndex.Value];
            }
        }
    }
}
