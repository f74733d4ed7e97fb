using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Siemens.SelvoLor.XRF.BASTUP
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StdDocumentBodyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NDCContentType))]
    internal abstract class StdBodyType
    {

        private string contentVersionField;

        protected StdBodyType()
        {
        }

        public string ContentVersion
        {
            get
            {
                return this.contentVersionField;
            }
            set
            {
                this.contentVersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("XRF", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class StdDocType
    {

        private StdDocumentHeaderType docHeaderField;

        private NDCContentType itemField;

        public StdDocType()
        {
        }

        public StdDocumentHeaderType DocHeader
        {
            get
            {
                if (this.docHeaderField == null)
                {
                    this.docHeaderField = new StdDocumentHeaderType();
                }
                return this.docHeaderField;
            }
            set
            {
                this.docHeaderField = value;
            }
        }

        [XmlElement("NodeConfig")]
        public NDCContentType Item
        {
            get
            {
                if (this.itemField == null)
                {
                    this.itemField = new NDCContentType();
                }
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("DocHeader", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class StdDocumentHeaderType
    {

        private StdDocDescType docDescField;

        private StdDocMgmtType createdField;

        private StdDocModMgmtType modifiedField;

        public StdDocDescType DocDesc
        {
            get
            {
                if (this.docDescField == null)
                {
                    this.docDescField = new StdDocDescType();
                }
                return this.docDescField;
            }
            set
            {
                this.docDescField = value;
            }
        }

        public StdDocMgmtType Created
        {
            get
            {
                if (this.createdField == null)
                {
                    this.createdField = new StdDocMgmtType();
                }
                return this.createdField;
            }
            set
            {
                this.createdField = value;
            }
        }

        public StdDocModMgmtType Modified
        {
            get
            {
                if (this.modifiedField == null)
                {
                    this.modifiedField = new StdDocModMgmtType();
                }
                return this.modifiedField;
            }
            set
            {
                this.modifiedField = value;
            }
        }

        public StdVersionHeaderType HeaderVersion { get; set; }

        public StdDocumentHeaderType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class StdDocDescType
    {

        public string DocContentType { get; set; }

        public string DocName { get; set; }

        public string DocDescription { get; set; }

        public StdDocDescType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StdDocModMgmtType))]
    internal class StdDocMgmtType
    {

        public string SourceId { get; set; }

        [XmlElement(DataType = "dateTime")]
        public System.DateTime Timestamp { get; set; }

        public StdDocMgmtType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class StdDocModMgmtType : StdDocMgmtType
    {

        public string CalcHashValue { get; set; }

        public StdDocModMgmtType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("DocBody", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NDCContentType))]
    internal class StdDocumentBodyType : StdBodyType
    {

        public StdDocumentBodyType()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class ITNodeTIPv6
    {

        public bool Enable { get; set; }

        public int Preference { get; set; }

        public bool EnablePrivacyExt { get; set; }

        [XmlIgnoreAttribute()]
        public bool EnablePrivacyExtSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class ITNodeTSNMPAgent
    {

        public bool Enabled { get; set; }

        public string ReadCommunity { get; set; }

        public string WriteCommunity { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class ITNodeTWebSrv
    {

        public uint Port { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class ITNodeTSSL
    {

        public uint Port { get; set; }

        public uint SslMode { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class ITNodeTDNSSrv
    {

        public string Address { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = true)]
    internal sealed class NwItfT
    {

        [XmlElement("NwItfEle")]
        public List<NwItfBaseT> Items { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("NwItfEle", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NwItfLanT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NwItfLanAliasT))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NwItfRS485T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NwItfEia709T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NwItfLanIPv6T))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NwItfLanIPv6AliasT))]
    internal abstract class NwItfBaseT
    {

        [XmlAttribute(DataType = "NMTOKEN")]
        public string NwId { get; set; }

        [XmlAttribute(DataType = "NCName")]
        public string Type { get; set; }

        [XmlAttribute(DataType = "NCName")]
        public string Media { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("Lan", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NwItfLanT : NwItfBaseT
    {

        public string IpAddr { get; set; }

        public string NetMask { get; set; }

        public string GtWay { get; set; }

        public uint IfMode { get; set; }

        public uint VlanId { get; set; }

        [XmlIgnoreAttribute()]
        public bool VlanIdSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("LanA", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NwItfLanAliasT : NwItfBaseT
    {

        public string IpAddr { get; set; }

        public string NetMask { get; set; }

        [XmlAttribute(DataType = "NMTOKEN")]
        public string NwIdRef { get; set; }

        [XmlAttribute(DataType = "unsignedShort")]
        public ushort AliasNr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("LanIPv6", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NwItfLanIPv6T : NwItfBaseT
    {

        public string Ipv6Addr { get; set; }

        public string NetPrefix { get; set; }

        public string GtWay { get; set; }

        public uint IfMode { get; set; }

        public uint VlanId { get; set; }

        [XmlIgnoreAttribute()]
        public bool VlanIdSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("LanIPv6A", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NwItfLanIPv6AliasT : NwItfBaseT
    {

        public string Ipv6Addr { get; set; }

        public string NetPrefix { get; set; }

        [XmlAttribute(DataType = "NMTOKEN")]
        public string NwIdRef { get; set; }

        [XmlAttribute(DataType = "unsignedShort")]
        public ushort AliasNr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("Rs485", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NwItfRS485T : NwItfBaseT
    {

        public uint BaudRate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("Eia709", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NwItfEia709T : NwItfBaseT
    {

        public NwItfEia709T()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPv6PortType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LONPortType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IPPortType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MSTPPortType))]
    [System.Xml.Serialization.XmlRootAttribute("Port", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal class PortType
    {

        [XmlAttribute(DataType = "NMTOKEN")]
        public string PortId { get; set; }

        [XmlAttribute(DataType = "NMTOKEN")]
        public string NwRef { get; set; }

        [XmlAttribute()]
        public uint NwNb { get; set; }

        [XmlIgnoreAttribute()]
        public bool NwNbSpecified { get; set; }

        [XmlAttribute()]
        public string Description { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("LONport", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class LONPortType : PortType
    {

        private LONPortTypeLOND lONDField;

        public LONPortTypeLOND LonSettings
        {
            get
            {
                if (this.lONDField == null)
                {
                    this.lONDField = new LONPortTypeLOND();
                }
                return this.lONDField;
            }
            set
            {
                this.lONDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class LONPortTypeLOND
    {

        [XmlAttribute(DataType = "NMTOKEN")]
        public string Domain { get; set; }

        [XmlAttribute()]
        public uint Channel { get; set; }

        [XmlAttribute()]
        public uint Subnet { get; set; }

        [XmlAttribute()]
        public uint Node { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("MSTPport", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class MSTPPortType : PortType
    {

        private MSTPPortTypeMSTPD mSTPDField;

        private List<MSTPPortTypeManSlvBinding> manSlvBindingField;

        public MSTPPortTypeMSTPD Mstp
        {
            get
            {
                if (this.mSTPDField == null)
                {
                    this.mSTPDField = new MSTPPortTypeMSTPD();
                }
                return this.mSTPDField;
            }
            set
            {
                this.mSTPDField = value;
            }
        }

        [XmlElement("ManSlvBinding")]
        public List<MSTPPortTypeManSlvBinding> ManSlvBindings
        {
            get
            {
                if (this.manSlvBindingField == null)
                {
                    this.manSlvBindingField = new List<MSTPPortTypeManSlvBinding>();
                }
                return this.manSlvBindingField;
            }
            set
            {
                this.manSlvBindingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class MSTPPortTypeMSTPD
    {

        [XmlAttribute()]
        public uint Address { get; set; }

        [XmlAttribute()]
        public uint MaxMaster { get; set; }

        [XmlIgnoreAttribute()]
        public bool MaxMasterSpecified { get; set; }

        [XmlAttribute()]
        public uint MaxInfo { get; set; }

        [XmlIgnoreAttribute()]
        public bool MaxInfoSpecified { get; set; }

        [XmlAttribute()]
        public bool SlvP { get; set; }

        [XmlIgnoreAttribute()]
        public bool SlvPSpecified { get; set; }

        [XmlAttribute()]
        public bool AutoSlvP { get; set; }

        [XmlIgnoreAttribute()]
        public bool AutoSlvPSpecified { get; set; }

        [XmlAttribute()]
        public uint NwTiming { get; set; }

        [XmlIgnoreAttribute()]
        public bool NwTimingSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class MSTPPortTypeManSlvBinding
    {

        [XmlAttribute(DataType = "unsignedInt")]
        public uint DevInst { get; set; }

        [XmlAttribute()]
        public uint NwNb { get; set; }

        [XmlAttribute()]
        public uint MacAddr { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("NodeConfig", Namespace = "http://www.buildings.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable = false)]
    internal sealed class NDCContentType : StdDocumentBodyType
    {

        private List<BaDevDescT> baDevField;

        private BaNwDescT baNwField;

        private NwItfT nwItfField;

        private ITNodeT iTNodeField;

        private TimeSetT timeSetField;

        [XmlElement("BaDev")]
        public List<BaDevDescT> BaDevices
        {
            get
            {
                if (this.baDevField == null)
                {
                    this.baDevField = new List<BaDevDescT>();
                }
                return this.baDevField;
            }
            set
            {
                this.baDevField = value;
            }
        }

        public BaNwDescT BaNw
        {
            get
            {
                if (this.baNwField == null)
                {
                    this.baNwField = new BaNwDescT();
                }
                return this.baNwField;
            }
            set
            {
                this.baNwField = value;
            }
        }

        public NwItfT NwItf
        {
            get
            {
                if (this.nwItfField == null)
                {
                    this.nwItfField = new NwItfT();
                }
                return this.nwItfField;
            }
            set
            {
                this.nwItfField = value;
            }
        }

        public ITNodeT ITNode
        {
            get
            {
                if (this.iTNodeField == null)
                {
                    this.iTNodeField = new ITNodeT();
                }
                return this.iTNodeField;
            }
            set
            {
                this.iTNodeField = value;
            }
        }

        public TimeSetT TimeSet
        {
            get
            {
                if (this.timeSetField == null)
                {
                    this.timeSetField = new TimeSetT();
                }
                return this.timeSetField;
            }
            set
            {
                this.timeSetField = value;
            }
        }

        public string ModelName { get; set; }

        public string SerialNumber { get; set; }
    }

}
