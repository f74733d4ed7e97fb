/*
 * Turns BACnet ASN.1 values into XER-style XML by extending XmlTextWriter with indented output and
 * a recursive type dispatch. The static helpers create a writer over a string or a UTF-8 file,
 * write a root element and hand the value to WriteXer(ObjectASN1, string), which picks a per-type
 * writer. Every per-type writer shares one contract: it returns true only after writing content,
 * and if it was given a name it leaves that element open, so the caller must close it with
 * WriteEndElement. Sequences, lists and choices recurse through the dispatcher and close each
 * child element on a true result, which keeps the nesting balanced.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

using BACnetDataModel;
// ReSharper disable LocalizableElement



namespace BACnetAppFwk
{
  /// <summary>
  /// Keeps the open-element contract of the WriteXer methods: a true result with a non-null name
  /// means one element is still open and belongs to the caller.
  /// </summary>
  public class XerWriter :
    XmlTextWriter
  {

    /// <summary>
    /// Output is indented by two spaces per nesting level, so the XML is readable but not compact.
    /// </summary>
    public XerWriter(TextWriter aTextWriter) : base(aTextWriter)
    {
      Formatting = Formatting.Indented;
      Indentation = 2;
      IndentChar = ' ';
    }

    /// <summary>
    /// Creates or overwrites the file at aPath and encodes it as UTF-8, with the same two-space
    /// indenting as the TextWriter constructor.
    /// </summary>
    public XerWriter(string aPath) : base(aPath, Encoding.UTF8)
    {
      Formatting = Formatting.Indented;
      Indentation = 2;
      IndentChar = ' ';
    }



    /// <summary>
    /// Default namespace for XER documents; the file-writing helpers declare it on their root
    /// element.
    /// </summary>
    public const string XER_NAMESPACE = "http://www.bacnet.org/2004/XER";
    public const string XSI_NAMESPACE = "http://www.w3.org/2001/XMLSchema-instance";



    /// <summary>
    /// Returns a complete XML document as a string. A null aLocalName falls back to the value's
    /// ASN.1 simple type name. WriteEndDocument closes any element the dispatch left open, so the
    /// string is always balanced.
    /// </summary>
    public static string ToXer(ObjectASN1 aObjectASN1, string aLocalName)
    {
      if (aLocalName == null) aLocalName = aObjectASN1.GetTypeASN1().GetSimpleNameASN1();
      var sb = new StringBuilder();
      var xw = new XerWriter(new StringWriter(sb));
      xw.WriteStartDocument();
      xw.WriteXer(aObjectASN1, aLocalName);
      xw.WriteEndDocument();
      xw.Close();
      return sb.ToString();
    }

    /// <summary>
    /// Writes any object that implements IXerWriterItf under an unprefixed root; objects that don't
    /// implement it give a root with only namespace attributes.
    /// </summary>
    public static void WriteXer(string aPath, object xerVal, string aLocalName, string aNamespaceSchemaLocation)
    {
      var xw = new XerWriter(aPath);
      xw.WriteStartDocument();
      xw.WriteStartElement(aLocalName);
      // Declares the XER namespace as the default namespace through a plain xmlns attribute,
      // because the root was started without a namespace URI.
      xw.WriteAttributeString("xmlns", XER_NAMESPACE);
      if (aNamespaceSchemaLocation != null)
      {
        // The xmlns prefix with a null namespace URI declares the xsi prefix on the root rather
        // than writing an ordinary attribute.
        xw.WriteAttributeString("xmlns", "xsi", null, XSI_NAMESPACE);
        xw.WriteAttributeString("noNamespaceSchemaLocation", null, aNamespaceSchemaLocation);
      }
      // Passing a null name means the object writes straight into the root, and a true result is
      // closed here before the root itself is closed.
      if (xw.WriteXer(xerVal, null))
      {
        xw.WriteEndElement();
      }
      xw.WriteEndElement();
      xw.WriteEndDocument();
      xw.Close();
    }

    /// <summary>
    /// The root is the prefixed xer:XER element with a fixed schema location. The value goes
    /// beneath it under aLocalName, or under its ASN.1 simple name when aLocalName is null.
    /// </summary>
    public static void WriteXer(string aPath, ObjectASN1 aObjectASN1, string aLocalName)
    {
      if (aLocalName == null) aLocalName = aObjectASN1.GetTypeASN1().GetSimpleNameASN1();
      var xw = new XerWriter(aPath);
      xw.WriteStartDocument();
      xw.WriteStartElement("xer", "XER", XER_NAMESPACE);
      xw.WriteAttributeString("xmlns", "xsi", null, XSI_NAMESPACE);
      xw.WriteAttributeString("noNamespaceSchemaLocation", null, "sipass.xsd");
      xw.WriteXer(aObjectASN1, aLocalName);
      xw.WriteEndElement();
      xw.WriteEndDocument();
      xw.Close();
    }

    /// <summary>
    /// Name of the attribute that carries an object's instance number in WriteXeRabstractObject.
    /// </summary>
    private const string INSTANCE = "instance";
    /// <summary>
    /// Writes several objects as children of one prefixed root. Each object is written under its
    /// ASN.1 type's simple name, so it lands inside the element that object opens.
    /// </summary>
    public void WriteXer(ObjectASN1[] objectsASN1, string aLocalName, string aSchemaLocation)
    {
      // The root uses the xer prefix, so children written later without a prefix are not in the
      // XER namespace unless a default namespace is declared elsewhere.
      WriteStartElement("xer", aLocalName, XER_NAMESPACE);
      if (aSchemaLocation != null)
      {
        WriteAttributeString("xmlns", "xsi", null, XSI_NAMESPACE);
        WriteAttributeString("noNamespaceSchemaLocation", null, aSchemaLocation);
      }
      // ReSharper disable once UnusedVariable
      foreach (var _ in objectsASN1.Where(objectAsn1 => WriteXer(objectAsn1, objectAsn1.GetTypeASN1().GetSimpleNameASN1())))
      {
        // The Where filter writes each object while it is enumerated, and this loop closes that
        // object's element at once. Because LINQ is lazy, each write and its close alternate, so a
        // materializing call such as ToList would open every element first and break the nesting.
        WriteEndElement();
      }
      WriteEndElement();
    }

    /// <summary>
    /// Handles only values that write themselves through IXerWriterItf; any other object writes
    /// nothing and returns false.
    /// </summary>
    public bool WriteXer(Object xerVal, string aLocalName)
    {
      var xerObject = xerVal as IXerWriterItf;
      if (xerObject != null)
      {
        var obj = xerObject;
        return obj.WriteXer(this, aLocalName);
      }
      return false;
    }



    /// <summary>
    /// Central dispatcher for ASN.1 values. Returns true when content was written and, if
    /// aLocalName was given, the element is still open for the caller to close.
    /// </summary>
    public bool WriteXer(ObjectASN1 aObjectASN1, string aLocalName)
    {
      // The self-writing interface is checked first, so a type that implements it overrides any
      // built-in handling below.
      var xerObjectASN1 = aObjectASN1 as IXerWriterItf;
      if (xerObjectASN1 != null)
      {
        var obj = xerObjectASN1;
        return obj.WriteXer(this, aLocalName);
      }
      // BACnet application primitives are tried one type at a time; a BACnet_DataType that matches
      // none of them throws instead of being skipped.
      if (aObjectASN1 is BACnet_DataType)
      {
        //
        // BACnet Application Data
        //
        var nullValue = aObjectASN1 as BACnet_Null;
        if (nullValue != null)
        {
          return WriteXerNull(nullValue, aLocalName);
        }
        var booleanValue = aObjectASN1 as BACnet_Boolean;
        if (booleanValue != null)
        {
          return WriteXerBoolean(booleanValue, aLocalName);
        }
        var unsignedValue = aObjectASN1 as BACnet_Unsigned;
        if (unsignedValue != null)
        {
          return WriteXerUnsigned(unsignedValue, aLocalName);
        }
        var integerValue = aObjectASN1 as BACnet_Integer;
        if (integerValue != null)
        {
          return WriteXerInteger(integerValue, aLocalName);
        }
        var realValue = aObjectASN1 as BACnet_Real;
        if (realValue != null)
        {
          return WriteXerReal(realValue, aLocalName);
        }
        var doubleValue = aObjectASN1 as BACnet_Double;
        if (doubleValue != null)
        {
          return WriteXerDouble(doubleValue, aLocalName);
        }
        var octetStringValue = aObjectASN1 as BACnet_OctetString;
        if (octetStringValue != null)
        {
          return WriteXerOctetString(octetStringValue, aLocalName);
        }
        var characterStringValue = aObjectASN1 as BACnet_CharacterString;
        if (characterStringValue != null)
        {
          return WriteXerCharacterString(characterStringValue, aLocalName);
        }
        var bitStringValue = aObjectASN1 as BACnet_BitString;
        if (bitStringValue != null)
        {
          return WriteXerBitString(bitStringValue, aLocalName);
        }
        var enumeratedValue = aObjectASN1 as BACnet_Enumerated;
        if (enumeratedValue != null)
        {
          return WriteXerEnumerated(enumeratedValue, aLocalName);
        }
        var dateValue = aObjectASN1 as BACnet_Date;
        if (dateValue != null)
        {
          return WriteXerDate(dateValue, aLocalName);
        }
        var timeValue = aObjectASN1 as BACnet_Time;
        if (timeValue != null)
        {
          return WriteXerTime(timeValue, aLocalName);
        }
        var objectIdentifierValue = aObjectASN1 as BACnet_ObjectIdentifier;
        if (objectIdentifierValue != null)
        {
          return WriteXerBacnetObjectIdentifier(objectIdentifierValue, aLocalName);
        }
        throw new Exception("XER_WRITER Unknown type " + aObjectASN1.GetTypeASN1().GetNameASN1());
      }
      var sequence = aObjectASN1 as Sequence;
      if (sequence != null)
      {
        // AbstractObject is checked before the generic sequence path because it is also a Sequence
        // but is written with identifying attributes instead of plain children.
        var abstractObject = aObjectASN1 as AbstractObject;
        return abstractObject != null ? WriteXeRabstractObject(abstractObject, aLocalName) : WriteXerSequence(sequence, aLocalName);
      }
      var sequenceOf = aObjectASN1 as SequenceOf;
      if (sequenceOf != null)
      {
        return WriteXerSequenceOf(sequenceOf, aLocalName);
      }
      var choice = aObjectASN1 as Choice;
      if (choice != null)
      {
        return WriteXerChoice(choice, aLocalName);
      }
      var anyValue = aObjectASN1 as BACnet_Any;
      if (anyValue != null)
      {
        return WriteXerAny(anyValue, aLocalName);
      }
      // Any-elements are skipped silently by returning false, so a containing sequence or list
      // neither writes nor closes an element for them.
      if (aObjectASN1 is BACnet_Any.AnyElement)
      {
        return false;
      }
      throw new Exception("XER_WRITER Unknown type " + aObjectASN1.GetTypeASN1().GetNameASN1());
    }

    /// <summary>
    /// Writes an object's assembly, runtime class, instance number and object name as attributes,
    /// then its properties as children. The attributes go on the new element, or on whichever
    /// element is open when aLocalName is null. Always returns true.
    /// </summary>
    public bool WriteXeRabstractObject(AbstractObject aObjectASN1, string aLocalName)
    {
      if (aLocalName != null) WriteStartElement(aLocalName);
      WriteAttributeString("assembly", aObjectASN1.GetType().Assembly.GetName().ToString());
      WriteAttributeString("class", aObjectASN1.GetType().ToString());
      // Instance and name come from the object's own accessors, so the matching dictionary entries
      // are filtered out below to avoid writing them twice; object-type is filtered out too.
      WriteAttributeString(INSTANCE, ((BACnet_Unsigned)aObjectASN1.GetBACnetObjectIdentifier().GetBacnetObjectInstance()).ToString(CultureInfo.InvariantCulture));
      WriteAttributeString("name", aObjectASN1.GetBacnetObjectName().GetStringValue().ToString(CultureInfo.InvariantCulture));
      // ReSharper disable once UnusedVariable
      foreach (var _ in 
        ((Sequence)aObjectASN1).GetDictionnaryValue()
          .Where(kvp => (kvp.Key) != "object-identifier")
          .Where(kvp => (kvp.Key) != "object-name")
          .Where(kvp => (kvp.Key) != "object-type")
          .Where(kvp => WriteXer(kvp.Value, kvp.Key))
        ) WriteEndElement();
      // True even when no property was written, so the caller always closes the element opened
      // here.
      const bool result = true;
      return result;
    }

    /// <summary>
    /// A null array returns false before any element is opened. Every list item is written under
    /// the name "element", and items that return true are closed right after they are written.
    /// </summary>
    public bool WriteXerSequenceOf(SequenceOf aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetArrayValue();
      if (aValue != null)
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        // ReSharper disable once UnusedVariable
        foreach (var _ in aValue.Where(element => WriteXer(element, "element"))) WriteEndElement();
        // An empty array still gives an empty, open element that the caller closes.
        return true;
      }
      return false;
    }

    private bool WriteXerAny(BACnet_Any aObjectASN1, string aLocalName)
    {
      // Writes only an empty element when a name is given, which the caller then closes. The
      // value itself is not written.
      if (aObjectASN1 == null || String.IsNullOrEmpty(aLocalName)) return false;
      WriteStartElement(aLocalName);
      return true;
    }

    /// <summary>
    /// A BACnet object identifier packs the type into the top 10 bits and the instance into the low
    /// 22 bits. For example 0x00400005 shifts right by 22 to type 1 and masks to instance 5. Both
    /// go out as child elements, which are closed here, while the outer element stays open.
    /// </summary>
    private bool WriteXerBacnetObjectIdentifier(BACnet_ObjectIdentifier aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetUInt32Value();
      if (aValue != null)
      {
        var aObjectType = new BACnet_ObjectType((aValue.Value >> 22) & 0x3FF);
        var aObjectInstance = aValue.Value & 0x3FFFFF;
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteStartElement("objectType");
        WriteString(aObjectType.ToString(CultureInfo.InvariantCulture));
        WriteEndElement();
        WriteStartElement("objectInstance");
        WriteString(aObjectInstance.ToString(CultureInfo.InvariantCulture));
        WriteEndElement();
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes the indices of set bits as one space-separated list, using the bit's label when
    /// GetLabel returns one. Bits true, false, true with no labels give "0 2"; an all-false array
    /// still writes an empty element and returns true.
    /// </summary>
    private bool WriteXerBitString(BACnet_BitString aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetBooleanArrayValue();
      if (aValue != null)
      {
        var strValue = "";
        for(uint i = 0; i < aValue.Length; i++)
        {
          if (!aValue[i])
            continue;
          var label = aObjectASN1.GetLabel(i) ?? i.ToString(CultureInfo.InvariantCulture);
          if (strValue.Length != 0)
          {
            strValue += " ";
          }
          strValue += label;
        }
        // The element is opened only after the text is built, so labels are looked up before any
        // output is written.
        if (aLocalName != null)
          WriteStartElement(aLocalName);
        WriteString(strValue);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Only HasValue decides whether anything is written; a null boolean value with HasValue set is
    /// written as "false".
    /// </summary>
    private bool WriteXerBoolean(BACnet_Boolean aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetBooleanValue();
      if (aObjectASN1.HasValue)
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString((aValue != null && aValue.Value)  ? "true" : "false");
        return true;
      }
      return false;
    }

    /// <summary>
    /// Encoding must be written before the text, since XmlWriter accepts attributes only while a
    /// start tag is still open.
    /// </summary>
    private bool WriteXerCharacterString(BACnet_CharacterString aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        var aValue = aObjectASN1.GetStringValue();
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteAttributeString("encoding", aObjectASN1.GetEncoding().ToString(CultureInfo.InvariantCulture));
        WriteString(aValue);
        return true;
      }
      return false;
    }

    /// <summary>
    /// A choice is written as a wrapper element holding one child named by the chosen alternative's
    /// key.
    /// </summary>
    private bool WriteXerChoice(Choice aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetPairValue();
      // A null key marks a choice with no alternative chosen, so nothing is written and the caller
      // opens nothing.
      if (aValue.Key != null)
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        // The alternative's own element is closed here, while the wrapper stays open for the
        // caller.
        if (WriteXer(aValue.Value, aValue.Key))
        {
          WriteEndElement();
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Bytes are read as year offset from 1900, month, day and day of week, and a byte of 0xFF
    /// stands for any value. Day of week becomes an attribute and the rest is joined as
    /// year-month-day.
    /// </summary>
    private bool WriteXerDate(BACnet_Date aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetByteArrayValue();
      if (aValue != null)
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteAttributeString("dayOfWeek", (aValue[3] == 0xFF) ? "*" : aValue[3].ToString(CultureInfo.InvariantCulture));
        // Each part is padded by prefixing zeros and keeping the last digits: month 3 becomes
        // "003" and then "03", while 0xFF becomes asterisks of the same width.
        var aYear = ((aValue[0] == 0xFF) ? "****" : "0000" + ((aValue[0] + 1900).ToString(CultureInfo.InvariantCulture)));
        aYear = aYear.Substring(aYear.Length - 4);
        var aMonth = ((aValue[1] == 0xFF) ? "**" : "00" + (aValue[1].ToString(CultureInfo.InvariantCulture)));
        aMonth = aMonth.Substring(aMonth.Length - 2);
        var aDay = ((aValue[2] == 0xFF) ? "**" : "00" + (aValue[2].ToString(CultureInfo.InvariantCulture)));
        aDay = aDay.Substring(aDay.Length - 2);
        WriteString(aYear + "-" + aMonth + "-" + aDay);
        return true;
      }
      return false;
    }

    private bool WriteXerDouble(BACnet_Double aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(aObjectASN1.ToString(CultureInfo.InvariantCulture));
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes the enumeration's label for the numeric value, or the number itself when GetLabel
    /// returns null.
    /// </summary>
    private bool WriteXerEnumerated(BACnet_Enumerated aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetUInt32Value();
      if (aValue != null)
      {
        var label = aObjectASN1.GetLabel(aValue.Value);
        if (label == null)
        {
          label = aValue.Value.ToString(CultureInfo.InvariantCulture);
        }
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(label);
        return true;
      }
      return false;
    }

    private bool WriteXerInteger(BACnet_Integer aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(aObjectASN1.ToString(CultureInfo.InvariantCulture));
        return true;
      }
      return false;
    }

    /// <summary>
    /// A valid null value is written as the literal text "null" rather than as an empty element.
    /// </summary>
    private bool WriteXerNull(BACnet_Null aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString("null");
        return true;
      }
      return false;
    }

    /// <summary>
    /// The text is ToString's output without its first character and its last two, so ToString must
    /// return at least three characters or Substring throws.
    /// </summary>
    private bool WriteXerOctetString(BACnet_OctetString aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        var aObjectValue = aObjectASN1.ToString();
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(aObjectValue.Substring(1, aObjectValue.Length - 3));
        return true;
      }
      return false;
    }

    private bool WriteXerReal(BACnet_Real aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(aObjectASN1.ToString(CultureInfo.InvariantCulture));
        return true;
      }
      return false;
    }

    /// <summary>
    /// Writes each dictionary entry as a child named by its key. A null dictionary returns false,
    /// and an empty one still gives an open, empty element.
    /// </summary>
    private bool WriteXerSequence(Sequence aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetDictionnaryValue();
      if (aValue != null)
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        // ReSharper disable once UnusedVariable
        foreach (var _ in aValue.Where(kvp => WriteXer(kvp.Value, kvp.Key)))
        {
          // Closed only for entries that returned true, since false means the child opened no
          // element.
          WriteEndElement();
        }
        return true;
      }
      return false;
    }

    /// <summary>
    /// Bytes are hours, minutes, seconds and hundredths, each padded to two characters, with 0xFF
    /// written as "**". For example 13, 5, 9, 7 gives "13:05:09.07".
    /// </summary>
    private bool WriteXerTime(BACnet_Time aObjectASN1, string aLocalName)
    {
      var aValue = aObjectASN1.GetByteArrayValue();
      if (aValue != null)
      {
        var aHours = ((aValue[0] == 0xFF) ? "**" : "00" + (aValue[0].ToString(CultureInfo.InvariantCulture)));
        aHours = aHours.Substring(aHours.Length - 2);
        var aMinutes = ((aValue[1] == 0xFF) ? "**" : "00" + (aValue[1].ToString(CultureInfo.InvariantCulture)));
        aMinutes = aMinutes.Substring(aMinutes.Length - 2);
        var aSeconds = ((aValue[2] == 0xFF) ? "**" : "00" + (aValue[2].ToString(CultureInfo.InvariantCulture)));
        aSeconds = aSeconds.Substring(aSeconds.Length - 2);
        var aHundredths = ((aValue[3] == 0xFF) ? "**" : "00" + (aValue[3].ToString(CultureInfo.InvariantCulture)));
        aHundredths = aHundredths.Substring(aHundredths.Length - 2);
        // Zero hundredths are left off, so 13, 5, 9, 0 gives "13:05:09"; a wildcard "**" is kept
        // as ".**".
        aHundredths = aHundredths == "00" ? "" : "." + aHundredths;
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(aHours + ":" + aMinutes + ":" + aSeconds + aHundredths);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Like the integer, real and double writers, this writes the value's invariant-culture text
    /// only when IsValid is true.
    /// </summary>
    private bool WriteXerUnsigned(BACnet_Unsigned aObjectASN1, string aLocalName)
    {
      if (aObjectASN1.IsValid())
      {
        if (aLocalName != null) WriteStartElement(aLocalName);
        WriteString(aObjectASN1.ToString(CultureInfo.InvariantCulture));
        return true;
      }
      return false;
    }

  }

}
