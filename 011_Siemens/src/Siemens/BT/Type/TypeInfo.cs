/*
 * Holds the value constraints and description indexes of one typed value and moves them to and
 * from a Thrift protocol. It has ten optional fields: four strings plus a unit string, and five
 * 32-bit integers. Each field is paired with a flag in __isset. Setters raise the flag, and Read
 * fills fields only through the setters. Write and ToString emit a field only when its flag is
 * raised and, for strings, its value is non-null. A newly constructed instance has every flag
 * cleared, so it writes as an empty struct.
 */
#pragma warning disable

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Type
{
  /// <summary>
  /// Wire field IDs run 1 to 10 in the order the fields are declared below. IDs 1–4 and 9 carry
  /// strings, and IDs 5–8 and 10 carry 32-bit integers. Read and Write must keep these pairs
  /// matching, or Read skips the value.
  /// </summary>
  [Serializable]
  internal sealed class TypeInfo : TBase
  {

    /** default value */
    private string _defValue;

    /** minimum value */
    private string _minValue;

    /** maximum value */
    private string _maxValue;

    /** resolution */
    private string _resolution;

    /** minimum length */
    private int _minLength;

    /** maximum length */
    private int _maxLength;

    /** array index if the value is an array */
    private int _arrayIndex;

    /** index of the text list */
    private int _stringIndex;

    /** unit of the value */
    private string _unit;

    /** description group like data type,unit,enum */
    private int _textGroup;

    /// <summary>
    /// Presence flags, one per field. An integer set to 0 and one never set both hold 0, and only
    /// the flag tells them apart. Clearing a flag directly removes the field from Write and
    /// ToString without changing the stored value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool defValue;
      public bool minValue;
      public bool maxValue;
      public bool resolution;
      public bool minLength;
      public bool maxLength;
      public bool arrayIndex;
      public bool stringIndex;
      public bool unit;
      public bool textGroup;
    }

    /// <summary>
    /// No defaults are assigned: every field stays null or 0 and every flag false until a setter or
    /// Read runs.
    /// </summary>
    public TypeInfo() {
    }

    /** Default value */
    public string GetDefValue()
    {
      return this._defValue;
    }

    /** Default value */
    public void SetDefValue(string value)
    {
      // The flag is raised even when value is null. Write still omits the field because of its
      // null check, so SetDefValue(null) has the same wire effect as never setting it.
      this.__isset.defValue = true;
      this._defValue = value;
    }

    /** minimum value */
    public string GetMinValue()
    {
      return this._minValue;
    }

    /** minimum value */
    public void SetMinValue(string value)
    {
      this.__isset.minValue = true;
      this._minValue = value;
    }

    /** maximum value */
    public string GetMaxValue()
    {
      return this._maxValue;
    }

    /** maximum value */
    public void SetMaxValue(string value)
    {
      this.__isset.maxValue = true;
      this._maxValue = value;
    }

    /** resolution */
    public string GetResolution()
    {
      return this._resolution;
    }

    /** resolution */
    public void SetResolution(string value)
    {
      this.__isset.resolution = true;
      this._resolution = value;
    }

    /** minimum length */
    public int GetMinLength()
    {
      return this._minLength;
    }

    /** minimum length */
    public void SetMinLength(int value)
    {
      // Integer fields have no null check anywhere. Once this flag is raised the value is written,
      // including 0 or a negative number, and nothing compares it with the maximum length.
      this.__isset.minLength = true;
      this._minLength = value;
    }

    /** maximum length */
    public int GetMaxLength()
    {
      return this._maxLength;
    }

    /** maximum length */
    public void SetMaxLength(int value)
    {
      this.__isset.maxLength = true;
      this._maxLength = value;
    }

    /** array index if the value is an array */
    public int GetArrayIndex()
    {
      return this._arrayIndex;
    }

    /** array index if the value is an array */
    public void SetArrayIndex(int value)
    {
      this.__isset.arrayIndex = true;
      this._arrayIndex = value;
    }

    /** index of the text list */
    public int GetStringIndex()
    {
      return this._stringIndex;
    }

    /** index of the text list */
    public void SetStringIndex(int value)
    {
      this.__isset.stringIndex = true;
      this._stringIndex = value;
    }

    /** unit of the value */
    public string GetUnit()
    {
      return this._unit;
    }

    /** unit of the value */
    public void SetUnit(string value)
    {
      this.__isset.unit = true;
      this._unit = value;
    }

    /** description group like data type,unit,enum */
    public int GetTextGroup()
    {
      return this._textGroup;
    }

    /** description group like data type,unit,enum */
    public void SetTextGroup(int value)
    {
      this.__isset.textGroup = true;
      this._textGroup = value;
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised before reading and lowered in finally, so it is restored even when the
      // protocol throws partway through.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Reads fields until the Stop marker. Input order does not matter because each field is
        // dispatched by its ID, and a repeated ID overwrites the earlier value.
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A known ID with an unexpected wire type is skipped rather than failing, which
              // leaves that field and its flag as they were.
              if (field.Type == TType.String) {
                this.SetDefValue(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                this.SetMinValue(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                this.SetMaxValue(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                this.SetResolution(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              // ID 5 must arrive as I32; a value sent as another integer width, such as I16, is
              // skipped rather than converted.
              if (field.Type == TType.I32) {
                this.SetMinLength(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                this.SetMaxLength(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                this.SetArrayIndex(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.I32) {
                this.SetStringIndex(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.String) {
                this.SetUnit(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.I32) {
                this.SetTextGroup(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs this type does not know are skipped, so input that carries extra fields still
            // reads.
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Must follow every field, skipped ones included, to keep the protocol positioned at the
          // next field header.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        // One TField instance is reused for every field. Each block overwrites Name, Type and ID
        // before WriteFieldBegin, so all three must be assigned in every block.
        TStruct struc = new TStruct("TypeInfo");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // String fields need both a raised flag and a non-null value to be written.
        if (this.GetDefValue() != null && __isset.defValue) {
          field.Name = "defValue";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDefValue());
          oprot.WriteFieldEnd();
        }
        if (this.GetMinValue() != null && __isset.minValue) {
          field.Name = "minValue";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetMinValue());
          oprot.WriteFieldEnd();
        }
        if (this.GetMaxValue() != null && __isset.maxValue) {
          field.Name = "maxValue";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetMaxValue());
          oprot.WriteFieldEnd();
        }
        if (this.GetResolution() != null && __isset.resolution) {
          field.Name = "resolution";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetResolution());
          oprot.WriteFieldEnd();
        }
        // Integer fields depend on the flag alone, so a minLength set to 0 is still written as 0.
        if (__isset.minLength) {
          field.Name = "minLength";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMinLength());
          oprot.WriteFieldEnd();
        }
        if (__isset.maxLength) {
          field.Name = "maxLength";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMaxLength());
          oprot.WriteFieldEnd();
        }
        if (__isset.arrayIndex) {
          field.Name = "arrayIndex";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetArrayIndex());
          oprot.WriteFieldEnd();
        }
        if (__isset.stringIndex) {
          field.Name = "stringIndex";
          field.Type = TType.I32;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetStringIndex());
          oprot.WriteFieldEnd();
        }
        if (this.GetUnit() != null && __isset.unit) {
          field.Name = "unit";
          field.Type = TType.String;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetUnit());
          oprot.WriteFieldEnd();
        }
        if (__isset.textGroup) {
          field.Name = "textGroup";
          field.Type = TType.I32;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetTextGroup());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the field list, and Read's loop depends on it to terminate.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder("TypeInfo(");
      // first suppresses the separator before the first printed field. With only MinLength 2 and
      // Unit "m" set, the result is "TypeInfo(MinLength: 2, Unit: m)"; with nothing set it is
      // "TypeInfo()".
      bool first = true;
      if (this.GetDefValue() != null && __isset.defValue) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("DefValue: ");
        sb.Append(this.GetDefValue());
      }
      if (this.GetMinValue() != null && __isset.minValue) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("MinValue: ");
        sb.Append(this.GetMinValue());
      }
      if (this.GetMaxValue() != null && __isset.maxValue) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("MaxValue: ");
        sb.Append(this.GetMaxValue());
      }
      if (this.GetResolution() != null && __isset.resolution) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Resolution: ");
        sb.Append(this.GetResolution());
      }
      if (__isset.minLength) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("MinLength: ");
        sb.Append(this.GetMinLength());
      }
      if (__isset.maxLength) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("MaxLength: ");
        sb.Append(this.GetMaxLength());
      }
      if (__isset.arrayIndex) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("ArrayIndex: ");
        sb.Append(this.GetArrayIndex());
      }
      if (__isset.stringIndex) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("StringIndex: ");
        sb.Append(this.GetStringIndex());
      }
      if (this.GetUnit() != null && __isset.unit) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Unit: ");
        sb.Append(this.GetUnit());
      }
      if (__isset.textGroup) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("TextGroup: ");
        sb.Append(this.GetTextGroup());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
