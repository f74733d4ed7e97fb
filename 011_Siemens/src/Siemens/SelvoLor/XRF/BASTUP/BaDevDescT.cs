namespace Siemens.SelvoLor.XRF.BASTUP {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class BaDevDescT {
        
        private BaDevDescTDevInfo devInfoField;
        
        private BaDevDescTBaPar baParField;
        
        private uint instIDField;
        
        private string objNamField;
        
        private string pIDRefField;
        
        public BaDevDescT() {
        }
        
        public BaDevDescTDevInfo GetDevInfo() {
            if ((this.devInfoField == null)) {
                this.devInfoField = new BaDevDescTDevInfo();
            }
            return this.devInfoField;
        }
        
        public void SetDevInfo(BaDevDescTDevInfo value) {
            this.devInfoField = value;
        }
        
        public BaDevDescTBaPar GetBaPar() {
            if ((this.baParField == null)) {
                this.baParField = new BaDevDescTBaPar();
            }
            return this.baParField;
        }
        
        public void SetBaPar(BaDevDescTBaPar value) {
            this.baParField = value;
        }
        
        public uint GetInstId() {
            return this.instIDField;
        }
        
        public void SetInstId(uint value) {
            this.instIDField = value;
        }
        
        public string GetObjName() {
            return this.objNamField;
        }
        
        public void SetObjName(string value) {
            this.objNamField = value;
        }
        
        public string GetPIdRef() {
            return this.pIDRefField;
        }
        
        public void SetPIdRef(string value) {
            this.pIDRefField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class BaDevDescTBaPar {
        
        private uint maxAPDUField;
        
        private uint aPDUToutField;
        
        private uint retriesField;
        
        private uint segSuppField;
        
        private uint segToutField;
        
        private bool segToutFieldSpecified;
        
        private uint maxWindField;
        
        private bool maxWindFieldSpecified;
        
        private uint maxSegAccField;
        
        private bool maxSegAccFieldSpecified;
        
        private uint maxSegSendField;
        
        private bool maxSegSendFieldSpecified;
        
        private uint tsmPoolField;
        
        private bool tsmPoolFieldSpecified;
        
        public BaDevDescTBaPar() {
        }
        
        public uint GetMaxApdu() {
            return this.maxAPDUField;
        }
        
        public void SetMaxApdu(uint value) {
            this.maxAPDUField = value;
        }
        
        public uint GetApduTimeout() {
            return this.aPDUToutField;
        }
        
        public void SetApduTimeout(uint value) {
            this.aPDUToutField = value;
        }
        
        public uint GetRetries() {
            return this.retriesField;
        }
        
        public void SetRetries(uint value) {
            this.retriesField = value;
        }
        
        public uint GetSegSupport() {
            return this.segSuppField;
        }
        
        public void SetSegSupport(uint value) {
            this.segSuppField = value;
        }
        
        public uint GetSegTimeout() {
            return this.segToutField;
        }
        
        public void SetSegTimeout(uint value) {
            this.segToutField = value;
        }
        
        public bool GetSegTimeoutSpecified() {
            return this.segToutFieldSpecified;
        }
        
        public void SetSegTimeoutSpecified(bool value) {
            this.segToutFieldSpecified = value;
        }
        
        public uint GetMaxWindow() {
            return this.maxWindField;
        }
        
        public void SetMaxWindow(uint value) {
            this.maxWindField = value;
        }
        
        public bool GetMaxWindowSpecified() {
            return this.maxWindFieldSpecified;
        }
        
        public void SetMaxWindowSpecified(bool value) {
            this.maxWindFieldSpecified = value;
        }
        
        public uint GetMaxSegAccepted() {
            return this.maxSegAccField;
        }
        
        public void SetMaxSegAccepted(uint value) {
            this.maxSegAccField = value;
        }
        
        public bool GetMaxSegAcceptedSpecified() {
            return this.maxSegAccFieldSpecified;
        }
        
        public void SetMaxSegAcceptedSpecified(bool value) {
            this.maxSegAccFieldSpecified = value;
        }
        
        public uint GetMaxSegSent() {
            return this.maxSegSendField;
        }
        
        public void SetMaxSegSent(uint value) {
            this.maxSegSendField = value;
        }
        
        public bool GetMaxSegSentSpecified() {
            return this.maxSegSendFieldSpecified;
        }
        
        public void SetMaxSegSentSpecified(bool value) {
            this.maxSegSendFieldSpecified = value;
        }
        
        public uint GetTsmPool() {
            return this.tsmPoolField;
        }
        
        public void SetTsmPool(uint value) {
            this.tsmPoolField = value;
        }
        
        public bool GetTsmPoolSpecified() {
            return this.tsmPoolFieldSpecified;
        }
        
        public void SetTsmPoolSpecified(bool value) {
            this.tsmPoolFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class BaDevDescTDevInfo {
        
        private string locatField;
        
        private string desField;
        
        private string equipmentIdField;
        
        public BaDevDescTDevInfo() {
        }
        
        public string GetLocation() {
            return this.locatField;
        }
        
        public void SetLocation(string value) {
            this.locatField = value;
        }
        
        public string GetDescription() {
            return this.desField;
        }
        
        public void SetDescription(string value) {
            this.desField = value;
        }
        
        public string GetEquipmentId() {
            return this.equipmentIdField;
        }
        
        public void SetEquipmentId(string value) {
            this.equipmentIdField = value;
        }
    }
}
