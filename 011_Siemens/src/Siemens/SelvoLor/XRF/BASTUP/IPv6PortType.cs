namespace Siemens.SelvoLor.XRF.BASTUP {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("IPv6port", Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class IPv6PortType : PortType {
        
        private Ipv6ForeignDevice fDv6Field;
        
        private Ipv6BroadcastTable bDTv6Field;
        
        private Ipv6ForeignDeviceTable fDTv6Field;
        
        private Ipv6VirtualMac vMACField;
        
        private IPv6PortTypeMulticast multicastField;
        
        private uint udpPortField;
        
        private uint bindingModeField;
        
        private bool bindingModeFieldSpecified;
        
        public IPv6PortType() {
        }
        
        public Ipv6ForeignDevice GetForeignDevice() {
            if ((this.fDv6Field == null)) {
                this.fDv6Field = new Ipv6ForeignDevice();
            }
            return this.fDv6Field;
        }
        
        public void SetForeignDevice(Ipv6ForeignDevice value) {
            this.fDv6Field = value;
        }
        
        public Ipv6BroadcastTable GetBroadcastTable() {
            if ((this.bDTv6Field == null)) {
                this.bDTv6Field = new Ipv6BroadcastTable();
            }
            return this.bDTv6Field;
        }
        
        public void SetBroadcastTable(Ipv6BroadcastTable value) {
            this.bDTv6Field = value;
        }
        
        public Ipv6ForeignDeviceTable GetForeignDeviceTable() {
            if ((this.fDTv6Field == null)) {
                this.fDTv6Field = new Ipv6ForeignDeviceTable();
            }
            return this.fDTv6Field;
        }
        
        public void SetForeignDeviceTable(Ipv6ForeignDeviceTable value) {
            this.fDTv6Field = value;
        }
        
        public Ipv6VirtualMac GetVirtualMac() {
            if ((this.vMACField == null)) {
                this.vMACField = new Ipv6VirtualMac();
            }
            return this.vMACField;
        }
        
        public void SetVirtualMac(Ipv6VirtualMac value) {
            this.vMACField = value;
        }
        
        public IPv6PortTypeMulticast GetMulticast() {
            if ((this.multicastField == null)) {
                this.multicastField = new IPv6PortTypeMulticast();
            }
            return this.multicastField;
        }
        
        public void SetMulticast(IPv6PortTypeMulticast value) {
            this.multicastField = value;
        }
        
        public uint GetUdpPort() {
            return this.udpPortField;
        }
        
        public void SetUdpPort(uint value) {
            this.udpPortField = value;
        }
        
        public uint GetBindingMode() {
            return this.bindingModeField;
        }
        
        public void SetBindingMode(uint value) {
            this.bindingModeField = value;
        }
        
        public bool GetBindingModeSpecified() {
            return this.bindingModeFieldSpecified;
        }
        
        public void SetBindingModeSpecified(bool value) {
            this.bindingModeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class Ipv6BroadcastTable {
        
        private System.Collections.Generic.List<IPv6PortTypeBDTv6BDTEntry> bDTEntryField;
        
        private uint maxEntriesField;
        
        public Ipv6BroadcastTable() {
        }
        
        public System.Collections.Generic.List<IPv6PortTypeBDTv6BDTEntry> GetEntries() {
            if ((this.bDTEntryField == null)) {
                this.bDTEntryField = new System.Collections.Generic.List<IPv6PortTypeBDTv6BDTEntry>();
            }
            return this.bDTEntryField;
        }
        
        public void SetEntries(System.Collections.Generic.List<IPv6PortTypeBDTv6BDTEntry> value) {
            this.bDTEntryField = value;
        }
        
        public uint GetMaxEntries() {
            return this.maxEntriesField;
        }
        
        public void SetMaxEntries(uint value) {
            this.maxEntriesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class IPv6PortTypeBDTv6BDTEntry {
        
        private string addrField;
        
        public IPv6PortTypeBDTv6BDTEntry() {
        }
        
        public string GetAddr() {
            return this.addrField;
        }
        
        public void SetAddr(string value) {
            this.addrField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class Ipv6ForeignDeviceTable {
        
        private uint maxEntriesField;
        
        public Ipv6ForeignDeviceTable() {
        }
        
        public uint GetMaxEntries() {
            return this.maxEntriesField;
        }
        
        public void SetMaxEntries(uint value) {
            this.maxEntriesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class Ipv6ForeignDevice {
        
        private uint tTLField;
        
        private string bBMDField;
        
        public Ipv6ForeignDevice() {
        }
        
        public uint GetTtl() {
            return this.tTLField;
        }
        
        public void SetTtl(uint value) {
            this.tTLField = value;
        }
        
        public string GetBbmd() {
            return this.bBMDField;
        }
        
        public void SetBbmd(string value) {
            this.bBMDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class IPv6PortTypeMulticast {
        
        private uint scopeField;
        
        private uint groupIdField;
        
        private bool groupIdFieldSpecified;
        
        public IPv6PortTypeMulticast() {
        }
        
        public uint GetScope() {
            return this.scopeField;
        }
        
        public void SetScope(uint value) {
            this.scopeField = value;
        }
        
        public uint GetGroupId() {
            return this.groupIdField;
        }
        
        public void SetGroupId(uint value) {
            this.groupIdField = value;
        }
        
        public bool GetGroupIdSpecified() {
            return this.groupIdFieldSpecified;
        }
        
        public void SetGroupIdSpecified(bool value) {
            this.groupIdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class Ipv6VirtualMac {
        
        private uint maxEntriesField;
        
        private uint addrField;
        
        private uint tTLField;
        
        private bool tTLFieldSpecified;
        
        private uint rslvTimeoutField;
        
        private bool rslvTimeoutFieldSpecified;
        
        public Ipv6VirtualMac() {
        }
        
        public uint GetMaxEntries() {
            return this.maxEntriesField;
        }
        
        public void SetMaxEntries(uint value) {
            this.maxEntriesField = value;
        }
        
        public uint GetAddr() {
            return this.addrField;
        }
        
        public void SetAddr(uint value) {
            this.addrField = value;
        }
        
        public uint GetTtl() {
            return this.tTLField;
        }
        
        public void SetTtl(uint value) {
            this.tTLField = value;
        }
        
        public bool GetTtlSpecified() {
            return this.tTLFieldSpecified;
        }
        
        public void SetTtlSpecified(bool value) {
            this.tTLFieldSpecified = value;
        }
        
        public uint GetRslvTimeout() {
            return this.rslvTimeoutField;
        }
        
        public void SetRslvTimeout(uint value) {
            this.rslvTimeoutField = value;
        }
        
        public bool GetRslvTimeoutSpecified() {
            return this.rslvTimeoutFieldSpecified;
        }
        
        public void SetRslvTimeoutSpecified(bool value) {
            this.rslvTimeoutFieldSpecified = value;
        }
    }
}
