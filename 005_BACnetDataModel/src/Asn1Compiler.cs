/*
 * Compiles the text of an ASN.1 module into a table of ObjectASN1.TypeASN1 descriptors keyed by
 * type name. CompileASN1 resets the shared state and then calls CompileASN1ModuleDefinition. That
 * method extracts the module body, strips comments and reads one "Name ::= Type" assignment at a
 * time. CompileASN1Type is a recursive-descent reader: each pattern it accepts is removed from the
 * front of a single StringBuilder, so every call continues where the last one stopped. ToTypeASN1
 * looks up named types or creates them. References to types not yet defined become ForwardTypeASN1
 * placeholders, which ResolveASN1Types patches once the whole module has been read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace BACnetDataModel
{
  public class Asn1Compiler
  {
    /// <summary>
    /// Placeholders created while compiling, one for each reference to a type that was not yet
    /// known. CompileASN1 replaces the list on every run, and ResolveASN1Types reads it at the end.
    /// </summary>
    internal List<ForwardTypeASN1> ForwardTypesASN1;

    /// <summary>
    /// Types created during the current run, keyed by ASN.1 name. CompileASN1 rebuilds this table
    /// on every run; in non-merge mode it is seeded with the primitive types.
    /// </summary>
    internal Dictionary<string, ObjectASN1.TypeASN1> typesASN1;

    /// <summary>
    /// Raised with each type name before that type is compiled, and with a growing string of dots
    /// as progress while comments are stripped. A handler returning true cancels compilation; with
    /// several subscribers only the last handler's return value counts.
    /// </summary>
    public event NewTypeASN1 OnNewTypeASN1;
    /// <summary>
    /// Set to a message on a syntax error and to an empty string on cancellation. A run that
    /// finishes without error does not assign it.
    /// </summary>
    private string lastError;

    /// <summary>
    /// Chooses where ToTypeASN1 looks up existing types: the global ObjectASN1.TypeASN1 registry
    /// when true, the local typesASN1 table when false.
    /// </summary>
    private bool merge;

    public void CompileASN1(StreamReader aStreamReader, bool aMerge)
    {
      CompileASN1(aStreamReader.ReadToEnd(), aMerge);
    }

    /// <summary>
    /// Order matters here: the state is reset, the whole module is compiled, and forward references
    /// are resolved only afterwards. Resolving afterwards lets a field name a type that is defined
    /// further down the module.
    /// </summary>
    public void CompileASN1(string value, bool aMerge)
    {
      merge = aMerge;

      typesASN1 = new Dictionary<string, ObjectASN1.TypeASN1>();

      // In merge mode the local table starts empty. Lookups go to the registry filled from the
      // assembly that holds the BACnet_Null type.
      if (aMerge)
      {
        var assemblies = new Assembly[] { Assembly.GetAssembly(BACnet_Null.AsnType.GetType()) };

        ObjectASN1.TypeASN1.RegisterTypesASN1(assemblies);
      }
      else
      {
        // Seeds the primitive types under their own ASN.1 names, so plain references such as a
        // field typed Unsigned resolve without a definition in the module.
        typesASN1.Add(BACnet_Null.AsnType.GetNameASN1(), BACnet_Null.AsnType);
        typesASN1.Add(BACnet_Boolean.AsnType.GetNameASN1(), BACnet_Boolean.AsnType);
        typesASN1.Add(BACnet_Unsigned.AsnType.GetNameASN1(), BACnet_Unsigned.AsnType);
        typesASN1.Add(BACnet_Unsigned8.AsnType.GetNameASN1(), BACnet_Unsigned8.AsnType);
        typesASN1.Add(BACnet_Unsigned16.AsnType.GetNameASN1(), BACnet_Unsigned16.AsnType);
        typesASN1.Add(BACnet_Unsigned32.AsnType.GetNameASN1(), BACnet_Unsigned32.AsnType);
        typesASN1.Add(BACnet_Integer.AsnType.GetNameASN1(), BACnet_Integer.AsnType);
        typesASN1.Add(BACnet_Integer16.AsnType.GetNameASN1(), BACnet_Integer16.AsnType);
        typesASN1.Add(BACnet_Real.AsnType.GetNameASN1(), BACnet_Real.AsnType);
        typesASN1.Add(BACnet_Double.AsnType.GetNameASN1(), BACnet_Double.AsnType);
        typesASN1.Add(BACnet_OctetString.AsnType.GetNameASN1(), BACnet_OctetString.AsnType);
        typesASN1.Add(BACnet_CharacterString.AsnType.GetNameASN1(), BACnet_CharacterString.AsnType);
        typesASN1.Add(BACnet_BitString.AsnType.GetNameASN1(), BACnet_BitString.AsnType);
        typesASN1.Add(BACnet_Enumerated.AsnType.GetNameASN1(), BACnet_Enumerated.AsnType);
        typesASN1.Add(BACnet_Date.AsnType.GetNameASN1(), BACnet_Date.AsnType);
        typesASN1.Add(BACnet_Time.AsnType.GetNameASN1(), BACnet_Time.AsnType);
        typesASN1.Add(BACnet_ObjectIdentifier.AsnType.GetNameASN1(), BACnet_ObjectIdentifier.AsnType);
        typesASN1.Add(BACnet_Any.AsnType.GetNameASN1(), BACnet_Any.AsnType);
      }

      ForwardTypesASN1 = new List<ForwardTypeASN1>();

      CompileASN1ModuleDefinition(new StringBuilder(value));

      ResolveASN1Types();
    }

    public string GetLastError()
    {
      return lastError;
    }

    public Dictionary<string, ObjectASN1.TypeASN1> GetTypesASN1()
    {
      return typesASN1;
    }

    /// <summary>
    /// Extracts the module body, removes the comment lines, then compiles each top-level assignment
    /// in order until the buffer is empty. It returns early, without setting lastError, if no
    /// module header matches; typesASN1 then holds only its seed types.
    /// </summary>
    private void CompileASN1ModuleDefinition(StringBuilder aASN1)
    {
      // The [^\x00] classes match any character, including line breaks. Group 3 is the body
      // between BEGIN and the following END. Only the first module in the text is read, and
      // anything after its END is ignored.
      var r = new Regex(@"\s*([A-Z]\S*)\s*DEFINITIONS\s*([^\x00]*)\s*::=\s*BEGIN\s*([^\x00]*?)\s+END\s*", RegexOptions.Compiled | RegexOptions.Multiline);
      var result = r.Match(aASN1.ToString());
      if (!result.Success)
      {
        return;
      }

      aASN1 = new StringBuilder(result.Groups[3].ToString());

      var counter = 0;
      var dots = string.Empty;

      // Removes each "--" comment through to the end of its line, together with the whitespace
      // before it. The buffer is rescanned from the start after each removal.
      r = new Regex(@"\s*--.*$", RegexOptions.Compiled | RegexOptions.Multiline);
      for (result = r.Match(aASN1.ToString()); result.Success; result = r.Match(aASN1.ToString()))
      {
        aASN1 = aASN1.Remove(result.Index, result.Length);

        // The counter is shared by both stripping loops. A dot is added on removals 1, 21, 41 and
        // so on. Ten dots build up, then the eleventh tick (removal 201) resets the string to a
        // single dot.
        counter = (counter + 1) % 20;
        if (counter == 1)
        {
          dots += ".";
          if (dots.Length > 10)
          {
            dots = ".";
          }

          if (OnNewTypeASN1 != null)
          {
            if (OnNewTypeASN1(dots, null))
            {
              lastError = string.Empty;
              return;
            }
          }
        }
      }

      // Removes lines whose first non-blank character is "*". The progress counter carries on from
      // the previous loop.
      r = new Regex(@"^\s*\*.*$", RegexOptions.Compiled | RegexOptions.Multiline);
      for (result = r.Match(aASN1.ToString()); result.Success; result = r.Match(aASN1.ToString()))
      {
        aASN1 = aASN1.Remove(result.Index, result.Length);

        counter = (counter + 1) % 20;
        if (counter == 1)
        {
          dots += ".";
          if (dots.Length > 10)
          {
            dots = ".";
          }

          if (OnNewTypeASN1 != null)
          {
            if (OnNewTypeASN1(dots, null))
            {
              lastError = string.Empty;
              return;
            }
          }
        }
      }

      while (aASN1.Length != 0)
      {
        // The name must start with an uppercase letter. The Index == 0 test requires the
        // assignment to begin at the very front of the remaining text.
        r = new Regex(@"\s*([A-Z]\S*)\s*::=\s*", RegexOptions.Compiled | RegexOptions.Multiline);
        result = r.Match(aASN1.ToString());
        if (result.Success && result.Index == 0)
        {
          var name = result.Groups[1].ToString();
          aASN1.Remove(0, result.Length);

          // Returns a type already registered under this name, or null. Passing it into
          // CompileASN1Type lets SEQUENCE, SEQUENCE OF and ARRAY OF definitions fill that existing
          // type instead of creating a new one.
          var asnType = ToTypeASN1(name, null);

          var aType = CompileASN1Type(aASN1, name, asnType);
          if (aType == null)
          {
            return;
          }

          // A top-level assignment that is only a reference to a type not yet defined has no owner
          // to patch later, so such an alias must follow its target.
          if (aType is ForwardTypeASN1)
          {
            throw new BACnet_ErrorException("FATAL ERROR");
          }

          // Registers aliases. For "Foo ::= Unsigned", TypePattern returns the shared Unsigned
          // type. Foo is not registered yet, so a new type of the kind named by GetNameASN1 is
          // created and stored under Foo. Kinds that ToTypeASN1 cannot create are not registered.
          if (ToTypeASN1(name, null) == null)
          {
            aType = ToTypeASN1(name, aType.GetNameASN1());
          }
        }
        else
        {
          // The message shows at most the first 32 characters of the remaining text.
          lastError = "Syntax error in ASN1 TypeAssignment near " + aASN1.ToString().Substring(0, Math.Min(32, aASN1.Length)) + "...";
          return;
        }
      }
    }

    /// <summary>
    /// Tries each construct in a fixed order and consumes the first one that matches at the front
    /// of aASN1. It returns the resulting type, or null on a syntax error or cancellation, and
    /// every caller passes that null straight up. aTypeASN1 is an existing type to fill in, or
    /// null; aTypeName names any type created here.
    /// </summary>
    private ObjectASN1.TypeASN1 CompileASN1Type(StringBuilder aASN1, string aTypeName, ObjectASN1.TypeASN1 aTypeASN1)
    {
      if (OnNewTypeASN1 != null)
      {
        if (OnNewTypeASN1(aTypeName, aTypeASN1))
        {
          lastError = string.Empty;
          return null;
        }
      }

      // "ABSTRACT-SYNTAX.&Type" maps to the shared BACnet_Any type.
      var result = AnyPattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        aASN1.Remove(0, result.Length);
        return BACnet_Any.AsnType;
      }

      // Tried before SequencePattern, which needs a "{" and so would not match "SEQUENCE OF"
      // anyway. The existing type is reused if one was passed in; otherwise a SequenceOf type is
      // created under aTypeName.
      result = SequenceOfPattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        aASN1.Remove(0, result.Length);

        if (aTypeASN1 == null)
        {
          aTypeASN1 = ToTypeASN1(aTypeName, SEQUENCE_OF_S);
        }

		if (!(aTypeASN1 is SequenceOf.TypeASN1))
		{ 
          throw new Exception("SEQUENCE_OF not found, not instantiatable or not a SEQUENCE_OF");
        }
        var sequenceOf = (SequenceOf.TypeASN1)aTypeASN1;

        // The element type is compiled under aTypeName plus "_element". For example, an element
        // declared as "Unsigned (0..255)" in "Foo ::= SEQUENCE OF …" is registered under the name
        // Foo_element.
        var aType = CompileASN1Type(aASN1, aTypeName + "_element", null);
        if (aType == null)
        {
          return null;
        }

        // If the element is still a placeholder, recording this SequenceOf as its owner lets
        // ResolveASN1Types set the real element type later.
        var forwardTypeASN1 = aType as ForwardTypeASN1;
        if (forwardTypeASN1 != null)
        {
          forwardTypeASN1.AsnType = sequenceOf;
        }

        sequenceOf.SetElementTypeASN1(aType);

        // Group 2 holds the digits of an optional SIZE(n). It can be empty for "SIZE()", which is
        // skipped. A number above uint.MaxValue makes uint.Parse throw.
        if (!string.IsNullOrEmpty(result.Groups[2].ToString()))
        {
          sequenceOf.SetDefaultLength(uint.Parse(result.Groups[2].ToString()));
        }

        return sequenceOf;
      }

      // Same steps as SEQUENCE OF, creating an ArrayOf type instead.
      result = ArrayOfPattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        aASN1.Remove(0, result.Length);

        if (aTypeASN1 == null)
        {
          aTypeASN1 = ToTypeASN1(aTypeName, ARRAY_OF_S);
        }

		if (!(aTypeASN1 is ArrayOf.TypeASN1))
		{
          throw new Exception("ARRAY_OF not found, not instantiatable or not a ARRAY_OF");
        }
        var arrayOf = (ArrayOf.TypeASN1)aTypeASN1;

        var aType = CompileASN1Type(aASN1, aTypeName + "_element", null);
        if (aType == null)
        {
          return null;
        }

        var forwardTypeASN1 = aType as ForwardTypeASN1;
        if (forwardTypeASN1 != null)
        {
          forwardTypeASN1.AsnType = arrayOf;
        }

        arrayOf.SetElementTypeASN1(aType);

        if (!string.IsNullOrEmpty(result.Groups[2].ToString()))
        {
          arrayOf.SetDefaultLength(uint.Parse(result.Groups[2].ToString()));
        }

            return arrayOf;
      }

      // Group 1 is SEQUENCE or OBJECT, and it picks the kind that ToTypeASN1 creates. Either kind
      // passes only if the result is a Sequence.TypeASN1.
      result = SequencePattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        var type = result.Groups[1].ToString();
        aASN1.Remove(0, result.Length);

        if (aTypeASN1 == null)
        {
          aTypeASN1 = ToTypeASN1(aTypeName, type);
        }

		if (!(aTypeASN1 is Sequence.TypeASN1))
		{
          throw new Exception("SEQUENCE not found, not instantiatable or not a SEQUENCE");
        }
        var sequence = (Sequence.TypeASN1)aTypeASN1;

        for (;;)
        {
          // A field name starts with a lowercase letter and may be followed by a context tag
          // "[n]". "[]" leaves the tag null.
          result = FieldPattern.Match(aASN1.ToString());
          if (result.Success && result.Index == 0)
          {
            var name = result.Groups[1].ToString();
            uint? tag = null;
            if (!string.IsNullOrEmpty(result.Groups[3].ToString()))
            {
              tag = uint.Parse(result.Groups[3].ToString());
            }
            aASN1.Remove(0, result.Length);

            // A field that already exists with this name and tag is handed to the nested compile,
            // so it is updated in place and not added a second time.
            var oldField = sequence.GetType(name, tag);
            var add = oldField == null;

            ObjectASN1.TypeASN1 aType = CompileASN1Type(aASN1, aTypeName + "." + name, oldField);
            if (aType == null)
            {
              return null;
            }

            var forwardTypeASN1 = aType as ForwardTypeASN1;
            if (forwardTypeASN1 != null)
            {
              forwardTypeASN1.AsnType = sequence;
              forwardTypeASN1.Label = name;
            }

            // OPTIONAL may follow the field's type. It is recorded only when the field is new.
            result = new Regex(@"\s*(OPTIONAL)\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
            var isOptional = false;
            if (result.Success && result.Index == 0)
            {
              aASN1.Remove(0, result.Length);
              isOptional = true;
            }

            if (add)
            {
              sequence.AddField(name, tag, aType, isOptional);
            }
            else
            {
              // For an existing field the separator is not read here. On the next pass
              // FieldPattern cannot match at a "," or "}", so the separator check below consumes
              // it.
              continue;
            }
          }

          // Also ends an empty "SEQUENCE { }": no field matches, and the "}" is read here.
          // Anything other than a field, "," or "}" is a syntax error.
          result = new Regex(@"\s*([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
          if (result.Success && result.Index == 0)
          {
            var end = result.Groups[1].ToString();
            aASN1.Remove(0, result.Length);
            if (end.Equals("}"))
            {
              break;
            }
          }
          else
          {
            lastError = "Syntax error in ASN1 SEQUENCE " + aTypeName + " near " + aASN1.ToString().Substring(0, Math.Min(32, aASN1.Length)) + "...";
            return null;
          }
        }

        return sequence;
      }

      // Always looks up or creates the CHOICE by aTypeName, ignoring aTypeASN1. Existing
      // alternatives are matched by name only, not by tag, and OPTIONAL is not read.
      result = ChoicePattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        aASN1.Remove(0, result.Length);

        var aType = ToTypeASN1(aTypeName, CHOICE_S);
        if (!(aType is Choice.TypeASN1))
        {
          throw new Exception("CHOICE not found, not instantiatable or not a CHOICE");
        }
        var choice = (Choice.TypeASN1)aType;

        for (;;)
        {
          result = FieldPattern.Match(aASN1.ToString());
          if (result.Success && result.Index == 0)
          {
            var name = result.Groups[1].ToString();
            uint? tag = null;
            if (result.Groups[3].ToString() != string.Empty)
            {
              tag = uint.Parse(result.Groups[3].ToString());
            }
            aASN1.Remove(0, result.Length);

            var oldField = choice.GetType(name);
            var add = oldField == null;

            ObjectASN1.TypeASN1 aType2 = CompileASN1Type(aASN1, aTypeName + "." + name, oldField);
            if (aType2 == null)
            {
              return null;
            }

            var forwardTypeASN1 = aType2 as ForwardTypeASN1;
            if (forwardTypeASN1 != null)
            {
              forwardTypeASN1.AsnType = choice;
              forwardTypeASN1.Label = name;
            }

            if (add)
            {
              choice.AddField(name, tag, aType2);
            }
            else
            {
              continue;
            }
          }
          else
          {
            // Skips an extension marker "...". If a field follows instead of a separator, the loop
            // restarts to read it. If neither follows, the next pass reaches the separator check
            // and reports a syntax error, so this cannot loop forever.
            result = new Regex(@"^\.\.\.\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
            if (result.Success && result.Index == 0)
            {
              aASN1.Remove(0, result.Length);
              result = new Regex(@"^([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
              if (!result.Success || result.Index != 0)
              {
                continue;
              }
            }
          }

          result = new Regex(@"\s*([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
          if (result.Success && result.Index == 0)
          {
            var end = result.Groups[1].ToString();
            aASN1.Remove(0, result.Length);
            if (end.Equals("}"))
            {
              break;
            }
          }
          else
          {
            lastError = "Syntax error in ASN1 CHOICE " + aTypeName + " near " + aASN1.ToString().Substring(0, Math.Min(32, aASN1.Length)) + "...";
            return null;
          }
        }

        return choice;
      }

      // Each item has the form "name(number)". For example, "analog-input(0)" adds the value
      // analog-input with tag 0.
      result = EnumeratedPattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        aASN1.Remove(0, result.Length);

        var aType = ToTypeASN1(aTypeName, ENUMERATED_S);
        if (!(aType is BACnet_Enumerated.TypeASN1))
        {
          throw new Exception("ENUMERATED not found, not instantiatable or not a ENUMERATED");
        }
        var enumerated = (BACnet_Enumerated.TypeASN1)aType;

        for (;;)
        {
          result = ValuePattern.Match(aASN1.ToString());
          if (result.Success && result.Index == 0)
          {
            var name = result.Groups[1].ToString();
            var tag = uint.Parse(result.Groups[2].ToString());
            aASN1.Remove(0, result.Length);

            enumerated.AddValue(name, tag);

            // Values of the type named BACnetObjectType are also copied into the object type list
            // kept by BACnet_ObjectType.
            if (aTypeName == OBJ_TYPE_S)
            {
              BACnet_ObjectType.SaveInObjectList(name, tag);
            }
          }
          else
          {
            result = new Regex(@"^\.\.\.\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
            if (result.Success && result.Index == 0)
            {
              aASN1.Remove(0, result.Length);
              result = new Regex(@"^([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
              if (!result.Success || result.Index != 0)
              {
                continue;
              }
            }
          }

          // Unlike SEQUENCE and CHOICE, this separator must be the very first character. That
          // works because ValuePattern and the "..." pattern both consume their trailing
          // whitespace.
          result = new Regex(@"^([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
          if (result.Success && result.Index == 0)
          {
            var end = result.Groups[1].ToString();
            aASN1.Remove(0, result.Length);
            if (end.Equals("}"))
            {
              break;
            }
          }
          else
          {
            lastError = "Syntax error in ASN1 ENUMERATED " + aTypeName + " near " + aASN1.ToString().Substring(0, Math.Min(32, aASN1.Length)) + "...";
            return null;
          }
        }

        return enumerated;
      }

      // Group 1 is set only when "{" follows. Named bits are then read like enumeration values;
      // otherwise only the keyword is consumed and a plain bit string type is returned.
      result = BitStringPattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        var aType = ToTypeASN1(aTypeName, BIT_STRING);
        if (!(aType is BACnet_BitString.TypeASN1))
        {
          throw new Exception("BIT STRING not found, not instantiatable or not a BIT STRING");
        }
        var bitString = (BACnet_BitString.TypeASN1)aType;

        if (result.Groups[1].ToString() != string.Empty)
        {
          aASN1.Remove(0, result.Length);

          for (;;)
          {
            result = ValuePattern.Match(aASN1.ToString());
            if (result.Success && result.Index == 0)
            {
              var name = result.Groups[1].ToString();
              var tag = uint.Parse(result.Groups[2].ToString());
              aASN1.Remove(0, result.Length);

              bitString.AddValue(name, tag);
            }
            else
            {
              result = new Regex(@"^\.\.\.\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
              if (result.Success && result.Index == 0)
              {
                aASN1.Remove(0, result.Length);
                result = new Regex(@"^([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
                if (!result.Success || result.Index != 0)
                {
                  continue;
                }
              }
            }

            result = new Regex(@"^([,\}])\s*", RegexOptions.Compiled | RegexOptions.Multiline).Match(aASN1.ToString());
            if (result.Success && result.Index == 0)
            {
              var end = result.Groups[1].ToString();
              aASN1.Remove(0, result.Length);
              if (end.Equals("}"))
              {
                break;
              }
            }
            else
            {
              lastError = "Syntax error in ASN1 BIT STRING " + aTypeName + " near " + aASN1.ToString().Substring(0, Math.Min(32, aASN1.Length)) + "...";
              return null;
            }
          }
        }
        else
        {
          aASN1.Remove(0, result.Length);
        }

        return bitString;
      }

      // "OCTET STRING" has a space in it, which the type-name patterns below cannot match. It is
      // rewritten to the single token OctetString, and the branches below map that token back to
      // OCTET STRING for lookup. The rewrite happens only when the text starts exactly with those
      // words, with no whitespace before them.
      if (aASN1.ToString().IndexOf(OCTET_S, StringComparison.Ordinal) == 0)
      {
        aASN1.Replace(OCTET_S, OCTET_STR_S, 0, OCTET_S.Length);
      }

      // Handles value ranges such as "Unsigned (0..255)": group 1 is the type, groups 2 and 3 the
      // bounds. It is tried before TypePattern, which would otherwise take only the name and leave
      // "(0..255)" unread.
      result = TypeWithLimitsPattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        var typeASN1 = result.Groups[1].ToString();
        if (typeASN1 == OCTET_STR_S)
        {
          typeASN1 = OCTET_S;
        }
        var from = result.Groups[2].ToString();
        var to = result.Groups[3].ToString();
        if (typeASN1.Equals(UNSIGNED_S))
        {
          aASN1.Remove(0, result.Length);

          var aType = ToTypeASN1(aTypeName, UNSIGNED_S) as BACnet_Unsigned.TypeASN1;
          if (aType == null)
          {
            throw new Exception();
          }
          // The pattern accepts letters in the bounds, but ulong.Parse throws on anything that is
          // not a decimal number that fits.
          aType.SetMinValue(ulong.Parse(from));
          aType.SetMaxValue(ulong.Parse(to));

          return aType;
        }

        if (typeASN1.Equals(UNSIGNED8_S))
        {
          aASN1.Remove(0, result.Length);

          // The created Unsigned8 type is used only if it is also a BACnet_Unsigned.TypeASN1;
          // otherwise this throws.
          var aType = ToTypeASN1(aTypeName, UNSIGNED8_S) as BACnet_Unsigned.TypeASN1;
          if (aType == null)
          {
            throw new Exception();
          }
          aType.SetMinValue(ulong.Parse(from));
          aType.SetMaxValue(ulong.Parse(to));

          return aType;
        }

        // Ranges on any type other than Unsigned and Unsigned8 throw.
        throw new Exception("TODO TYPE_ASN1_DYN for " + typeASN1);
      }

      // Handles size limits such as "CharacterString (SIZE(1..64))", which gives minimum 1 and
      // maximum 64.
      result = TypeWithSizePattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        var typeASN1 = result.Groups[1].ToString();
        if (typeASN1 == OCTET_STR_S)
        {
          typeASN1 = OCTET_S;
        }
        var from = result.Groups[2].ToString();
        // Group 4 is the upper bound of "SIZE (from..to)". When the range is absent it is empty,
        // and CharacterString then uses the lower bound as a fixed size. OCTET STRING reads only
        // the lower bound as a fixed size.
        var to = result.Groups[4].ToString();
        if (typeASN1.Equals(CHAR_STR_S))
        {
          aASN1.Remove(0, result.Length);

          var aType = ToTypeASN1(aTypeName, CHAR_STR_S) as BACnet_CharacterString.TypeASN1;
          if (aType == null)
          {
            throw new Exception();
          }
          aType.SetMinLength(int.Parse(from));
          aType.SetMaxLength(int.Parse(string.IsNullOrEmpty(to) ? from : to));

          return aType;
        }

        if (typeASN1.Equals(OCTET_S))
        {
          aASN1.Remove(0, result.Length);

          var aType = ToTypeASN1(aTypeName, OCTET_S) as BACnet_OctetString.TypeASN1;
          if (aType == null)
          {
            throw new Exception();
          }
          aType.SetSize(int.Parse(from));

          return aType;
        }

        throw new Exception("TODO TYPE_ASN1_DYN for " + typeASN1);
      }

      // A plain reference to a named type, with no constraint. Names that start with a lowercase
      // letter or a symbol reach the syntax error below.
      result = TypePattern.Match(aASN1.ToString());
      if (result.Success && result.Index == 0)
      {
        var typeASN1 = result.Groups[1].ToString();
        if (typeASN1 == OCTET_STR_S)
        {
          typeASN1 = OCTET_S;
        }
        aASN1.Remove(0, result.Length);

        var aType = ToTypeASN1(typeASN1, null);
        // An unknown name becomes a new placeholder, added to the forward list. The caller then
        // records the owner, and for SEQUENCE and CHOICE fields the label too.
        if (aType == null)
        {
          aType = new ForwardTypeASN1(typeASN1);
          ForwardTypesASN1.Add((ForwardTypeASN1)aType);
        }
        return aType;
      }

      lastError = "Syntax error in ASN1 Type\n" + aASN1.ToString().Substring(0, Math.Min(32, aASN1.Length)) + "...";
      return null;
    }

    /// <summary>
    /// Each pattern searches the whole remaining text. Callers accept a match only when Index is 0,
    /// so a match further on counts as no match.
    /// </summary>
    private static readonly Regex AnyPattern = new Regex(@"\s*ABSTRACT-SYNTAX.&Type\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex ArrayOfPattern = new Regex(@"\s*ARRAY(\s+SIZE\s*\(([0-9]*)\))?\s+OF\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex BitStringPattern = new Regex(@"\s*BIT STRING(\s*\{)?\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex ChoicePattern = new Regex(@"\s*CHOICE\s*\{\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex EnumeratedPattern = new Regex(@"\s*ENUMERATED\s*\{\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex FieldPattern = new Regex(@"\s*([a-z]\S*)(\s*\[([0-9]*)\])?\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex SequenceOfPattern = new Regex(@"\s*SEQUENCE(\s+SIZE\s*\(([0-9]*)\))?\s+OF\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex SequencePattern = new Regex(@"\s*(SEQUENCE|OBJECT)\s*\{\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex TypePattern = new Regex(@"\s*([A-Z][A-Za-z0-9\-_]*)\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex TypeWithLimitsPattern = new Regex(@"\s*([A-Z][A-Za-z0-9\-_]*)\s*\(([0-9A-Za-z]+)\.\.([0-9A-Za-z]+)\)\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex TypeWithSizePattern = new Regex(@"\s*([A-Z][A-Za-z0-9\-_]*)\s*\(SIZE\s*\(([0-9A-Za-z]+)(\.\.([0-9A-Za-z]+))?\)\)\s*", RegexOptions.Compiled | RegexOptions.Multiline);
    private static readonly Regex ValuePattern = new Regex(@"\s*([a-z]\S*)\s*\(([0-9]+)\)\s*", RegexOptions.Compiled | RegexOptions.Multiline);

    private const string ARRAY_OF_S = "ARRAY OF";
    private const string BIT_STRING = "BIT STRING";
    private const string CHAR_STR_S = "CharacterString";
    private const string CHOICE_S = "CHOICE";
    private const string DOT = ".";
    private const string ELEMENT = "_element";

    private const string ENUMERATED_S = "ENUMERATED";
    private const string INTEGER_S = "INTEGER";
    private const string INTEGER16_S = "INTEGER16";
    private const string OBJ_IDENTIFIER_S = "BACnetObjectIdentifier";
    private const string OBJ_TYPE_S = "BACnetObjectType";
    private const string OBJECT_S = "OBJECT";

    private const string OCTET_S = "OCTET STRING";

    private const string OCTET_STR_S = "OctetString";
    private const string SEQUENCE_OF_S = "SEQUENCE OF";
    private const string SEQUENCE_S = "SEQUENCE";
    private const string TRIPLE_DOT = "...";
    private const string UNSIGNED8_S = "Unsigned8";
    private const string UNSIGNED_S = "Unsigned";

    /// <summary>
    /// Runs after the whole module has been compiled, so a name used before its definition can now
    /// be found. Each placeholder is swapped out of its owner: the element of a SequenceOf, or the
    /// labelled field of a Sequence or Choice.
    /// </summary>
    private void ResolveASN1Types()
    {
      foreach (var item in ForwardTypesASN1)
      {
        var refType = ToTypeASN1(item.TypeName, null);
        if (refType == null)
        {
          // Names that are still unknown are skipped, and their placeholders stay in place.
          continue;
        }

        var sequenceOf = item.AsnType as SequenceOf.TypeASN1;
        var sequence = item.AsnType as Sequence.TypeASN1;
        var choice = item.AsnType as Choice.TypeASN1;

        if (sequenceOf != null)
        {
          sequenceOf.SetElementTypeASN1(refType);
        }
        else if (sequence != null)
        {
          sequence.ChangeType(item.Label, refType);
        }
        else if (choice != null)
        {
          choice.ChangeType(item.Label, refType);
        }
      }
    }

    /// <summary>
    /// Returns the type registered as aTypeName. If there is none and aTypeNameASN1 names a kind it
    /// can build, it creates a new type of that kind, stores it in typesASN1 and names it
    /// aTypeName. Otherwise it returns null. For example, ToTypeASN1("Foo", "CHOICE") yields a new
    /// Choice type stored under Foo.
    /// </summary>
    private ObjectASN1.TypeASN1 ToTypeASN1(string aTypeName, string aTypeNameASN1)
    {
      var name = aTypeName;

      ObjectASN1.TypeASN1 aType;
      // On a miss the constructor receives a null name; SetNameASN1 sets the name afterwards.
      if (!merge)
      {
        if (typesASN1.TryGetValue(aTypeName, out aType))
        {
          return aType;
        }
        name = null;
      }
      else
      {
        // In merge mode only the global registry is searched, not typesASN1, and the constructor
        // receives the name directly.
        aType = ObjectASN1.TypeASN1.ForNameASN1(aTypeName);
        if (aType != null)
        {
          return aType;
        }
      }

      if (aTypeNameASN1 != null)
      {
        #region Switch :aTypeNameASN1

        switch (aTypeNameASN1)
        {
          case UNSIGNED_S:
            aType = new BACnet_Unsigned.TypeASN1(name);
            break;
          case UNSIGNED8_S:
            aType = new BACnet_Unsigned8.TypeASN1(name);
            break;
          case INTEGER_S:
            aType = new BACnet_Integer.TypeASN1(name);
            break;
          case INTEGER16_S:
            aType = new BACnet_Integer16.TypeASN1(name);
            break;
          case OCTET_S:
            aType = new BACnet_OctetString.TypeASN1(name);
            break;
          case CHAR_STR_S:
            aType = new BACnet_CharacterString.TypeASN1(name);
            break;
          case BIT_STRING:
            aType = new BACnet_BitString.TypeASN1(name);
            break;
          case ENUMERATED_S:
            aType = new BACnet_Enumerated.TypeASN1(name);
            break;
          case CHOICE_S:
            aType = new Choice.TypeASN1(name);
            break;
          case SEQUENCE_S:
            aType = new Sequence.TypeASN1(name);
            break;
          case SEQUENCE_OF_S:
            aType = new SequenceOf.TypeASN1(name, null, null);
            break;
          case OBJECT_S:
            aType = new AbstractObject.TypeASN1(name);
            break;
          case ARRAY_OF_S:
            aType = new ArrayOf.TypeASN1(name, null, null);
            break;
          case OBJ_IDENTIFIER_S:
            aType = new BACnet_ObjectIdentifier.TypeASN1(name);
            break;
        }

        #endregion Switch :aTypeNameASN1

        // Dictionary.Add throws if aTypeName is already a key in typesASN1.
        if (aType != null)
        {
          typesASN1.Add(aTypeName, aType);
          aType.SetNameASN1(aTypeName);
        }
      }

      return aType;
    }

    /// <summary>
    /// Stands in for a type referenced by name before its definition has been read. TypeName is the
    /// referenced name, AsnType the type that contains the reference, and Label the field name
    /// within that type; Label stays unset when the owner is a SequenceOf or ArrayOf element.
    /// </summary>
    internal class ForwardTypeASN1 : ObjectASN1.TypeASN1
    {
      public ObjectASN1.TypeASN1 AsnType;
      public string Label;
      public string TypeName;

      public ForwardTypeASN1(string aTypeName) : base(null)
      {
        TypeName = aTypeName;
      }

      /// <summary>
      /// A placeholder cannot create values, so one left unresolved yields null here.
      /// </summary>
      public override ObjectASN1 NewObjectASN1()
      {
        return null;
      }
    }
  }
}
