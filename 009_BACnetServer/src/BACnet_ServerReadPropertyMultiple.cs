/*
 * Reads the properties named in ReadPropertyMultiple access specifications from local objects and
 * builds the result sequences, and forwards incoming ReadPropertyMultiple requests to a static
 * event. GetDevicePropertyValues resolves and locks each specification's object, then passes its
 * property references to GetObjectPropertyValues. That method refreshes dynamic properties,
 * expands All, Required and Optional into one read per object tag, builds PropertyList values and
 * reads single properties. Read errors are logged and then either dropped or turned into error
 * elements, rather than failing the whole result. ConfirmedServiceIndication does not call these
 * helpers: it extracts the request, both addresses and the invoke id, raises the event and builds
 * no reply.
 */
using System;
using System.Collections.Generic;
using BACnetDataModel;
using BACnetDataModel.Stack.Apdu;
using BACnetLogger;

namespace BACnet.Server
{
    /// <summary>
    /// Service implemented can be used to respond to request received as ReadPropertyMultiple
    /// </summary>
    public class BACnet_ServerReadPropertyMultiple : IClientExecuteConfirmedService
    {
        private readonly AbstractLocalDevice localDevice;

        /// <summary>
        /// Delegate for executing server read property multiple request
        /// </summary>
        public delegate void ServerReadPropertyMultipleEventHandler(BACnet_ReadPropertyMultipleRequest requestData, BACnet_Address aSrcAddress, BACnet_Address aDstAddress, uint? invokeId);
        /// <summary>
        /// Event called to respond to /ReadPropertyMultiple/ request (set for all objects)
        /// </summary>
        public static event ServerReadPropertyMultipleEventHandler ServerReadPropertyMultipleRequestEvent;



        /// <summary>
        /// Constructor of the BACnet_ServerReadPropertyMultiple service
        /// </summary>
        public BACnet_ServerReadPropertyMultiple(AbstractLocalDevice aLocalDevice)
        {
            this.localDevice = aLocalDevice;
        }

        /// <summary>
        /// Reads multiple defined properties/object of a defined object
        /// </summary>
        public static ObjectASN1[] GetDevicePropertyValues(ApduIncomingData aContext, AbstractLocalDevice aLocalDevice, ObjectASN1[] aListOfReadAccessSpecs)
        {
            // The result array has one entry per read access specification, at the same index, so
            // the result keeps the request's order; an empty list yields an empty array.
            ObjectASN1[] ret = new ObjectASN1[aListOfReadAccessSpecs.Length];
            for (int i = 0; i < aListOfReadAccessSpecs.Length; i++)
            {

                // Each element is cast to BACnet_ReadAccessSpecification, so the input array must
                // hold only that type or the cast throws InvalidCastException.
                BACnet_ReadAccessSpecification readAccessSpecification = (BACnet_ReadAccessSpecification)aListOfReadAccessSpecs[i];
                BACnet_ObjectIdentifier objectIdentifier = readAccessSpecification.GetBACnetObjectIdentifier();

                // The object is looked up through the ReadProperty service's helper, using the
                // request context and the identifier from the specification.
                AbstractObject obj = BACnet_ServerReadProperty.GetLocalObjectForRead(aContext, aLocalDevice, objectIdentifier);

                /* lock all object for time to build reading result */
                lock (obj)
                {
                    // The object stays locked while every property of this specification is read.
                    // Other code that locks the same object therefore cannot change it between
                    // reads, so the result reflects one state.
                    BACnet_ReadAccessResult ReadAccessResult = new BACnet_ReadAccessResult();
                    // The identifier is taken from the resolved object rather than copied from the
                    // request.
                    ReadAccessResult.SetBACnetObjectIdentifier(obj.GetBACnetObjectIdentifier());
                    /* read object properties */
                    ObjectASN1[] PropertyValues = GetObjectPropertyValues(aContext, obj, ((SequenceOf)readAccessSpecification.GetBACnetListOfPropertyReferences()).GetArrayValue());
                    // The property results come back as an array already in result order; see
                    // GetObjectPropertyValues for that order.
                    ReadAccessResult.SetBACnetListOfResults(PropertyValues);
                    ret[i] = ReadAccessResult;
                }
            }
            return ret;
        }

