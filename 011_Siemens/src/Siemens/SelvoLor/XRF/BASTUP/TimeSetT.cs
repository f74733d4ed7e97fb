namespace Siemens.SelvoLor.XRF.BASTUP {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.buildingsystems.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.buildingsystems.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable=true)]
    internal sealed class TimeSetT {
        
        private TimeSetTDST dSTField;
        
        private TimeSetTTimeSync timeSyncField;
        
        private string tzField;
        
        private string utcOfsField;
        
        public TimeSetT() {
        }
        
        public TimeSetTDST DaylightSaving() {
            if ((this.dSTField == null)) {
                this.dSTField = new TimeSetTDST();
            }
            return this.dSTField;
        }
        
        public void SetDaylightSaving(TimeSetTDST value) {
            this.dSTField = value;
        }
        
        public TimeSetTTimeSync TimeSync() {
            if ((this.timeSyncField == null)) {
                this.timeSyncField = new TimeSetTTimeSync();
            }
            return this.timeSyncField;
        }
        
        public void SetTimeSync(TimeSetTTimeSync value) {
            this.timeSyncField = value;
        }
        
        public string TimeZone() {
            return this.tzField;
        }
        
        public void SetTimeZone(string value) {
            this.tzField = value;
        }
        
        public string UtcOffset() {
            return this.utcOfsField;
        }
        
        public void SetUtcOffset(string value) {
            this.utcOfsField = value;
        }
    }
}
