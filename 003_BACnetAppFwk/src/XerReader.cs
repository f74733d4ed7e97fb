/*
 * Reads XER, the XML encoding of ASN.1 values, into the BACnet data-model objects. ToNextElement
 * moves the reader by depth, so each composite reading loop visits only its own children. ReadXer
 * dispatches on the target's type, deferring to IXerReaderItf implementations and otherwise
 * recursing through sequences, sequence-of values and choices down to primitives set from element
 * text. ReadXerType resolves the class and assembly attributes that the configuration loader uses
 * to pick which type to build.
 */
using System;
using System.IO;
using System.Reflection;
using BACnetDataModel;
using BACnetLogger;

namespace BACnetAppFwk
{
  public class XerReader : System.Xml.XmlTextReader
  {
    public static StreamWriter Debug;

    /// <summary>
    /// Each constructor clears XmlResolver so DTDs or external entities are not fetched while
    /// parsing.
    /// </summary>
    public XerReader(string aUrl) : base(aUrl)
    {
      XmlResolver = null;
    }

    public XerReader()
    {
      XmlResolver = null;
    }

    public XerReader(FileStream aInput) : base(aInput)
    {
      XmlResolver = null;
    }

    public XerReader(Stream aInput) : base(aInput)
    {
      XmlResolver = null;
    }

    /// <summary>
    /// Advances to the next element start at depth aDepth and returns false once the element that
    /// owns that level closes. Deeper nodes are skipped, and end elements at aDepth, which close a
    /// finished sibling, are passed over. Example: inside an element at depth 1, ToNextElement(2)
    /// returns true for each child in turn and false on reaching the parent's end tag.
    /// </summary>
    public bool ToNextElement(int aDepth)
    {
      // An empty element such as <seq/> has no end tag, so a call asking for its children would
      // otherwise read on into its siblings; this returns false at once.
      if (IsEmptyElement && (Depth < aDepth)) return false;

      while (Read())
      {
        if (Depth > aDepth) continue;

        if (NodeType == System.Xml.XmlNodeType.EndElement)
        {
          if (Depth == aDepth) continue;
          break;
        }

        if (NodeType != System.Xml.XmlNodeType.Element) continue;

        return true;
      }
      return false;
    }

    public void ReadXer(object xerVal)
    {
      // Objects that read themselves take priority over the built-in ASN.1 dispatch.
      var xerReaderItf = xerVal as IXerReaderItf;
      if (xerReaderItf != null)
      {
        IXerReaderItf item = xerReaderItf;
        item.ReadXer(this);
        return;
      }

      ObjectASN1 objectASN1 = xerVal as ObjectASN1;
      if (objectASN1 == null)
        throw new Exception("XER_READER No XER_READER_ITF for " + xerVal.GetType());

      ObjectASN1 item2 = objectASN1;
      // Primitive types are checked one by one and each is set from the element text; a data type
      // not in this list throws.
      var boolean = item2 as BACnet_DataType;
      if (boolean != null)
      {
        var null2 = boolean as BACnet_Null;
        if (null2 != null)
        {
          ReadXerNull(null2);
          return;
        }

        var boolean2 = boolean as BACnet_Boolean;
        if (boolean2 != null)
        {
          ReadXerBoolean(boolean2);
          return;
        }

        var unsigned = boolean as BACnet_Unsigned;
        if (unsigned != null)
        {
          ReadXerUnsigned(unsigned);
          return;
        }

        var integer = boolean as BACnet_Integer;
        if (integer != null)
        {
          ReadXEerInteger(integer);
          return;
        }

        var real = boolean as BACnet_Real;
        if (real != null)
        {
          ReadXerReal(real);
          return;
        }

        var aDouble = boolean as BACnet_Double;
        if (aDouble != null)
        {
          ReadXerDouble(aDouble);
          return;
        }

        var str = boolean as BACnet_OctetString;
        if (str != null)
        {
          ReadXerOctetString(str);
          return;
        }

        var anotherStr = boolean as BACnet_CharacterString;
        if (anotherStr != null)
        {
          ReadXerCharacterString(anotherStr);
          return;
        }

        var bitStr = boolean as BACnet_BitString;
        if (bitStr != null)
        {
          ReadXerBitString(bitStr);
          return;
        }

        var enumerated = boolean as BACnet_Enumerated;
        if (enumerated != null)
        {
          ReadXerEnumerated(enumerated);
          return;
        }

        var date = boolean as BACnet_Date;
        if (date != null)
        {
          ReadXerDate(date);
          return;
        }

        var time = boolean as BACnet_Time;
        if (time != null)
        {
          ReadXerTime(time);
          return;
        }

        var identifier = boolean as BACnet_ObjectIdentifier;
        if (identifier != null)
        {
          ReadXerBacnetObjectIdentifier(identifier);
          return;
        }

        throw new Exception("XER_WRITER Unknown type " + boolean.GetTypeASN1().GetNameASN1());
      }

      var sequence = item2 as Sequence;
      if (sequence != null)
      {
        ReadXerSequence(sequence);
        return;
      }

      var sequenceOf = item2 as SequenceOf;
      if (sequenceOf != null)
      {
        ReadXerSequenceOf(sequenceOf);
        return;
      }

      var choice = item2 as Choice;
      if (choice != null)
      {
        ReadXerChoice(choice);
        return;
      }

      // Any values and their elements are accepted without reading, so their content is left for
      // the enclosing loop to skip.
      var any = item2 as BACnet_Any;
      if (any != null) return;

      if (item2 is BACnet_Any.AnyElement) return;

      throw new Exception("XER_READER Unknown type " + item2.GetTypeASN1().GetNameASN1());
    }