        /// <summary>
        /// Read all listed properties references and return it's acception or rejection status in a sequence of valid array
        /// </summary>
        public static ObjectASN1[] GetObjectPropertyValues(ApduIncomingData aContext, AbstractObject aAbstractObject, ObjectASN1[] aListOfPropertyReferences)
        {
            /* refresh special dynamic properties from objects that require that */
            BACnet_ServerReadProperty.UpdateBeforeRead(aAbstractObject);
            // Set only during an All expansion whose object tags include PropertyList, so that the
            // PropertyList block below emits one list entry for that reference.
            BACnet_PropertyIdentifier PropertyIdentifierAll = null;
            List<ObjectASN1> ResultElementList = new List<ObjectASN1>();

            for (int i = 0; i < aListOfPropertyReferences.Length; i++)
            {
                // Reset for each reference, so a PropertyList seen while expanding an earlier All
                // reference does not add a list entry to later references.
                PropertyIdentifierAll = null;
                BACnet_PropertyReference PropertyReference = (BACnet_PropertyReference)aListOfPropertyReferences[i];
                BACnet_PropertyIdentifier PropertyIdentifier = PropertyReference.GetBACnetPropertyIdentifier();
                // The array index may hold no value, which means the whole property is read.
                BACnet_Unsigned PropertyArrayIndex = PropertyReference.GetBACnetPropertyArrayIndex();

                // All, Required and Optional are expanded into one read per property the object
                // defines. Example: All on an object with tags ObjectIdentifier, ObjectName,
                // PropertyList and PresentValue reads three properties here and skips
                // PropertyList. The block below then appends a PropertyList entry holding only
                // PresentValue.
                if (PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.All 
                    || PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Required
                    || PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Optional)
                {
                    /* remove  */
                    PropertyArrayIndex.SetValue(null);
                    try
                    {
                        // GetTags and GetOptionals are indexed with the same j, so the optional
                        // flags must line up with the tags and be at least as long.
                        uint?[] ListOfObjectPropertyArray = aAbstractObject.GetTags();
                        bool[] ListOfObjectOptionalPropertyArray = aAbstractObject.GetOptionals();
                        bool foundOne = false;
                        for (int j = 0; j < ListOfObjectPropertyArray.Length; j++)
                        {
                            uint? ObjectPropertyTag = ListOfObjectPropertyArray[j];

                            // Slots without a tag value are skipped in every mode.
                            if (!ObjectPropertyTag.HasValue)
                            {
                                continue;
                            }
                            /* special case of required properties */
                            if (PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Required)
                            {
                                /* ignore optional element */
                                if (ListOfObjectOptionalPropertyArray[j])
                                {
                                    // Required keeps only non-optional tags, and it also leaves
                                    // out PropertyList.
                                    continue;
                                }
                                /* ignore property list */
                                if (ObjectPropertyTag.Value == (uint)BACnet_PropertyIdentifier.EnumChoice.PropertyList)
                                {
                                    continue;
                                }
                            }
                            /* special case of optional properties */
                            else if (PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.Optional)
                            {
                                /* ignore all none optional element */
                                if (!ListOfObjectOptionalPropertyArray[j])
                                {
                                    // Optional keeps only the tags flagged as optional.
                                    continue;
                                }
                            }
                            else if (ObjectPropertyTag.Value == (uint)BACnet_PropertyIdentifier.EnumChoice.PropertyList)
                            {
                                // In an All expansion PropertyList is not read like other
                                // properties. Remembering its identifier routes it to the
                                // list-building block after this loop.
                                PropertyIdentifierAll = new BACnet_PropertyIdentifier(ObjectPropertyTag);
                                /* ignore again this element in the list of element to be listed */
                                continue;
                            }
                            try
                            {
                                // Each tag becomes its own property identifier and is read with
                                // the array index cleared earlier, so every expanded property is
                                // read whole.
                                BACnet_PropertyIdentifier DetailedPropertyIdentifier = new BACnet_PropertyIdentifier(ObjectPropertyTag);
                                BACnet_Any ReadingValue = BACnet_ServerReadProperty.ReadProperty(aContext, aAbstractObject, DetailedPropertyIdentifier, PropertyArrayIndex);
                                /* fill in list result element */
                                BACnet_ReadAccessResultListOfResultsElement ReadAccessResultListOfResultsElement = new BACnet_ReadAccessResultListOfResultsElement();
                                // Each successful read yields one result element holding the tag,
                                // the array index and the value.
                                ReadAccessResultListOfResultsElement.GetBACnetPropertyIdentifier().SetValue(ObjectPropertyTag);
                                ReadAccessResultListOfResultsElement.GetBACnetPropertyArrayIndex().SetValue(PropertyArrayIndex);
                                ReadAccessResultListOfResultsElement.GetBACnetReadResult().SetBACnetPropertyValue(ReadingValue);
                                ResultElementList.Add(ReadAccessResultListOfResultsElement);
                                foundOne = false;
                            }
                            /* this case happen if a property is listed into an object type, but the idex does not exist, lets just skip this one... */
                            catch (BACnet_ErrorException ex)
                            {
                                // A failed read of one expanded property is logged and that
                                // property is left out of the result, while the loop goes on with
                                // the next tag.
                                Logger.WriteLog(Logger.LogType.Error, ex);
                            }
                        }
                        if (foundOne)
                        {
                            throw BACnet_ErrorException.NewPropertyUnknowPropertyException("SERVER_READ_PROPERTY_MULTIPLE");
                        }
                    }
                    catch (BACnet_ErrorException ex)
                    {
                        // Any BACnet_ErrorException escaping the expansion produces a single error
                        // element. It carries the requested All, Required or Optional identifier,
                        // the array index, and the error taken from the exception.
                        Logger.WriteLog(Logger.LogType.Error, ex);
                        /* fill in list result element */
                        BACnet_ReadAccessResultListOfResultsElement ListOfResultsElement01 = new BACnet_ReadAccessResultListOfResultsElement();
                        ListOfResultsElement01.GetBACnetPropertyIdentifier().SetValue(PropertyIdentifier);
                        ListOfResultsElement01.GetBACnetPropertyArrayIndex().SetValue(PropertyArrayIndex);
                        BACnet_Error BACnet_Error = ListOfResultsElement01.GetBACnetReadResult().GetBACnetPropertyAccessError();
                        BACnet_Error.SetValue(ex.GetBACnetError());
                        ResultElementList.Add(ListOfResultsElement01);
                    }

                }


                // Entered for an explicit property-list request or once PropertyIdentifierAll is
                // set; the latter is cleared again at the start of each reference.
                if (PropertyIdentifier.GetEnumValue() == BACnet_PropertyIdentifier.EnumChoice.PropertyList || PropertyIdentifierAll != null)
                {
                    /* fill in list result element */
                    BACnet_ReadAccessResultListOfResultsElement ListOfResultsElement02 = new BACnet_ReadAccessResultListOfResultsElement();
                    // The PropertyList value is built from the object's tags, leaving out empty
                    // slots, ObjectName, ObjectType, ObjectIdentifier and PropertyList itself.
                    BACnet_ObjectPropertyList ListOfPropertyArray = new BACnet_ObjectPropertyList();
                    uint?[] ListOfObjectPropertyArray = aAbstractObject.GetTags();
                    foreach (uint? ObjectPropertyTag in ListOfObjectPropertyArray)
                    {
                        if (!ObjectPropertyTag.HasValue)
                        {
                            continue;
                        }
                        /* skip the object name property identifier */
                        if (ObjectPropertyTag.Value == (uint)BACnet_PropertyIdentifier.EnumChoice.ObjectName)
                        {
                            continue;
                        }
                        /* skip the object type property identifier */
                        if (ObjectPropertyTag.Value == (uint)BACnet_PropertyIdentifier.EnumChoice.ObjectType)
                        {
                            continue;
                        }
                        /* skip the object identifier property identifier */
                        if (ObjectPropertyTag.Value == (uint)BACnet_PropertyIdentifier.EnumChoice.ObjectIdentifier)
                        {
                            continue;
                        }
                        /* skip the list property identifier */
                        if (ObjectPropertyTag.Value == (uint)BACnet_PropertyIdentifier.EnumChoice.PropertyList)
                        {
                            continue;
                        }
                        // Tags keep their order from GetTags, so the list follows the object's own
                        // property order.
                        ListOfPropertyArray.PushElement(new BACnet_PropertyIdentifier(ObjectPropertyTag.Value));
                    }
                    try
                    {
                        // Converting the list may throw; the catch below then stores an access
                        // error in the element instead of a value.
                        BACnet_Any AnyValue = ListOfPropertyArray.GetAnyValue();
                        // Both choices name PropertyList. PropertyIdentifierAll is built from the
                        // PropertyList tag, and otherwise the request asked for PropertyList
                        // directly.
                        ListOfResultsElement02.SetBACnetPropertyIdentifier(PropertyIdentifierAll != null ? PropertyIdentifierAll : PropertyIdentifier);
                        ListOfResultsElement02.SetBACnetPropertyArrayIndex(PropertyArrayIndex);
                        ListOfResultsElement02.GetBACnetReadResult().SetBACnetPropertyValue(AnyValue);
                    }
                    catch (BACnet_ErrorException ex)
                    {
                        Logger.WriteLog(Logger.LogType.Error, ex);
                        ListOfResultsElement02.GetBACnetReadResult().SetBACnetPropertyAccessError(ex.GetBACnetError());
                    }
                    // The element is added whether it holds the list or an error.
                    ResultElementList.Add(ListOfResultsElement02);
                }
                else if (PropertyIdentifier.GetEnumValue() != BACnet_PropertyIdentifier.EnumChoice.All
                    && PropertyIdentifier.GetEnumValue() != BACnet_PropertyIdentifier.EnumChoice.Required
                    && PropertyIdentifier.GetEnumValue() != BACnet_PropertyIdentifier.EnumChoice.Optional)
                {

                    /* fill in list result element */
                    BACnet_ReadAccessResultListOfResultsElement ListOfResultsElement = new BACnet_ReadAccessResultListOfResultsElement();

                    // Identifier and array index are set before the read, so an error element
                    // still says which property failed.
                    ListOfResultsElement.GetBACnetPropertyIdentifier().SetValue(PropertyIdentifier);
                    ListOfResultsElement.GetBACnetPropertyArrayIndex().SetValue(PropertyArrayIndex);
                    try
                    {
                        // An ordinary property is read with the array index exactly as the client
                        // gave it.
                        BACnet_Any ReadingValue = BACnet_ServerReadProperty.ReadProperty(aContext, aAbstractObject, PropertyIdentifier, PropertyArrayIndex);
                        ListOfResultsElement.GetBACnetReadResult().SetBACnetPropertyValue(ReadingValue);

                    }
                    catch (BACnet_ErrorException ex)
                    {
                        Logger.WriteLog(Logger.LogType.Error, ex);
                        // A failed read becomes an access error on this element, so the other
                        // references are still answered.
                        ListOfResultsElement.GetBACnetReadResult().SetBACnetPropertyAccessError(ex.GetBACnetError());
                    }
                    ResultElementList.Add(ListOfResultsElement);
                }
            }
            // Elements appear in reference order. Within an expansion, properties follow tag
            // order, and any PropertyList entry comes after the properties of its All expansion.
            return ResultElementList.ToArray();
        }
        #region ITF_METHODS



