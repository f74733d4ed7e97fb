/*
 * Groups the X-axis and Y-axis modification parameters into one Thrift struct, each as an optional
 * nested struct (IDs 1 and 2). Setting either side turns on its __isset flag. Write and ToString
 * include a side only if it is flagged and non-null, so a caller can change one axis and leave the
 * other out of the message. Read creates a fresh nested object for each side that arrives and lets
 * that object's own Read decode it, with the recursion depth rising one level per nesting.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.OAM
{
  [Serializable]
  internal sealed class ModifyAxisSettingsParameters : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {

    [Serializable]
    public struct Isset {
      public bool modifyXAxisSettingsParameters;
      public bool modifyYAxisSettingsParameters;
    }

    /// <summary>
    /// Either reference may be null, and null counts as absent on output even when its flag is set.
    /// </summary>
    private ModifyXAxisSettingsParameters _modifyXAxisSettingsParameters;
    private ModifyYAxisSettingsParameters _modifyYAxisSettingsParameters;

    public Isset __isset;

    public ModifyAxisSettingsParameters() {
    }

    public ModifyXAxisSettingsParameters GetXAxisSettings() {
      return _modifyXAxisSettingsParameters;
    }

    public void SetXAxisSettings(ModifyXAxisSettingsParameters e) {
      __isset.modifyXAxisSettingsParameters = true;
      _modifyXAxisSettingsParameters = e;
    }

    public ModifyYAxisSettingsParameters GetYAxisSettings() {
      return _modifyYAxisSettingsParameters;
    }

    public void SetYAxisSettings(ModifyYAxisSettingsParameters e) {
      __isset.modifyYAxisSettingsParameters = true;
      _modifyYAxisSettingsParameters = e;
    }

    /// <summary>
    /// Loops until Stop, handing field 1 to a new ModifyXAxisSettingsParameters and field 2 to a
    /// new ModifyYAxisSettingsParameters. A wrong wire type or an unknown ID is skipped. A side not
    /// present in the message keeps its previous object and flag.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // The finally block undoes this increment whether or not decoding succeeds, so a thrown
      // exception does not leave the protocol's depth count raised.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Struct) {
                // The new object is attached before it is read, so if its Read throws, this
                // instance is left holding a partly filled X settings object.
                SetXAxisSettings(new ModifyXAxisSettingsParameters());
                GetXAxisSettings().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                SetYAxisSettings(new ModifyYAxisSettingsParameters());
                GetYAxisSettings().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the X settings, then the Y settings, each wrapped in a struct field whose payload is
    /// the nested object's own Write. It always ends with a field stop, even when neither side is
    /// present.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct(StringTable.bnp(1032974693));
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetXAxisSettings() != null && __isset.modifyXAxisSettingsParameters) {
          field.Name = StringTable.bnp(1032974600);
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          GetXAxisSettings().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetYAxisSettings() != null && __isset.modifyYAxisSettingsParameters) {
          field.Name = StringTable.bnp(1032974636);
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetYAxisSettings().Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Nested objects are rendered through their own ToString after their labels. With only Y set,
    /// for example, the text is the prefix, the Y label, the Y object's text, then ')', with no
    /// separator.
    /// </summary>
    public override string ToString() {
      StringBuilder ep = new StringBuilder(StringTable.bnp(1032974832));
      bool first = true;
      if (GetXAxisSettings() != null && __isset.modifyXAxisSettingsParameters) {
        if (!first) {
          ep.Append(StringTable.bnp(1032881985));
        }
        first = false;
        ep.Append(StringTable.bnp(1032974740));
        ep.Append(GetXAxisSettings() == null ? StringTable.bnp(1032882938) : GetXAxisSettings().ToString());
      }
      if (GetYAxisSettings() != null && __isset.modifyYAxisSettingsParameters) {
        if (!first) {
          ep.Append(StringTable.bnp(1032881985));
        }
        first = false;
        ep.Append(StringTable.bnp(1032974778));
        ep.Append(GetYAxisSettings() == null ? StringTable.bnp(1032882938) : GetYAxisSettings().ToString());
      }
      ep.Append(')');
      return ep.ToString();
    }

  }

}
