namespace Siemens.SelvoLor.XRF.BASTUP {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.3.0.339")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example/Industry/BuildingTechnologies/SystemOne/01.00/domain/")]
    internal enum StdVersionHeaderType {
        
        [System.Xml.Serialization.XmlEnumAttribute("01.00")]
        Item0100,
    }
}