        /// <summary>
        /// Notify the local device that this service is called by a client (remote or local)
        /// </summary>
        public bool ConfirmedServiceIndication(ApduIncomingData aIncomingRequest)
        {
            /* call back handler */
            ServerReadPropertyMultipleEventHandler handler = ServerReadPropertyMultipleRequestEvent;
            // With no subscriber the request is not forwarded, yet the method still returns true.
            if (handler != null)
            {
                // The request, the peer address as source, the local address as destination and
                // the invoke id are taken from the incoming APDU and passed to the subscribers.
                BACnet_ConfirmedRequestPdu BACnet_ConfirmedRequestPdu = aIncomingRequest.GetBACnetConfirmedRequestPdu();
                BACnet_ReadPropertyMultipleRequest requestData = BACnet_ConfirmedRequestPdu.GetBACnetServiceRequest().GetBACnetReadPropertyMultiple();
                BACnet_ConfirmedRequestPduInvokeId invokeId01 = BACnet_ConfirmedRequestPdu.GetBACnetInvokeId();
                // An invoke id without a value is passed on as null.
                handler(requestData, aIncomingRequest.GetPeerAddress(), aIncomingRequest.GetLocalAddress(), invokeId01.HasValue ? (uint?)invokeId01.Value : null);
            }
            return true;
        }

        /// <summary>
        /// Notify the local device that the service procedure was aborted.
        /// </summary>
        public bool AbortIndicationServer(ApduIncomingData aIncomingRequest, bool aServer, BACnet_AbortReason.EnumChoice aAbortReason)
        {
            // Aborts are not handled here; this method always returns false.
            return false;
        }
        #endregion
    }
}
