using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

using BACnetDataModel;

namespace BACnetAppFwk
{
  /// <summary>
  /// Writes XML Schema (XSD) definitions of ASN.1 types, the schema side of XerWriter: element
  /// names and value forms match what XerWriter writes. The caller opens the xsd:element (with its
  /// name) and closes it; WriteXsd writes the element's type into it. The root element is
  /// expected to bind the "xsd" prefix to XSD_NAMESPACE.
  /// </summary>
  public class XsdWriter : XmlTextWriter
  {
    public const string XSD_NAMESPACE = "http://www.w3.org/2001/XMLSchema";

    public XsdWriter(TextWriter aTextWriter) : base(aTextWriter)
    {
      // Same 2-space indented layout as XerWriter.
      Formatting = Formatting.Indented;
      Indentation = 2;
      IndentChar = ' ';
    }

    public XsdWriter(string aPath) : base(aPath, Encoding.UTF8)
    {
      Formatting = Formatting.Indented;
      Indentation = 2;
      IndentChar = ' ';
    }

    /// <summary>
    /// Writes a name attribute. ASN.1 labels are made valid XML names the way XmlConvert encodes
    /// them; a label that already is one is written unchanged.
    /// </summary>
    public void WriteAttributeStringName(string aName, string aValue)
    {
      WriteAttributeString(aName, XmlConvert.EncodeLocalName(aValue));
    }

    /// <summary>
    /// Writes a type attribute that refers to the named ASN.1 type aTypeName, prefixed with
    /// ObjectASN1.TypeASN1.XsdPrefix when one is set.
    /// </summary>
    public void WriteAttributeStringType(string aName, string aTypeName)
    {
      string prefix = ObjectASN1.TypeASN1.XsdPrefix;
      string typeName = XmlConvert.EncodeLocalName(aTypeName);
      WriteAttributeString(aName, String.IsNullOrEmpty(prefix) ? typeName : prefix + ":" + typeName);
    }

    /// <summary>
    /// Writes the type of the open element: a type that writes its own schema does so, a
    /// constructed type gets an anonymous complexType from its labels, types and optionals, and
    /// an application type gets its xsd type.
    /// </summary>
    public void WriteXsd(ObjectASN1.TypeASN1 aType, string aLocalName)
    {
      var xsdWriterItf = aType as IXsdWriterItf;
      if (xsdWriterItf != null)
      {
        xsdWriterItf.WriteXsd(this, aLocalName);
        return;
      }
      var sequenceType = aType as Sequence.TypeASN1;
      if (sequenceType != null)
      {
        WriteStartElement("complexType", XSD_NAMESPACE);
        WriteStartElement("sequence", XSD_NAMESPACE);
        WriteFieldsXsd(sequenceType.GetLabels(), sequenceType.GetTypes(), sequenceType.GetOptionals());
        WriteEndElement();
        WriteEndElement();
        return;
      }
      var choiceType = aType as Choice.TypeASN1;
      if (choiceType != null)
      {
        // XerWriter writes the selected alternative as one child named after its label.
        WriteStartElement("complexType", XSD_NAMESPACE);
        WriteStartElement("choice", XSD_NAMESPACE);
        WriteFieldsXsd(choiceType.GetLabels(), choiceType.GetTypes(), null);
        WriteEndElement();
        WriteEndElement();
        return;
      }
      var sequenceOfType = aType as SequenceOf.TypeASN1;
      if (sequenceOfType != null)
      {
        // XerWriter writes each member as an "element" child.
        WriteStartElement("complexType", XSD_NAMESPACE);
        WriteStartElement("sequence", XSD_NAMESPACE);
        WriteStartElement("element", XSD_NAMESPACE);
        WriteAttributeString("name", "element");
        WriteAttributeString("minOccurs", "0");
        uint? length = sequenceOfType.GetDefaultLength();
        WriteAttributeString("maxOccurs", length == null ? "unbounded" : length.Value.ToString(CultureInfo.InvariantCulture));
        WriteTypeXsd(sequenceOfType.GetElementTypeASN1(), "element");
        WriteEndElement();
        WriteEndElement();
        WriteEndElement();
        return;
      }
      var enumeratedType = aType as BACnet_Enumerated.TypeASN1;
      if (enumeratedType != null)
      {
        // The label of the value; XerWriter falls back to the number for a value with no label.
        WriteStartElement("simpleType", XSD_NAMESPACE);
        WriteStartElement("union", XSD_NAMESPACE);
        WriteAttributeString("memberTypes", "xsd:nonNegativeInteger");
        WriteStartElement("simpleType", XSD_NAMESPACE);
        WriteStartElement("restriction", XSD_NAMESPACE);
        WriteAttributeString("base", "xsd:string");
        foreach (string label in enumeratedType.GetLabels())
        {
          if (label == null) continue;
          WriteStartElement("enumeration", XSD_NAMESPACE);
          WriteAttributeString("value", label);
          WriteEndElement();
        }
        WriteEndElement();
        WriteEndElement();
        WriteEndElement();
        WriteEndElement();
        return;
      }
      if (aType is BACnet_BitString.TypeASN1)
      {
        // The set bits, separated by spaces, each by its label or its index.
        WriteStartElement("simpleType", XSD_NAMESPACE);
        WriteStartElement("list", XSD_NAMESPACE);
        WriteAttributeString("itemType", "xsd:NMTOKEN");
        WriteEndElement();
        WriteEndElement();
        return;
      }
      if (aType is BACnet_CharacterString.TypeASN1)
      {
        WriteStartElement("complexType", XSD_NAMESPACE);
        WriteStartElement("simpleContent", XSD_NAMESPACE);
        WriteStartElement("extension", XSD_NAMESPACE);
        WriteAttributeString("base", "xsd:string");
        WriteStartElement("attribute", XSD_NAMESPACE);
        WriteAttributeString("name", "encoding");
        WriteAttributeString("type", "xsd:string");
        WriteEndElement();
        WriteEndElement();
        WriteEndElement();
        WriteEndElement();
        return;
      }
      if (aType is BACnet_ObjectIdentifier.TypeASN1)
      {
        WriteStartElement("complexType", XSD_NAMESPACE);
        WriteStartElement("sequence", XSD_NAMESPACE);
        WriteSimpleElementXsd("objectType", "xsd:string");
        WriteSimpleElementXsd("objectInstance", "xsd:nonNegativeInteger");
        WriteEndElement();
        WriteEndElement();
        return;
      }
      if (aType is BACnet_Any.TypeASN1)
      {
        WriteStartElement("complexType", XSD_NAMESPACE);
        WriteStartElement("sequence", XSD_NAMESPACE);
        WriteStartElement("any", XSD_NAMESPACE);
        WriteAttributeString("minOccurs", "0");
        WriteAttributeString("maxOccurs", "unbounded");
        WriteAttributeString("processContents", "skip");
        WriteEndElement();
        WriteEndElement();
        WriteEndElement();
        return;
      }
      string xsdType = GetXsdType(aType);
      if (xsdType == null)
      {
        throw new Exception("XSD_WRITER Unknown type " + aType.GetNameASN1());
      }
      WriteAttributeString("type", xsdType);
    }

