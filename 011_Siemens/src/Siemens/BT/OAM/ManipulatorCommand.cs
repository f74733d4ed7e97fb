/*
 * Holds one manipulator command as a Thrift struct of five optional fields and moves it to and
 * from a TProtocol. The fields are a ManipulatorType, an attribute string, a nested Value struct,
 * a size index and an optional string. Each setter records in __isset that its field was assigned,
 * and Write and ToString consult those flags, so only assigned fields reach the wire or the text.
 * Read fills the fields by Thrift field ID through the same setters, so a decoded instance carries
 * the flags of exactly the fields that arrived. ModelUpdate holds lists of these commands.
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
  internal sealed class ManipulatorCommand : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {

    /// <summary>
    /// One flag per field, turned on by the matching setter. A field whose flag is false is treated
    /// as absent on output even if its backing value is non-default.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool manipulatortype;
      public bool attribute;
      public bool value;
      public bool size_index;
      public bool optvalue;
    }

    private ManipulatorType _manipulatortype;
    private string _attribute;
    private global::Siemens.BT.OAM.Value _value;
    /// <summary>
    /// Value-type fields start at 0, so only __isset tells an explicit 0 apart from a size index
    /// that was never set.
    /// </summary>
    private int _size_index;
    private string _optvalue;

    /// <summary>
    /// Being a public field, callers can read or clear flags directly; within this class only the
    /// setters turn them on, and nothing here clears them.
    /// </summary>
    public Isset __isset;

    public ManipulatorCommand() {
    }

    /// <summary>
    /// 
    /// <seealso cref="global::Siemens.BT.OAM.ManipulatorType"/>
    /// </summary>
    public ManipulatorType GetManipulatorType() {
      return _manipulatortype;
    }

    /// <summary>
    /// 
    /// <seealso cref="global::Siemens.BT.OAM.ManipulatorType"/>
    /// </summary>
    public void SetManipulatorType(ManipulatorType e) {
      __isset.manipulatortype = true;
      _manipulatortype = e;
    }

    public string GetAttribute() {
      return _attribute;
    }

    public void SetAttribute(string e) {
      // Assigning null still marks the field as set, but Write and ToString skip a null attribute,
      // so on output it behaves as absent.
      __isset.attribute = true;
      _attribute = e;
    }

    public global::Siemens.BT.OAM.Value GetValue() {
      return _value;
    }

    public void SetValue(global::Siemens.BT.OAM.Value e) {
      __isset.value = true;
      _value = e;
    }

    public int GetSizeIndex() {
      return _size_index;
    }

    public void SetSizeIndex(int e) {
      __isset.size_index = true;
      _size_index = e;
    }

    public string GetOptValue() {
      return _optvalue;
    }

    public void SetOptValue(string e) {
      __isset.optvalue = true;
      _optvalue = e;
    }

    /// <summary>
    /// Reads fields until the protocol reports Stop, dispatching on field ID and checking the wire
    /// type before decoding. An unknown ID or a type mismatch is skipped rather than rejected, so
    /// messages with extra or retyped fields still decode. Nothing is reset first, so fields
    /// missing from the message keep whatever value and flag the instance already had.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Paired with the decrement in finally so the depth counter stays balanced even when
      // decoding throws; the nested Value read adds its own level on top.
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
              if (field.Type == TType.I32) {
                // The raw int is cast straight to ManipulatorType, so a number with no matching
                // enum member is stored as is.
                SetManipulatorType((ManipulatorType)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetAttribute(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // A fresh Value is attached before reading, so an earlier nested object is
                // replaced rather than partly overwritten. Its Read consumes the nested struct up
                // to its own Stop.
                SetValue(new global::Siemens.BT.OAM.Value());
                GetValue().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                SetSizeIndex(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                SetOptValue(iprot.ReadString());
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
    /// Emits fields in ID order 1 to 5, each only when its __isset flag is on; reference fields
    /// must also be non-null. Value-type fields are written whenever flagged, even when they hold
    /// 0. A single TField is refilled before each WriteFieldBegin, and the struct always ends with
    /// the field stop that Read's loop waits for.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct(StringTable.bnp(1032976293));
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.manipulatortype) {
          field.Name = StringTable.bnp(1032975966);
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The enum goes out as its underlying int, matching the cast in Read.
          oprot.WriteI32((int)GetManipulatorType());
          oprot.WriteFieldEnd();
        }
        if (GetAttribute() != null && __isset.attribute) {
          field.Name = StringTable.bnp(1032975988);
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAttribute());
          oprot.WriteFieldEnd();
        }
        if (GetValue() != null && __isset.value) {
          field.Name = StringTable.bnp(1032887874);
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own begin, fields and stop inside this field.
          GetValue().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (__isset.size_index) {
          field.Name = StringTable.bnp(1032975972);
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetSizeIndex());
          oprot.WriteFieldEnd();
        }
        if (GetOptValue() != null && __isset.optvalue) {
          field.Name = StringTable.bnp(1032975893);
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetOptValue());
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

    public override string ToString() {
      StringBuilder ep = new StringBuilder(StringTable.bnp(1032975876));
      bool @as = true;
      if (__isset.manipulatortype) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032975934));
        // Append(object) prints the enum member name, or the bare number for a value that has no
        // member.
        ep.Append(GetManipulatorType());
      }
      if (GetAttribute() != null && __isset.attribute) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032976086));
        ep.Append(GetAttribute());
      }
      if (GetValue() != null && __isset.value) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032887915));
        ep.Append(GetValue() == null ? StringTable.bnp(1032882938) : GetValue().ToString());
      }
      if (__isset.size_index) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032976072));
        ep.Append(GetSizeIndex());
      }
      if (GetOptValue() != null && __isset.optvalue) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032976123));
        ep.Append(GetOptValue());
      }
      ep.Append(')');
      return ep.ToString();
    }

  }

}
