/*
 * Holds one selected alternative of an ASN.1 CHOICE as an index into the labels, tags and types of
 * its Choice.TypeASN1, plus a child object built from the selected type. Selecting by label or tag
 * resolves that index through the type descriptor. InternalGetSetIndexValue then detaches the old
 * child, creates a new one parented to this choice and fires a change event. SetValue accepts
 * null, a label/value pair, a JSON string or another Choice, and routes each into that selection
 * path. Setting an alternative together with its value runs as a batch, so events raised while the
 * child is filled reach listeners as one event of this choice.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BACnetDataModel
{
    [JsonObject]
    public partial class Choice : ObjectASN1
    {
        public string type;                 // ONLY FOR JSON

        /// <summary>
        /// Child for the selected alternative. It is null when nothing is selected, or when the
        /// selected index has no type.
        /// </summary>
        private ObjectASN1 internalValue = null;
        /// <summary>
        /// Static, so clearing in SetValue(null) is serialized across every Choice instance, not
        /// per object.
        /// </summary>
        private static readonly object ObjectToLock = new object();
        /// <summary>
        /// Three states: null means no batch is running, false means a batch is running and nothing
        /// has been swallowed yet, true means a batch swallowed at least one event that must be
        /// fired again.
        /// </summary>
        protected bool? EventFired = null;

        /// <summary>
        /// Position in the descriptor's Labels, Tags and Types lists; null means no alternative is
        /// selected.
        /// </summary>
        protected int? InternalIndex = null;


        public Choice(Choice.TypeASN1 aTypeASN1)

            : base(aTypeASN1)
        {

            if (aTypeASN1 != null)
            {
                // Derives the JSON type name from the descriptor's runtime type, e.g.
                // BACnetDataModel.Foo+TypeASN1 becomes Foo. The JSON branch of SetValue prepends
                // BACnetDataModel. to such names to load the class.
                type = aTypeASN1.GetType().ToString();
                type = type.Replace("+TypeASN1", string.Empty);
                type = type.Replace("BACnetDataModel.", string.Empty);
            }
        }


        /// <summary>
        /// Returns the child when aIndex is already selected, and selecting the same index again
        /// keeps that child and fires nothing. For a different index, a read (aSet false) returns
        /// null and changes nothing. A write detaches the old child, records aIndex and, when that
        /// index has a type, creates and parents a fresh child and fires one event.
        /// </summary>
        protected internal ObjectASN1 InternalGetSetIndexValue(int? aIndex, bool aSet)
        {
            if (InternalIndex != aIndex)
            {
                if (!aSet) return null;

                InternalIndex = aIndex;
                if (internalValue != null)
                    internalValue.SetParent(null);
                internalValue = null;

                // Selecting a null index clears the selection without firing an event.
                if (!InternalIndex.HasValue) return null;
                ObjectASN1.TypeASN1 type1 = InternalGetType(InternalIndex);
                // An index with no type stays selected with a null child.
                if (type1 == null) return null;

                internalValue = type1.NewObjectASN1();
                internalValue.SetParent(this);

                FireEvent();
            }

            return internalValue;
        }


        /// <summary>
        /// Two choices are equal when they select the same label and their children are equal or
        /// both null; any non-Choice object is unequal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Choice)
            {
                {
                    Choice ls = (Choice)obj;
                    object oarg1 = this.GetPairValue();
                    object oarg2 = ls.GetPairValue();

                    KeyValuePair<string, ObjectASN1> arg1 = (KeyValuePair<string, ObjectASN1>)oarg1;
                    KeyValuePair<string, ObjectASN1> arg2 = (KeyValuePair<string, ObjectASN1>)oarg2;

                    if (arg1.Key != arg2.Key)
                        return false;

                    if (arg1.Value != null && arg2.Value != null)
                        return arg1.Value.Equals(arg2.Value);

                    // Reached when at least one child is null, so this is true only if both are
                    // null.
                    return (object)arg1.Value == (object)arg2.Value;
                }
            }

            return false;
        }


        /// <summary>
        /// While a batch runs, the event is only recorded, and SetValueInBatch fires it once
        /// afterwards.
        /// </summary>
        public override void FireEvent(ObjectASN1 aObject, ObjectASN1 aArrayObject, ObjectASN1 aInitialObject)
        {
            if (EventFired.HasValue) { EventFired = true; return; }

            base.FireEvent(aObject, aArrayObject, aInitialObject);
        }


        public int? GetChoiceIndex()
        {
            return InternalIndex;
        }


        public string GetChoiceLabel()
        {
            int? index = InternalIndex;
            return index == null ? null : GetLabels()[index.Value];
        }


        public uint? GetChoiceTag()
        {
            int? index = InternalIndex;
            return index == null ? null : GetTags()[index.Value];
        }


        public ObjectASN1 GetChoiceValue()
        {
            return this.internalValue;
        }


        public override int GetHashCode() // not to get warning of not having a GetHashCode!
        {
            return base.GetHashCode();
        }


        public int? GetIndexFromLabel(string aLabel)
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.GetIndexFromLabel(aLabel);
        }


        public int? GetIndexFromTag(uint? aTag)
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.GetIndexFromTag(aTag);
        }


        /// <summary>
        /// Read-only lookup that returns the child only when the alternative for aLabel is the one
        /// currently selected, otherwise null.
        /// </summary>
        public ObjectASN1 GetIndexValue(string aLabel)
        {
            int? lTag = GetIndexFromLabel(aLabel);
            return InternalGetSetIndexValue(lTag, false);
        }


        public ObjectASN1 GetIndexValue(uint? aTag)
        {
            int? lTag = GetIndexFromTag(aTag);
            return InternalGetSetIndexValue(lTag, false);
        }


        public string[] GetLabels()
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.GetLabels();
        }


        public KeyValuePair<string, ObjectASN1> GetPairValue()
        {
            return (KeyValuePair<string, ObjectASN1>)GetValue();
        }


        public uint?[] GetTags()
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.GetTags();
        }


        public ObjectASN1.TypeASN1 GetType(string aLabel)
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.GetType(aLabel);
        }


        public ObjectASN1.TypeASN1[] GetTypes()
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.GetTypes();
        }


        /// <summary>
        /// The pair is (label, child). A null label means no selection, and SetValue maps that back
        /// to clearing.
        /// </summary>
        public override object GetValue()
        {
            return new KeyValuePair<string, ObjectASN1>(GetChoiceLabel(), GetChoiceValue());
        }


        public ObjectASN1.TypeASN1 InternalGetType(int? aIndex)
        {
            TypeASN1 type = (TypeASN1)this.GetTypeASN1();
            return type.InternalGetType(aIndex);
        }


        public override bool IsValid()
        {
            if (!InternalIndex.HasValue || !internalValue.IsValid())
                return false;
            return true;
        }


        /// <summary>
        /// Selects the alternative named aLabel and returns its child for filling in. An unknown
        /// label resolves to a null index, which clears any selection and returns null.
        /// </summary>
        public ObjectASN1 SetIndexValue(string aLabel)
        {
            int? lIndex = GetIndexFromLabel(aLabel);
            return InternalGetSetIndexValue(lIndex, true);
        }


        public ObjectASN1 SetIndexValue(uint? aTag)
        {
            int? lIndex = GetIndexFromTag(aTag);
            return InternalGetSetIndexValue(lIndex, true);
        }


        public void SetIndexValue(string aLabel, object aValue)
        {
            SetValueInBatch(() => SetIndexValue(aLabel), aValue);
        }


        public void SetIndexValue(uint aTag, object aValue)
        {
            SetValueInBatch(() => SetIndexValue(aTag), aValue);
        }

        // Internal use... do not use this for CHOICE members
        public void SetIndexValue(int aIndex, object aValue)
        {
            // Selects by raw list position, bypassing label and tag lookup; the JSON branch of
            // SetValue uses this.
            SetValueInBatch(() => InternalGetSetIndexValue(aIndex, true), aValue);
        }

        /// <summary>
        /// Selects the alternative and sets its value in batch mode, so the nested change events
        /// fire once, as one event of this choice. Batch mode ends even when setting throws.
        /// </summary>
        private void SetValueInBatch(System.Func<ObjectASN1> aSelect, object aValue)
        {
            // Puts FireEvent into recording mode before the child is created and filled.
            EventFired = false;
            try
            {
                // When aSelect yields null (unknown label or tag), this throws; the finally block
                // still ends batch mode.
                aSelect().SetValue(aValue);
                if (EventFired.HasValue && EventFired.Value)
                {
                    // Reset before firing, so this FireEvent call passes through to the base
                    // instead of being recorded again.
                    EventFired = null;
                    FireEvent();
                }
            }
            finally
            {
                EventFired = null;
            }
        }


        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                lock (ObjectToLock)
                {
                    if (InternalIndex == null) // already done
                    {
                        return;
                    }

                    InternalIndex = null;
                    internalValue = null;

                    FireEvent(); // field changed
                }
            }
            else if (aObject is KeyValuePair<string, ObjectASN1>)
            {
                KeyValuePair<string, ObjectASN1> lPair = (KeyValuePair<string, ObjectASN1>)aObject;
                // A null key is the no-selection pair that GetValue produces, so it clears.
                if (lPair.Key == null)
                {
                    SetValue(null);
                }
                else
                {
                    SetIndexValue(lPair.Key, lPair.Value);
                }
            }
            else if (aObject is string)
            {
                string lJson = aObject as string;
                if (CommonResources.IsJsonString(lJson))
                {
                    // Strips the marker prefix that this method adds when it recurses into nested
                    // values, leaving an ordinary JSON object.
                    if (lJson.StartsWith("{\"StringType\":\"JSONString\",", System.StringComparison.Ordinal))
                        lJson = lJson.Replace("{\"StringType\":\"JSONString\",", "{");
  
                    string[] r = GetLabels();
                    dynamic o = JsonConvert.DeserializeObject(lJson);
                    // Each label present with a non-empty value selects that alternative. If
                    // several are present, the last in label order wins, because each selection
                    // replaces the previous one.
                    for (int i = 0; i < r.Length; i++)
                    {
                        if (o[r[i]] != null && !string.IsNullOrEmpty(o[r[i]].ToString()))
                        {
                            // The nested object's type field names the class, which is created by
                            // reflection and then filled from the same JSON text.
                            string lTypeName = "BACnetDataModel." + o[r[i]].type;
                            dynamic lTypeObject = System.Type.GetType(lTypeName);
                            dynamic lServiceChoice = (ObjectASN1)System.Activator.CreateInstance(lTypeObject);
                            string lStr = o[r[i]].ToString();
                            // Substring(1) drops the opening brace, so {"a":1} becomes
                            // {"StringType":"JSONString","a":1}, which the nested SetValue strips
                            // again above.
                            lStr = "{\"StringType\":\"JSONString\"," + lStr.Substring(1);

                            lServiceChoice.SetValue(lStr);
                            this.SetIndexValue(i, lServiceChoice);
                        }
                    }
                }
                else
                {
                    // A string that is not JSON clears the selection.
                    SetValue(null);
                }
            }
            else
            {
                if (aObject is Choice)
                {
                    {
                        Choice lType = (Choice)aObject;
                        // Copies the other choice's (label, child) pair. The label is looked up in
                        // this choice's own type.
                        this.SetValue(lType.GetValue());
                    }
                }
                else
                {
                    base.SetValue(aObject);
                }
            }
        }


        public override string ToString()
        {
            KeyValuePair<string, ObjectASN1> lStruct = GetPairValue();
            // No alternative is selected.
            if (lStruct.Key == null)
                return "ÏÑVÃLÎÐ VÅLÜË";

            return lStruct.Key + ": " + lStruct.Value;
        }
    }
}