    /// <summary>
    /// One element per labelled field; optional fields get minOccurs="0".
    /// </summary>
    private void WriteFieldsXsd(string[] aLabels, ObjectASN1.TypeASN1[] aTypes, bool[] aOptionals)
    {
      for (int i = 0; i < aTypes.Length; i++)
      {
        if (aLabels[i] == null) continue;
        WriteStartElement("element", XSD_NAMESPACE);
        WriteAttributeStringName("name", aLabels[i]);
        if (aOptionals != null && aOptionals[i])
        {
          WriteAttributeString("minOccurs", "0");
        }
        WriteTypeXsd(aTypes[i], aLabels[i]);
        WriteEndElement();
      }
    }

    /// <summary>
    /// A named constructed or enumerated type (a name without dots) is referred to by name; an
    /// application type or any other type is written in place.
    /// </summary>
    private void WriteTypeXsd(ObjectASN1.TypeASN1 aType, string aLocalName)
    {
      bool applicationType = aType is BACnet_Any.TypeASN1 || (aType is BACnet_DataType.TypeASN1 &&
        !(aType is BACnet_Enumerated.TypeASN1) && !(aType is BACnet_BitString.TypeASN1));
      if (!applicationType && aType.GetNameASN1() != null && aType.GetNameASN1() == aType.GetSimpleNameASN1())
      {
        WriteAttributeStringType("type", aType.GetSimpleNameASN1());
      }
      else
      {
        WriteXsd(aType, aLocalName);
      }
    }

    private void WriteSimpleElementXsd(string aName, string aXsdType)
    {
      WriteStartElement("element", XSD_NAMESPACE);
      WriteAttributeString("name", aName);
      WriteAttributeString("type", aXsdType);
      WriteEndElement();
    }

    /// <summary>
    /// The xsd type of an application type whose XER value is plain text, or null.
    /// </summary>
    private static string GetXsdType(ObjectASN1.TypeASN1 aType)
    {
      if (aType is BACnet_Boolean.TypeASN1) return "xsd:boolean";
      if (aType is BACnet_Unsigned.TypeASN1) return "xsd:nonNegativeInteger";
      if (aType is BACnet_Integer.TypeASN1) return "xsd:integer";
      if (aType is BACnet_Real.TypeASN1) return "xsd:float";
      if (aType is BACnet_Double.TypeASN1) return "xsd:double";
      if (aType is BACnet_OctetString.TypeASN1) return "xsd:hexBinary";
      // "null", and dates and times that may hold '*' for unspecified fields.
      if (aType is BACnet_Null.TypeASN1 || aType is BACnet_Date.TypeASN1 || aType is BACnet_Time.TypeASN1) return "xsd:string";
      return null;
    }
  }
}
