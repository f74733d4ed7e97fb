/*
 * Models the schedule's list-of-object-property-references property as a BACnet sequence of
 * device-object-property references, and widens SetValue to take many input shapes. Null empties
 * the list and fires an event. Typed arrays go to PushElements. Other arrays and typed lists are
 * turned into element arrays and fed back through SetValue. Other sequences are read through
 * GetValue and fed back through SetValue. Strings are cleared, passed on as JSON, or parsed from
 * comma-separated key:value text. The array, list and text paths all end in the ObjectASN1[]
 * branch.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    public class BACnet_ScheduleListOfObjectPropertyReferences : SequenceOf
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("SCHEDULE.list-of-object-property-references");

        public BACnet_ScheduleListOfObjectPropertyReferences()
            : this(AsnType)
        {
        }

        protected BACnet_ScheduleListOfObjectPropertyReferences(TypeASN1 aTypeASN1)
            : base(aTypeASN1)
        {
        }

        public BACnet_DeviceObjectPropertyReference GetBACnetElement(uint aIndex)
        {
            return (BACnet_DeviceObjectPropertyReference)GetIndexValue(aIndex);
        }

        //---------------------------------
        public override void SetValue(object aObject)
        {
            if (aObject == null)
            {
                InternalValue = new System.Collections.Generic.List<ObjectASN1>();
                FireEvent();
            }
            else if (aObject is ObjectASN1[])
            {
                // A typed reference array also arrives here, because
                // BACnet_DeviceObjectPropertyReference[] passes the ObjectASN1[] test through
                // array covariance.
                PushElements((ObjectASN1[])aObject, true);
            }
            else if (aObject is System.Array)
            {
                // This test must stay after the ObjectASN1[] one, since those arrays are also
                // System.Array. Each item is converted by NewElement, so the recursive call lands
                // in the ObjectASN1[] branch.
                System.Array lArray = (System.Array)aObject;
                ObjectASN1[] lElements = new ObjectASN1[lArray.Length];
                for (int i = 0; i < lElements.Length; i++)
                {
                    lElements[i] = NewElement(lArray.GetValue(i));
                }
                SetValue(lElements);
            }
            else if (aObject is List<BACnet_DeviceObjectPropertyReference>)
            {
                // The list is copied into a typed array, which counts as ObjectASN1[] on the
                // recursive call.
                List<BACnet_DeviceObjectPropertyReference> readObjectPropertyReferenceCollection = (List<BACnet_DeviceObjectPropertyReference>)aObject;
                BACnet_DeviceObjectPropertyReference[] lElements = new BACnet_DeviceObjectPropertyReference[readObjectPropertyReferenceCollection.Count];
                int i = 0;
                foreach (BACnet_DeviceObjectPropertyReference readObjectPropertyReference in readObjectPropertyReferenceCollection)
                {
                    lElements[i++] = readObjectPropertyReference;
                }
                SetValue(lElements);
            }
            else if (aObject is SequenceOf)
            {
                SequenceOf lArray = (SequenceOf)aObject;
                // Another sequence is read through its GetValue, and the result goes back through
                // this method to pick a branch.
                SetValue(lArray.GetValue());
            }
            else if (aObject is string)
            {
                string lString = (string)aObject;
                // Only the fixed marker string and '{}' clear the list here. Blank text is not
                // tested in this check.
                if (lString == "ÏÑVÃLÎÐ VÅLÜË" || lString == "{}")
                {
                    SetValue(null);
                }
                else if (CommonResources.IsJsonString(lString))
                {
                    base.SetValue(aObject);
                }
                else
                {
                    // The text is split on every comma. Each piece is expected to be key:value
                    // with braces stripped, and keys are matched case-insensitively in the order
                    // objectIdentifier, propertyIdentifier, propertyArrayIndex, deviceIdentifier.
                    // For example, "{objectIdentifier: av1, propertyIdentifier: pv}" splits into
                    // two pieces. It gives one reference with object av1 and property pv, and the
                    // array index and device identifier are both set from null.
                    string[] strInputValues = lString.Split(new[] { ',' });
                    int valuesLength = strInputValues.Length;
                    List<BACnet_DeviceObjectPropertyReference> lValues = new List<BACnet_DeviceObjectPropertyReference>();
                    int lcnt = 0;
                    int j = 0;
                    while (j < valuesLength)
                    {
                        // lStart records where this reference began, so a pass that matches no key
                        // can be detected below.
                        int lStart = j;
                        string input1 = strInputValues[j].Replace("{", string.Empty).Trim();
                        string[] split = input1.Split(new[] { ':' });
                        BACnet_ObjectIdentifier objectIdentifier = new BACnet_ObjectIdentifier();
                        BACnet_PropertyIdentifier propertyIdentifier = new BACnet_PropertyIdentifier();
                        BACnet_Unsigned propertyArrayIndex = new BACnet_Unsigned();
                        BACnet_ObjectIdentifier deviceIdentifier = new BACnet_ObjectIdentifier();
                        // Without this key the object identifier stays as created, and the same
                        // piece is checked against the next key.
                        if (split[0].Equals("objectIdentifier", System.StringComparison.OrdinalIgnoreCase))
                        {
                            objectIdentifier.SetValue(split[1].Trim());
                            j++;
                            input1 = strInputValues[j].Replace("{", string.Empty);
                            input1 = input1.Replace("}", string.Empty).Trim();
                            split = input1.Split(new[] { ':' });
                        }
                        // Reading the next piece is guarded by the length, so the last field in
                        // the text does not index past the end. The unchanged split then matches
                        // none of the later keys.
                        if (split[0].Equals("propertyIdentifier", System.StringComparison.OrdinalIgnoreCase))
                        {
                            propertyIdentifier.SetValue(split[1].Trim());
                            j++;
                            if (j < valuesLength)
                            {
                                input1 = strInputValues[j].Replace("{", string.Empty);
                                input1 = input1.Replace("}", string.Empty).Trim();
                                split = input1.Split(new[] { ':' });
                            }
                        }
                        if (split[0].Equals("propertyArrayIndex", System.StringComparison.OrdinalIgnoreCase))
                        {
                            propertyArrayIndex.SetValue(split[1].Trim());
                            j++;
                            if (j < valuesLength)
                            {
                                input1 = strInputValues[j].Replace("{", string.Empty);
                                input1 = input1.Replace("}", string.Empty).Trim();
                                split = input1.Split(new[] { ':' });
                            }
                        }
                        else
                        {
                            // With no propertyArrayIndex key, the array index is set from null.
                            // The device identifier below is handled the same way, while the
                            // object identifier is only left as created.
                            propertyArrayIndex.SetValue(null);
                        }
                        if (split[0].Equals("deviceIdentifier", System.StringComparison.OrdinalIgnoreCase))
                        {
                            // Braces are stripped from the value once more before it is applied,
                            // and the piece is consumed.
                            deviceIdentifier.SetValue(split[1].Replace("}", string.Empty).Replace("{", string.Empty).Trim());
                            j++;
                        }
                        else
                        {
                            deviceIdentifier.SetValue(null);
                        }
                        // No branch above advanced j in this case, so without this step an
                        // unmatched piece would be read again forever.
                        if (j == lStart)
                        {
                            // A piece with no recognised key is skipped.
                            j++;
                            continue;
                        }
                        // Each reference receives all four fields, the unmatched ones as set
                        // above. The references are collected so the whole list is applied at
                        // once.
                        BACnet_DeviceObjectPropertyReference deviceObjectProperty = new BACnet_DeviceObjectPropertyReference();
                        deviceObjectProperty.SetBACnetObjectIdentifier(objectIdentifier);
                        deviceObjectProperty.SetBACnetDeviceIdentifier(deviceIdentifier);
                        deviceObjectProperty.SetBACnetPropertyArrayIndex(propertyArrayIndex);
                        deviceObjectProperty.SetBACnetPropertyIdentifier(propertyIdentifier);
                        lValues.Add(deviceObjectProperty);
                        lcnt++;
                        if (lcnt >= valuesLength)
                        {
                            j = lcnt;
                        }
                    }

                    // If no reference was parsed, the existing contents are left untouched and
                    // nothing is cleared.
                    if (lValues.Count > 0)
                    {
                        SetValue(lValues);
                    }
                }
            }
            else
            {
                base.SetValue(aObject);
            }
        }

        string GetStringElementAt(int index, string str)
        {
            string lString = str;
            int i = 0;
            while (i < str.Length)
            {
                i++;
            }
            return lString;
        }
        // -------------------------------------
        //             TYPE - ASN.1
        // -------------------------------------
        public class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Built with the reference type as element and no size value.
            /// </summary>
            public TypeASN1(string aClassName)
                : base(aClassName, BACnet_DeviceObjectPropertyReference.AsnType, null)
            {
            }

            //---------------------------------
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_ScheduleListOfObjectPropertyReferences(this);
            }
        }
    }
}