    /// <summary>
    /// The type name and assembly default to the current element's class and assembly attributes,
    /// and no class gives null. A missing or unloadable assembly falls back to the executing
    /// assembly, and a name not found there also gives null.
    /// </summary>
    public Type ReadXerType(string typeName = null, string assemblyName = null)
    {
      Type result = null;

      if (typeName == null)
        typeName = GetAttribute("class");

      if (typeName == null) return result;

      string defaultAssembly = Assembly.GetExecutingAssembly().GetName().Name;

      if (assemblyName == null)
        assemblyName = GetAttribute("assembly");

      Assembly asm;
      if (!string.IsNullOrEmpty(assemblyName))
      {
        try
        {
          asm = Assembly.Load(assemblyName);
        }
        catch (Exception ex)
        {
          Logger.WriteLog(Logger.LogType.Error, ex);
          asm = defaultAssembly != null ? Assembly.Load(defaultAssembly) : null;
        }
      }
      else
        asm = defaultAssembly != null ? Assembly.Load(defaultAssembly) : null;

      if (asm != null)
        result = asm.GetType(typeName);

      return result;
    }

    private void ReadXEerInteger(BACnet_Integer aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerBacnetObjectIdentifier(BACnet_ObjectIdentifier aObjectASN1)
    {
      // XerWriter writes objectType and objectInstance child elements; a text value ("type.instance"
      // or the packed number) is read as it stands.
      int depth = Depth;
      // If the element has child elements, ReadString stops on the first one at depth+1; otherwise
      // the plain text is used as it stands.
      string text = ReadString();
      if (NodeType != System.Xml.XmlNodeType.Element || Depth != depth + 1)
      {
        aObjectASN1.SetValue(text);
        return;
      }
      string objectType = null;
      string objectInstance = null;
      // The do-while handles the element already current before advancing. objectInstance is
      // required, since a missing one makes UInt32.Parse throw.
      do
      {
        if (Name == "objectType") objectType = ReadString();
        else if (Name == "objectInstance") objectInstance = ReadString();
      } while (ToNextElement(depth + 1));
      aObjectASN1.SetValues(objectType, UInt32.Parse(objectInstance, System.Globalization.CultureInfo.InvariantCulture));
    }

    private void ReadXerBitString(BACnet_BitString aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerBoolean(BACnet_Boolean aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerCharacterString(BACnet_CharacterString aObjectASN1)
    {
      // The encoding attribute is read before ReadString, which moves the reader off the start
      // element and its attributes.
      string encoding = GetAttribute("encoding");
      if (encoding != null)
        aObjectASN1.SetEncoding(Byte.Parse(encoding));

      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerChoice(Choice aObjectASN1)
    {
      int depth = Depth;
      while (ToNextElement(depth + 1))
      {
        // The child's element name selects the alternative, which is then read recursively.
        ObjectASN1 newObjectASN1 = aObjectASN1.SetIndexValue(Name);
        ReadXer(newObjectASN1);
      }
    }

    private void ReadXerDate(BACnet_Date aObjectASN1)
    {
      // Read before ReadString, because that call moves the reader off the element and its
      // attributes.
      string dayOfWeekStr = GetAttribute("dayOfWeek");
      string valueStr = ReadString();

      var result = new byte[4];

      // The text is year-month-day with stars as wildcards; each part becomes one byte and a
      // wildcard becomes 0xFF. For example, year 2000 gives 100, a ** month gives 0xFF, and a
      // missing or * dayOfWeek gives 0xFF.
      string[] date = valueStr.Split(new[] {'-'}, 3);

      result[0] = date[0] == "****" ? (byte) 0xFF : (byte) (Int32.Parse(date[0]) - 1900);
      result[1] = date[1] == "**" ? (byte) 0xFF : Byte.Parse(date[1]);
      result[2] = date[2] == "**" ? (byte) 0xFF : Byte.Parse(date[2]);
      result[3] = (dayOfWeekStr == null) || (dayOfWeekStr == "*") ? (byte) 0xFF : Byte.Parse(dayOfWeekStr);

      aObjectASN1.SetValue(result);
    }

    private void ReadXerDouble(BACnet_Double aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerEnumerated(BACnet_Enumerated aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerNull(BACnet_Null aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerOctetString(BACnet_OctetString aObjectASN1)
    {
      // The text is wrapped in ASN.1 hex-string form, 'text'H, before being set.
      aObjectASN1.SetValue("'"+ReadString()+"'H");
    }

    private void ReadXerReal(BACnet_Real aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }

    private void ReadXerSequence(Sequence aObjectASN1)
    {
      int depth = Depth;
      while (ToNextElement(depth + 1))
      {
        // Sequence components already exist and are looked up by element name rather than created.
        ObjectASN1 newObjectASN1 = aObjectASN1.GetIndexValue(Name);
        ReadXer(newObjectASN1);
      }
    }

    private void ReadXerSequenceOf(SequenceOf aObjectASN1)
    {
      // One element is created and read per child, then all are set together, replacing the
      // previous contents; no children gives an empty array.
      var newElements = new System.Collections.Generic.List<ObjectASN1>();
      int depth = Depth;
      while (ToNextElement(depth + 1))
      {
        ObjectASN1 newObjectASN1 = aObjectASN1.NewElement();
        ReadXer(newObjectASN1);
        newElements.Add(newObjectASN1);
      }
      aObjectASN1.SetValue(newElements.ToArray());
    }

    private void ReadXerTime(BACnet_Time aObjectASN1)
    {
      string valueStr = ReadString();

      var result = new byte[4];

      // The text is hour:minute:second with an optional fraction read as hundredths. For example,
      // 12:30:15.5 gives 12, 30, 15 and 50, since a one-digit fraction gets a trailing zero; no
      // fraction gives 0 and ** gives 0xFF.
      string[] time = valueStr.Split(new[] {':'}, 3);

      result[0] = time[0] == "**" ? (byte) 0xFF : Byte.Parse(time[0]);
      result[1] = time[1] == "**" ? (byte) 0xFF : Byte.Parse(time[1]);
      time = time[2].Split(new[] {'.'}, 2);
      result[2] = time[0] == "**" ? (byte) 0xFF : Byte.Parse(time[0]);
      result[3] = time.Length == 1 ? (byte) 0x00 : time[1] == "**" ? (byte) 0xFF : time[1].Length == 1 ? Byte.Parse(time[1] + "0") : Byte.Parse(time[1]);

      aObjectASN1.SetValue(result);
    }

    private void ReadXerUnsigned(BACnet_Unsigned aObjectASN1)
    {
      aObjectASN1.SetValue(ReadString());
    }
  }
}
