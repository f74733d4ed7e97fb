namespace Siemens.SelvoLor.XRF.BASTUP {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class BaNwDescT {
        
        private BaNwDescTBaNw baNwField;
        
        private BaNwDescTBaPortList baPortListField;
        
        private uint nwKindField;
        
        public BaNwDescT() {
        }
        
        public BaNwDescTBaNw GetNetwork() {
            if ((this.baNwField == null)) {
                this.baNwField = new BaNwDescTBaNw();
            }
            return this.baNwField;
        }
        
        public void SetNetwork(BaNwDescTBaNw value) {
            this.baNwField = value;
        }
        
        public BaNwDescTBaPortList GetPortList() {
            if ((this.baPortListField == null)) {
                this.baPortListField = new BaNwDescTBaPortList();
            }
            return this.baPortListField;
        }
        
        public void SetPortList(BaNwDescTBaPortList value) {
            this.baPortListField = value;
        }
        
        public uint GetNwKind() {
            return this.nwKindField;
        }
        
        public void SetNwKind(uint value) {
            this.nwKindField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class BaNwDescTBaNw {
        
        private uint maxDNETField;
        
        private uint busyToutField;
        
        private uint hopDecField;
        
        private uint dNETToutField;
        
        private bool dNETToutFieldSpecified;
        
        private uint bcastPerField;
        
        private bool bcastPerFieldSpecified;
        
        public BaNwDescTBaNw() {
        }
        
        public uint GetMaxDnet() {
            return this.maxDNETField;
        }
        
        public void SetMaxDnet(uint value) {
            this.maxDNETField = value;
        }
        
        public uint GetBusyTimeout() {
            return this.busyToutField;
        }
        
        public void SetBusyTimeout(uint value) {
            this.busyToutField = value;
        }
        
        public uint GetHopDecrement() {
            return this.hopDecField;
        }
        
        public void SetHopDecrement(uint value) {
            this.hopDecField = value;
        }
        
        public uint GetDnetTimeout() {
            return this.dNETToutField;
        }
        
        public void SetDnetTimeout(uint value) {
            this.dNETToutField = value;
        }
        
        public bool GetDnetTimeoutSpecified() {
            return this.dNETToutFieldSpecified;
        }
        
        public void SetDnetTimeoutSpecified(bool value) {
            this.dNETToutFieldSpecified = value;
        }
        
        public uint GetBcastPeriod() {
            return this.bcastPerField;
        }
        
        public void SetBcastPeriod(uint value) {
            this.bcastPerField = value;
        }
        
        public bool GetBcastPeriodSpecified() {
            return this.bcastPerFieldSpecified;
        }
        
        public void SetBcastPeriodSpecified(bool value) {
            this.bcastPerFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class BaNwDescTBaPortList {
        
        private System.Collections.Generic.List<PortType> itemsField;
        
        private uint maxPortsField;
        
        public BaNwDescTBaPortList() {
        }
        
        public System.Collections.Generic.List<PortType> GetItems() {
            return this.itemsField;
        }
        
        public void SetItems(System.Collections.Generic.List<PortType> value) {
            this.itemsField = value;
        }
        
        public uint GetMaxPorts() {
            return this.maxPortsField;
        }
        
        public void SetMaxPorts(uint value) {
            this.maxPortsField = value;
        }
    }
}
