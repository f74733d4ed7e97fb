/*
 * Defines typed wrappers for the payloads of several BACnet network-layer messages:
 * router-available-to-network, initializing-routing-table and its ack,
 * establish-connection-to-network and disconnect-connection-to-network. Each wrapper pairs a
 * nested TypeASN1 descriptor with an object class. The descriptor is built once into a static
 * AsnType field and lists the fields in order through AddField. The object class reads and writes
 * those fields by position. Descriptors refer to one another, so building a message descriptor
 * also initializes the descriptors of its field types, such as a ports list and its element type.
 * Reads pass through GetIndexValue to the base InternalGetIndexValue and are cast to the field's
 * wrapper type, while writes fetch that same field object and call SetValue on it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using BACnetLogger;
using Newtonsoft.Json;

namespace BACnetDataModel
{
    /// <summary>
    /// Payload with a single field, network-numbers, whose wrapper type is the list class named in
    /// the property below; position 0 is the only index this class reads or writes.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork : Sequence
    {
        /// <summary>
        /// Shared descriptor for every instance made through the public constructor; new hides the
        /// base Sequence.AsnType so code naming this class gets this descriptor. Its initializer
        /// runs the TypeASN1 constructor below, which reads the numbers type's AsnType and so
        /// initializes that class first.
        /// </summary>
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.router-available-to-network");
        /// <summary>
        /// Field layout and factory for this payload alone; new hides Sequence.TypeASN1 so the
        /// AddField list here applies only to this descriptor.
        /// </summary>
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Registers network-numbers as the first and only field, so it sits at position 0,
                // which is the value of EnumChoice.NetworkNumbers.
                AddField("network-numbers", null, BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers.AsnType, false);
            }
                
            /// <summary>
            /// Overrides the base factory so that creating an object from this descriptor yields
            /// this class, bound to this exact descriptor instance through the protected
            /// constructor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork(this);
            }
        }
        /// <summary>
        /// Field positions used as indexes. Each value equals the order of the matching AddField
        /// call and is cast to int before it reaches InternalGetIndexValue, so the two lists must
        /// be kept in step.
        /// </summary>
        public enum EnumChoice : uint
        {
            /* 0 */ NetworkNumbers = 0,
        }

        /// <summary>
        /// Builds an object on the shared static descriptor.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork() : this(AsnType)
        {

        }

        /// <summary>
        /// Lets NewObjectASN1 bind an instance to a given descriptor; being protected, outside
        /// callers use the parameterless constructor instead.
        /// </summary>
        protected BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        /// <summary>
        /// Property-grid view of the field. The setter forwards the typed value as object to
        /// SetBACnetNetworkNumbers, and RefreshProperties.All makes the grid re-read every property
        /// after a set.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("network-numbers")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_ROUTER_AVAILABLE_TO_NETWORK_NETWORK_NUMBERS")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers NetworkNumbers { get { return GetBACnetNetworkNumbers(); } set { SetBACnetNetworkNumbers(value); } }

        /// <summary>
        /// Casts the object at position 0; an explicit reference cast throws InvalidCastException
        /// if that object is of another type and lets null through.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers GetBACnetNetworkNumbers()
        {
            return (BACnet_NetworkPduNetworkLayerMessageRouterAvailableToNetworkNumbers)GetIndexValue(EnumChoice.NetworkNumbers);
        }
            
        /// <summary>
        /// Turns the enum into the int index the base lookup takes; for example
        /// EnumChoice.NetworkNumbers becomes 0.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        /// <summary>
        /// Takes object, so which values are accepted is decided by SetValue on the field object at
        /// position 0.
        /// </summary>
        public void SetBACnetNetworkNumbers(object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumbers, aValue);
        }
        /// <summary>
        /// Fetches the existing field object and passes it the value, so the same field object
        /// stays in the sequence and only its content changes.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    /// <summary>
    /// One entry of the initializing-routing-table ports list, with three fields in fixed order:
    /// network-number, port-id and port-info. The ack element class further down has the same
    /// layout and differs only in its descriptor name, giving each list its own element type.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement : Sequence
    {
        /// <summary>
        /// Descriptor shared by all default-built entries; the ports list descriptor passes it as
        /// its element type.
        /// </summary>
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.initializing-routing-table.ports.element");
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // These three calls fix positions 0, 1 and 2; for example PortId = 1 reaches the
                // BACnet_Unsigned8 registered second.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
                AddField("port-id", null, BACnet_Unsigned8.AsnType, false);
                AddField("port-info", null, BACnet_OctetString.AsnType, false);
            }
                
            /// <summary>
            /// Returns this element class bound to this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement(this);
            }
        }
        /// <summary>
        /// Values 0 to 2 mirror the AddField order above; adding a field means appending both an
        /// AddField call and an enum value with the next number.
        /// </summary>
        public enum EnumChoice : uint
        {
            /* 0 */ NetworkNumber = 0,
            /* 1 */ PortId = 1,
            /* 2 */ PortInfo = 2,
        }

        /// <summary>
        /// Builds an entry on the shared static descriptor.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        /// <summary>
        /// Setting this property goes to SetBACnetNetworkNumber, which writes into the field object
        /// at position 0.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("network-number")]
        [PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED16")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned16 NetworkNumber { get { return GetBACnetNetworkNumber(); } set { SetBACnetNetworkNumber(value); } }
        [Category("BACnet")]
        [BACnetLabel("port-id")]
        [PropertyOrder(1)]
        [Description("BACnet Type = UNSIGNED8")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned8 PortId { get { return GetBACnetPortId(); } set { SetBACnetPortId(value); } }
        [Category("BACnet")]
        [BACnetLabel("port-info")]
        [PropertyOrder(2)]
        [Description("BACnet Type = OCTET_STRING")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_OctetString PortInfo { get { return GetBACnetPortInfo(); } set { SetBACnetPortInfo(value); } }

        /// <summary>
        /// Cast of position 0; throws InvalidCastException if that slot holds another type.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        /// <summary>
        /// Cast of position 1, the second registered field.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetPortId()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.PortId);
        }

        /// <summary>
        /// Cast of position 2, the last registered field.
        /// </summary>
        public BACnet_OctetString GetBACnetPortInfo()
        {
            return (BACnet_OctetString)GetIndexValue(EnumChoice.PortInfo);
        }
            
        /// <summary>
        /// Converts the enum to int for the base lookup; PortInfo becomes 2.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetNetworkNumber(object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }
        public void SetBACnetPortId(object aValue)
        {
            SetIndexValue(EnumChoice.PortId, aValue);
        }
        public void SetBACnetPortInfo(object aValue)
        {
            SetIndexValue(EnumChoice.PortInfo, aValue);
        }
        /// <summary>
        /// All three setters end here: the field object at the index receives the value through
        /// SetValue.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    /// <summary>
    /// List of routing-table port entries. Its element type is fixed by the descriptor rather than
    /// by named fields, so it has no EnumChoice and entries are reached by numeric position.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts : SequenceOf
    {
        /// <summary>
        /// Descriptor for the list; its initializer reads the element class's AsnType, so the
        /// element descriptor is built first.
        /// </summary>
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.initializing-routing-table.ports");
        public new class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Hands the element descriptor to SequenceOf.TypeASN1 so the list knows the type of
            /// its entries; the third argument is passed as null.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement.AsnType, null)
            {
                    
            }
                
            /// <summary>
            /// Returns the list class bound to this descriptor.
            /// </summary>
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts(this);
            }
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        /// <summary>
        /// Casts the entry at aIndex, as returned by the base GetIndexValue, to the element class;
        /// for example GetBACnetElement(2) returns the third entry. This method does no range check
        /// of its own.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement GetBACnetElement(uint aIndex)
        {
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePortsElement)GetIndexValue(aIndex);
        }
    }

    /// <summary>
    /// Initializing-routing-table payload, holding the ports list as its single field at position
    /// 0.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable : Sequence
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.initializing-routing-table");
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Reading the ports list AsnType here initializes that class, which in turn
                // initializes the element class, so this line builds the whole descriptor chain.
                AddField("ports", null, BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts.AsnType, false);
            }
                
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable(this);
            }
        }
        /// <summary>
        /// Ports = 0 matches the single AddField call above.
        /// </summary>
        public enum EnumChoice : uint
        {
            /* 0 */ Ports = 0,
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTable(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        /// <summary>
        /// The setter forwards the list as object to SetBACnetPorts, which hands it to the existing
        /// list field's SetValue.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("ports")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_INITIALIZING_ROUTING_TABLE_PORTS")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts Ports { get { return GetBACnetPorts(); } set { SetBACnetPorts(value); } }

        /// <summary>
        /// Casts position 0 to the ports list class; throws InvalidCastException if another type
        /// sits there.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts GetBACnetPorts()
        {
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTablePorts)GetIndexValue(EnumChoice.Ports);
        }
            
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetPorts(object aValue)
        {
            SetIndexValue(EnumChoice.Ports, aValue);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            // Writes into the list field already present at the index.
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    /// <summary>
    /// Entry of the ack ports list, with the same three fields and order as the non-ack element but
    /// its own descriptor name, so the two types are not interchangeable in casts.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement : Sequence
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.initializing-routing-table-ack.ports.element");
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Same layout as the non-ack element: network-number at 0, port-id at 1, port-info
                // at 2.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
                AddField("port-id", null, BACnet_Unsigned8.AsnType, false);
                AddField("port-info", null, BACnet_OctetString.AsnType, false);
            }
                
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement(this);
            }
        }
        public enum EnumChoice : uint
        {
            /* 0 */ NetworkNumber = 0,
            /* 1 */ PortId = 1,
            /* 2 */ PortInfo = 2,
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        [Category("BACnet")]
        [BACnetLabel("network-number")]
        [PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED16")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned16 NetworkNumber { get { return GetBACnetNetworkNumber(); } set { SetBACnetNetworkNumber(value); } }
        [Category("BACnet")]
        [BACnetLabel("port-id")]
        [PropertyOrder(1)]
        [Description("BACnet Type = UNSIGNED8")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned8 PortId { get { return GetBACnetPortId(); } set { SetBACnetPortId(value); } }
        [Category("BACnet")]
        [BACnetLabel("port-info")]
        [PropertyOrder(2)]
        [Description("BACnet Type = OCTET_STRING")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_OctetString PortInfo { get { return GetBACnetPortInfo(); } set { SetBACnetPortInfo(value); } }

        /// <summary>
        /// Cast of position 0 to BACnet_Unsigned16.
        /// </summary>
        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        public BACnet_Unsigned8 GetBACnetPortId()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.PortId);
        }

        public BACnet_OctetString GetBACnetPortInfo()
        {
            return (BACnet_OctetString)GetIndexValue(EnumChoice.PortInfo);
        }
            
        /// <summary>
        /// Enum to int; NetworkNumber becomes 0.
        /// </summary>
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetNetworkNumber(object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }
        public void SetBACnetPortId(object aValue)
        {
            SetIndexValue(EnumChoice.PortId, aValue);
        }
        public void SetBACnetPortInfo(object aValue)
        {
            SetIndexValue(EnumChoice.PortInfo, aValue);
        }
        /// <summary>
        /// Each of the three setters lands here and writes through SetValue on the field at the
        /// index.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    /// <summary>
    /// List of ack port entries; entries are reached by numeric position through the base
    /// SequenceOf.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts : SequenceOf
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.initializing-routing-table-ack.ports");
        public new class TypeASN1 : SequenceOf.TypeASN1
        {
            /// <summary>
            /// Registers the ack element descriptor as the element type; this reads that class's
            /// AsnType and initializes it first.
            /// </summary>
            public TypeASN1(string aClassName) : base(aClassName, BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement.AsnType, null)
            {
                    
            }
                
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts(this);
            }
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        /// <summary>
        /// Cast of the entry at aIndex to the ack element class; GetBACnetElement(0) returns the
        /// first entry.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement GetBACnetElement(uint aIndex)
        {
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPortsElement)GetIndexValue(aIndex);
        }
    }

    /// <summary>
    /// Initializing-routing-table-ack payload with the ack ports list as its only field.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck : Sequence
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.initializing-routing-table-ack");
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Uses the ack list descriptor, so reading this payload's ports yields ack
                // elements rather than non-ack ones.
                AddField("ports", null, BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts.AsnType, false);
            }
                
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck(this);
            }
        }
        public enum EnumChoice : uint
        {
            /* 0 */ Ports = 0,
        }

        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAck(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        [Category("BACnet")]
        [BACnetLabel("ports")]
        [PropertyOrder(0)]
        [Description("BACnet Type = BACNET_NETWORK_PDU_NETWORK_LAYER_MESSAGE_INITIALIZING_ROUTING_TABLE_ACK_PORTS")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts Ports { get { return GetBACnetPorts(); } set { SetBACnetPorts(value); } }

        /// <summary>
        /// Casts position 0 to the ack ports list class.
        /// </summary>
        public BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts GetBACnetPorts()
        {
            return (BACnet_NetworkPduNetworkLayerMessageInitializingRoutingTableAckPorts)GetIndexValue(EnumChoice.Ports);
        }
            
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetPorts(object aValue)
        {
            SetIndexValue(EnumChoice.Ports, aValue);
        }
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    /// <summary>
    /// Establish-connection-to-network payload with two fields in fixed order: network-number at 0
    /// and termination-time-value at 1.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork : Sequence
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.establish-connection-to-network");
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // First field, position 0, a 16-bit unsigned wrapper.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
                // Second field, position 1, an 8-bit unsigned wrapper.
                AddField("termination-time-value", null, BACnet_Unsigned8.AsnType, false);
            }
                
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork(this);
            }
        }
        /// <summary>
        /// TerminationTimeValue = 1 matches the second AddField call.
        /// </summary>
        public enum EnumChoice : uint
        {
            /* 0 */ NetworkNumber = 0,
            /* 1 */ TerminationTimeValue = 1,
        }

        public BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageEstablishConnectionToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        [Category("BACnet")]
        [BACnetLabel("network-number")]
        [PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED16")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned16 NetworkNumber { get { return GetBACnetNetworkNumber(); } set { SetBACnetNetworkNumber(value); } }
        /// <summary>
        /// The setter forwards the value as object to SetBACnetTerminationTimeValue, which writes
        /// into position 1.
        /// </summary>
        [Category("BACnet")]
        [BACnetLabel("termination-time-value")]
        [PropertyOrder(1)]
        [Description("BACnet Type = UNSIGNED8")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned8 TerminationTimeValue { get { return GetBACnetTerminationTimeValue(); } set { SetBACnetTerminationTimeValue(value); } }

        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }

        /// <summary>
        /// Cast of position 1 to BACnet_Unsigned8.
        /// </summary>
        public BACnet_Unsigned8 GetBACnetTerminationTimeValue()
        {
            return (BACnet_Unsigned8)GetIndexValue(EnumChoice.TerminationTimeValue);
        }
            
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetNetworkNumber(object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }
        public void SetBACnetTerminationTimeValue(object aValue)
        {
            SetIndexValue(EnumChoice.TerminationTimeValue, aValue);
        }
        /// <summary>
        /// Shared write path for both setters; SetValue runs on the field object already at the
        /// index.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    /// <summary>
    /// Disconnect-connection-to-network payload with a single network-number field at position 0.
    /// </summary>
    public class BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork : Sequence
    {
        public new static readonly TypeASN1 AsnType = new TypeASN1("BACnetNetwork-PDU.network-layer-message.disconnect-connection-to-network");
        public new class TypeASN1 : Sequence.TypeASN1
        {
            public TypeASN1(string aClassName) : base(aClassName)
            {
                // Only field, so the sequence has exactly one position, 0.
                AddField("network-number", null, BACnet_Unsigned16.AsnType, false);
            }
                
            public override ObjectASN1 NewObjectASN1()
            {
                return new BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork(this);
            }
        }
        public enum EnumChoice : uint
        {
            /* 0 */ NetworkNumber = 0,
        }

        public BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork() : this(AsnType)
        {

        }

        protected BACnet_NetworkPduNetworkLayerMessageDisconnectConnectionToNetwork(TypeASN1 aTypeASN1) : base(aTypeASN1)
        {

        }
        [Category("BACnet")]
        [BACnetLabel("network-number")]
        [PropertyOrder(0)]
        [Description("BACnet Type = UNSIGNED16")]
        [RefreshProperties(RefreshProperties.All)]
        [DefaultValue("Undefined")]
        public BACnet_Unsigned16 NetworkNumber { get { return GetBACnetNetworkNumber(); } set { SetBACnetNetworkNumber(value); } }

        public BACnet_Unsigned16 GetBACnetNetworkNumber()
        {
            // Cast of position 0 to BACnet_Unsigned16; throws InvalidCastException if another type
            // is found.
            return (BACnet_Unsigned16)GetIndexValue(EnumChoice.NetworkNumber);
        }
            
        public ObjectASN1 GetIndexValue(EnumChoice aIndex)
        {
            return InternalGetIndexValue((int)aIndex);
        }
        public void SetBACnetNetworkNumber(object aValue)
        {
            SetIndexValue(EnumChoice.NetworkNumber, aValue);
        }
        /// <summary>
        /// Passes the value to SetValue on the network-number field object.
        /// </summary>
        public void SetIndexValue(EnumChoice aIndex, object aValue)
        {
            InternalGetIndexValue((int)aIndex).SetValue(aValue);
        }
    }

    
}
