namespace Siemens.SelvoLor.XRF.BASTUP {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.buildingsystems.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class TimeSetTTimeSync {
        
        private string protoField;
        
        private string srvNameField;
        
        private string srvName2Field;
        
        private uint ivlField;
        
        private bool ivlFieldSpecified;
        
        public TimeSetTTimeSync() {
        }
        
        public string Protocol() {
            return this.protoField;
        }
        
        public void SetProtocol(string value) {
            this.protoField = value;
        }
        
        public string ServerName() {
            return this.srvNameField;
        }
        
        public void SetServerName(string value) {
            this.srvNameField = value;
        }
        
        public string BackupServerName() {
            return this.srvName2Field;
        }
        
        public void SetBackupServerName(string value) {
            this.srvName2Field = value;
        }
        
        public uint Interval() {
            return this.ivlField;
        }
        
        public void SetInterval(uint value) {
            this.ivlField = value;
        }
        
        public bool IntervalSpecified() {
            return this.ivlFieldSpecified;
        }
        
        public void SetIntervalSpecified(bool value) {
            this.ivlFieldSpecified = value;
        }
    }
}
