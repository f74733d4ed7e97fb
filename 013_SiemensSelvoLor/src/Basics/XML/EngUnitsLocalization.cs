namespace Siemens.SelvoLor.Basics.XML.ADF.EngUnitsLocalization
{
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Storage form of the ADF_EngUnits*.xml unit conversion file:
    /// &lt;StdDoc&gt;&lt;EngUnits&gt;&lt;RegisteredUnits&gt;
    ///   &lt;SIUnit ID="62" Ref="degC"&gt;&lt;CnvUnit SysOfUnits="UsUn" ID="64" Ref="degF" Factor="1.8" Offset="32"/&gt;&lt;/SIUnit&gt;
    /// &lt;/RegisteredUnits&gt;&lt;/EngUnits&gt;&lt;/StdDoc&gt;
    /// </summary>
    [XmlRoot("StdDoc")]
    public class StdDocType
    {
        [XmlElement("EngUnits")]
        public EngUnitsTp Item { get; set; }
    }

    public class EngUnitsTp
    {
        [XmlArray("RegisteredUnits")]
        [XmlArrayItem("SIUnit")]
        public List<SIUnitTp> RegisteredUnits { get; set; } = new List<SIUnitTp>();
    }

    /// <summary>
    /// A unit of the international system and its counterparts in the other systems of units.
    /// </summary>
    public class SIUnitTp
    {
        /// <summary>Engineering unit number.</summary>
        [XmlAttribute]
        public ushort ID { get; set; }

        /// <summary>Unit reference, unique within the file.</summary>
        [XmlAttribute]
        public string Ref { get; set; }

        [XmlElement("CnvUnit")]
        public List<CnvUnitTp> CnvUnit { get; set; } = new List<CnvUnitTp>();
    }

    /// <summary>
    /// The unit of one system of units (BA_Systems_Of_Units_Name, e.g. "UsUn"): value = SI value * Factor + Offset.
    /// </summary>
    public class CnvUnitTp
    {
        [XmlAttribute]
        public string SysOfUnits { get; set; }

        [XmlAttribute]
        public ushort ID { get; set; }

        [XmlAttribute]
        public string Ref { get; set; }

        [XmlAttribute]
        public double Factor { get; set; } = 1.0;

        [XmlAttribute]
        public double Offset { get; set; }
    }
}
