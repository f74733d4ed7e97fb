namespace Siemens.SelvoLor.XRF.BASTUP {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class ITNodeT {
        
        private System.Collections.Generic.List<ITNodeTDNSSrv> dNSSrvField;
        
        private DhcpServer dHCPSrvField;
        
        private ITNodeTWebSrv webSrvField;
        
        private ITNodeTSSL sSLField;
        
        private ITNodeTIPv6 iPv6Field;
        
        private ITNodeTSNMPAgent sNMPAgentField;
        
        private string hostNameField;
        
        private string domainField;
        
        private bool regDNSField;
        
        private bool regDNSFieldSpecified;
        
        public ITNodeT() {
        }
        
        public System.Collections.Generic.List<ITNodeTDNSSrv> GetDnsServers() {
            if ((this.dNSSrvField == null)) {
                this.dNSSrvField = new System.Collections.Generic.List<ITNodeTDNSSrv>();
            }
            return this.dNSSrvField;
        }
        
        public void SetDnsServers(System.Collections.Generic.List<ITNodeTDNSSrv> value) {
            this.dNSSrvField = value;
        }
        
        public DhcpServer GetDhcpServer() {
            if ((this.dHCPSrvField == null)) {
                this.dHCPSrvField = new DhcpServer();
            }
            return this.dHCPSrvField;
        }
        
        public void SetDhcpServer(DhcpServer value) {
            this.dHCPSrvField = value;
        }
        
        public ITNodeTWebSrv GetWebServer() {
            if ((this.webSrvField == null)) {
                this.webSrvField = new ITNodeTWebSrv();
            }
            return this.webSrvField;
        }
        
        public void SetWebServer(ITNodeTWebSrv value) {
            this.webSrvField = value;
        }
        
        public ITNodeTSSL GetSsl() {
            if ((this.sSLField == null)) {
                this.sSLField = new ITNodeTSSL();
            }
            return this.sSLField;
        }
        
        public void SetSsl(ITNodeTSSL value) {
            this.sSLField = value;
        }
        
        public ITNodeTIPv6 GetIpv6() {
            if ((this.iPv6Field == null)) {
                this.iPv6Field = new ITNodeTIPv6();
            }
            return this.iPv6Field;
        }
        
        public void SetIpv6(ITNodeTIPv6 value) {
            this.iPv6Field = value;
        }
        
        public ITNodeTSNMPAgent GetSnmpAgent() {
            if ((this.sNMPAgentField == null)) {
                this.sNMPAgentField = new ITNodeTSNMPAgent();
            }
            return this.sNMPAgentField;
        }
        
        public void SetSnmpAgent(ITNodeTSNMPAgent value) {
            this.sNMPAgentField = value;
        }
        
        public string GetHostName() {
            return this.hostNameField;
        }
        
        public void SetHostName(string value) {
            this.hostNameField = value;
        }
        
        public string GetDomain() {
            return this.domainField;
        }
        
        public void SetDomain(string value) {
            this.domainField = value;
        }
        
        public bool GetRegDns() {
            return this.regDNSField;
        }
        
        public void SetRegDns(bool value) {
            this.regDNSField = value;
        }
        
        public bool GetRegDnsSpecified() {
            return this.regDNSFieldSpecified;
        }
        
        public void SetRegDnsSpecified(bool value) {
            this.regDNSFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sibt.com/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    internal sealed class DhcpServer {
        
        private bool enableField;
        
        public DhcpServer() {
        }
        
        public bool GetEnable() {
            return this.enableField;
        }
        
        public void SetEnable(bool value) {
            this.enableField = value;
        }
    }
}
