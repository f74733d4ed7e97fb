/*
 * Describes the alternatives of a CHOICE type as three parallel lists, where one index gives an
 * alternative's label, optional context tag and element type. Lookups turn a label or tag into
 * that index, which then reads the other lists. NewObjectASN1 builds a Choice bound to this
 * descriptor, and ToASN1 renders the alternatives back as ASN.1 text.
 */
using System.Collections.Generic;

namespace BACnetDataModel
{
    public partial class Choice : ObjectASN1
    {
        public class TypeASN1 : BACnetDataModel.ObjectASN1.TypeASN1
        {
            /// <summary>
            /// Parallel lists. AddField appends to all three together, so they stay the same
            /// length.
            /// </summary>
            internal List<string> Labels = new List<string>();
            internal List<uint?> Tags = new List<uint?>();
            internal List<BACnetDataModel.ObjectASN1.TypeASN1> Types = new List<BACnetDataModel.ObjectASN1.TypeASN1>();


            public TypeASN1(string aClassName)

                : base(aClassName)
            {
            }


            public void AddField(string aLabel, BACnetDataModel.ObjectASN1.TypeASN1 aType)
            {
                AddField(aLabel, null, aType);
            }

            /// <summary>
            /// When aTag already exists, the entry at that index is relabelled in place and its
            /// type name must stay the same. Otherwise a new entry is appended after checking that
            /// the label is unused. Returns false on every path that does not throw.
            /// </summary>
            public bool AddField(string aLabel, uint? aTag, BACnetDataModel.ObjectASN1.TypeASN1 aType)
            {
                // A null tag skips tag matching, so untagged fields always take the append path.
                int? lTag = aTag == null ? null : GetIndexFromTag(aTag.Value);

                if (lTag == null)
                {
                    int? lLabel = GetIndexFromLabel(aLabel);
                    if (lLabel != null)
                        throw new BACnet_ErrorException("CHOICE.AddField - Property already used " + aLabel);

                    Labels.Add(aLabel);
                    Tags.Add(aTag);
                    Types.Add(aType);
                }
                else
                {   // Just update (Hopefully no one is changing other vendor version of .JSON properties)
                    // Relabelling keeps the tag and type, e.g. re-adding tag 3 under a new label
                    // only renames entry 3.
                    Labels[lTag.Value] = aLabel;
                    if (Types[lTag.Value].GetNameASN1() != aType.GetNameASN1())
                        throw new BACnet_ErrorException("CHOICE Type cannot be changed for ");
                }

                return false;
            }


            /// <summary>
            /// Unknown labels are ignored without error.
            /// </summary>
            public void ChangeType(string aLabel, BACnetDataModel.ObjectASN1.TypeASN1 aType)
            {
                int? lInt = GetIndexFromLabel(aLabel);
                if (lInt != null)
                {
                    Types[lInt.Value] = aType;
                }
            }


            public void ChangeType(uint aTag, BACnetDataModel.ObjectASN1.TypeASN1 aType)
            {
                int? lInt = GetIndexFromTag(aTag);
                if (lInt != null)
                {
                    Types[lInt.Value] = aType;
                }
            }


            public string[] GetLabels()
            {
                return Labels.ToArray();
            }


            public uint? GetTag(string aLabel)
            {
                int? lIndex = GetIndexFromLabel(aLabel);
                return lIndex == null ? null : InternalGetTag(lIndex);
            }


            public uint?[] GetTags()
            {
                return Tags.ToArray();
            }


            public BACnetDataModel.ObjectASN1.TypeASN1 GetType(string aLabel)
            {
                int? lIndex = GetIndexFromLabel(aLabel);
                return lIndex == null ? null : InternalGetType(lIndex);
            }


            /// <summary>
            /// An unknown tag gives a null index, for which InternalGetType returns null.
            /// </summary>
            public BACnetDataModel.ObjectASN1.TypeASN1 GetType(uint aTag)
            {
                int? lIndex = GetIndexFromTag(aTag);
                return InternalGetType(lIndex);
            }


            public BACnetDataModel.ObjectASN1.TypeASN1[] GetTypes()
            {
                return Types.ToArray();
            }


            public override ObjectASN1 NewObjectASN1()
            {
                return new Choice(this);
            }


            /// <summary>
            /// Types whose full and simple names match are written by name. Others are expanded
            /// inline with two more spaces of indent. Each entry reads label, optional [tag], type,
            /// e.g. name [2] SomeType, with entries separated by commas.
            /// </summary>
            public override string ToASN1(string aIndent)
            {
                string lResult = "CHOICE {";

                int lCount = Types.Count;
                for (int i = 0; i < lCount; i++)
                {
                    string lType = Types[i].GetNameASN1() == Types[i].GetSimpleNameASN1() ? Types[i].GetSimpleNameASN1() : Types[i].ToASN1(aIndent + "  ");

                    lResult += (i == 0 ? "\r\n" : ",\r\n") + aIndent;
                    if (Labels[i] != null)
                        lResult += Labels[i] + " ";

                    if (Tags[i] != null)
                        lResult += "[" + Tags[i].Value + "] ";

                    lResult += lType;
                }

                lResult += "\r\n" + aIndent + "}";

                return lResult;
            }


            internal int? GetIndexFromLabel(string aLabel)
            {
                // IndexOf returns the first matching label, and -1 becomes null.
                int lResult = Labels.IndexOf(aLabel);
                if (lResult == -1)
                    return null;

                return lResult;
            }


            internal int? GetIndexFromTag(uint? aTag)
            {
                if (aTag == null) return null;

                // Boxed uint? values compare by value, so tag 3 matches a stored 3. A null tag
                // never reaches this, because it returns early above.
                int lResult = Tags.IndexOf(aTag);
                if (lResult == -1)
                    return null;

                return lResult;
            }


            internal uint? InternalGetTag(int? aIndex)
            {
                // No range check is made, so callers pass indices taken from the lookups above.
                return aIndex == null ? null : Tags[aIndex.Value];
            }


            internal BACnetDataModel.ObjectASN1.TypeASN1 InternalGetType(int? aIndex)
            {
                return aIndex == null ? null : Types[aIndex.Value];
            }
        }

    }
}
