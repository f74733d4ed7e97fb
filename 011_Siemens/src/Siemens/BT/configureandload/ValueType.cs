namespace Siemens.BT.configureandload {
  using System;
  using Thrift.Protocol;

  /// <summary>
  /// DiscoveryOptions uses this record for its network number and its max and min instance fields.
  /// </summary>
  [Serializable]
  internal sealed class ValueType : TBase {
    private int _value;
    private int _min;
    private int _max;

    /// <summary>
    /// One flag per integer. A false flag means the field is neither written nor printed, even
    /// though the getter still returns 0.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool value;
      public bool min;
      public bool max;
    }

    public int GetValue() { return _value; }
    /// <summary>
    /// A set 0 is still marked present and is written.
    /// </summary>
    public void SetValue(int value) {
      __isset.value = true;
      this._value = value;
    }

    public int GetMin() { return _min; }
    public void SetMin(int value) {
      __isset.min = true;
      this._min = value;
    }

    public int GetMax() { return _max; }
    public void SetMax(int value) {
      __isset.max = true;
      this._max = value;
    }

    public Isset __isset;

    /// <summary>
    /// Each field is accepted only as I32. A field with a matching ID but another type is skipped,
    /// and the field stays unset.
    /// </summary>
    public void Read (TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try {
        iprot.ReadStructBegin();
        while (true) {
          TField tField = iprot.ReadFieldBegin();
          if (tField.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (tField.ID) {
            case 1:
              if (tField.Type == Thrift.Protocol.TType.I32) {
                this.SetValue(iprot.ReadI32());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 2:
              if (tField.Type == Thrift.Protocol.TType.I32) {
                this.SetMin(iprot.ReadI32());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 3:
              if (tField.Type == Thrift.Protocol.TType.I32) {
                this.SetMax(iprot.ReadI32());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            // Unknown IDs are skipped whole, so extra fields in the stream do not stop the read.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      } finally {
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// For example, after SetValue(10) and SetMax(20), only fields 1 and 3 are written. A reader
    /// then sees min as unset, and its getter returns 0.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.value) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetValue());
          oprot.WriteFieldEnd();
        }
        if (__isset.min) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMin());
          oprot.WriteFieldEnd();
        }
        if (__isset.max) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMax());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the reader's field loop for this record.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// The same 10 and 20 instance prints "10, 20)", with nothing to show which field each number
    /// came from.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("");
      bool haveArg1 = true;
      if (__isset.value) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetValue());
      }
      if (__isset.min) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetMin());
      }
      if (__isset.max) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetMax());
      }
      // The parenthesis is added even with no flags set, so an empty record prints ")".
      sb.Append(')');
      return sb.ToString();
    }
  }
}
