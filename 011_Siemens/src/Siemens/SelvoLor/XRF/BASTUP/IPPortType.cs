namespace Siemens.SelvoLor.XRF.BASTUP {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute("IPport", Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class IPPortType : PortType {
        
        private IPPortTypeFD fdField;
        
        private IPPortTypeBDT bDTField;
        
        private IPPortTypeFDT fDTField;
        
        private uint udpPortField;
        
        public IPPortType() {
        }
        
        public IPPortTypeFD GetForeignDevice() {
            if ((this.fdField == null)) {
                this.fdField = new IPPortTypeFD();
            }
            return this.fdField;
        }
        
        public void SetForeignDevice(IPPortTypeFD value) {
            this.fdField = value;
        }
        
        public IPPortTypeBDT GetBroadcastTable() {
            if ((this.bDTField == null)) {
                this.bDTField = new IPPortTypeBDT();
            }
            return this.bDTField;
        }
        
        public void SetBroadcastTable(IPPortTypeBDT value) {
            this.bDTField = value;
        }
        
        public IPPortTypeFDT GetForeignDeviceTable() {
            if ((this.fDTField == null)) {
                this.fDTField = new IPPortTypeFDT();
            }
            return this.fDTField;
        }
        
        public void SetForeignDeviceTable(IPPortTypeFDT value) {
            this.fDTField = value;
        }
        
        public uint GetUdpPort() {
            return this.udpPortField;
        }
        
        public void SetUdpPort(uint value) {
            this.udpPortField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class IPPortTypeBDT {
        
        private System.Collections.Generic.List<IPPortTypeBDTBDTEntry> bDTEntryField;
        
        private uint maxEntriesField;
        
        private string nATPubIPField;
        
        public IPPortTypeBDT() {
        }
        
        public System.Collections.Generic.List<IPPortTypeBDTBDTEntry> GetEntries() {
            if ((this.bDTEntryField == null)) {
                this.bDTEntryField = new System.Collections.Generic.List<IPPortTypeBDTBDTEntry>();
            }
            return this.bDTEntryField;
        }
        
        public void SetEntries(System.Collections.Generic.List<IPPortTypeBDTBDTEntry> value) {
            this.bDTEntryField = value;
        }
        
        public uint GetMaxEntries() {
            return this.maxEntriesField;
        }
        
        public void SetMaxEntries(uint value) {
            this.maxEntriesField = value;
        }
        
        public string GetNatPubIp() {
            return this.nATPubIPField;
        }
        
        public void SetNatPubIp(string value) {
            this.nATPubIPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class IPPortTypeBDTBDTEntry {
        
        private string addrField;
        
        public IPPortTypeBDTBDTEntry() {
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
    internal sealed class IPPortTypeFD {
        
        private uint tTLField;
        
        private string bBMDField;
        
        public IPPortTypeFD() {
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
    internal sealed class IPPortTypeFDT {
        
        private uint maxEntriesField;
        
        public IPPortTypeFDT() {
        }
        
        public uint GetMaxEntries() {
            return this.maxEntriesField;
        }
        
        public void SetMaxEntries(uint value) {
            this.maxEntriesField = value;
        }
    }
}
