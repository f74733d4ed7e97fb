namespace Siemens.SelvoLor.XRF.BASTUP {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.buildingsystems.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal sealed class TimeSetTDST {
        
        private string startField;
        
        private string endField;
        
        private uint shiftField;
        
        private bool shiftFieldSpecified;
        
        public TimeSetTDST() {
        }
        
        public string StartTime() {
            return this.startField;
        }
        
        public void SetStartTime(string value) {
            this.startField = value;
        }
        
        public string EndTime() {
            return this.endField;
        }
        
        public void SetEndTime(string value) {
            this.endField = value;
        }
        
        public uint Shift() {
            return this.shiftField;
        }
        
        public void SetShift(uint value) {
            this.shiftField = value;
        }
        
        public bool ShiftSpecified() {
            return this.shiftFieldSpecified;
        }
        
        public void SetShiftSpecified(bool value) {
            this.shiftFieldSpecified = value;
        }
    }
}
