namespace Siemens.BT.configureandload {
  using System;
  using Thrift.Protocol;

  /// <summary>
  /// _deviceId and _isPrimaryServer cannot be null. For them the __isset flag is the only way to
  /// tell a deliberate 0 or false from a default that was never set.
  /// </summary>
  [Serializable]
  internal sealed class DeviceData : TBase {
    private int _deviceId;
    private string _name;
    private string _description;
    private string _status;
    private bool _isPrimaryServer;

    /// <summary>
    /// All flags start false. A flag turns true only through a setter, which Read also calls.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool deviceId;
      public bool name;
      public bool description;
      public bool status;
      public bool isPrimaryServer;
    }

    public int GetDeviceId() { return _deviceId; }
    /// <summary>
    /// SetDeviceId(0) still marks the field present, so Write sends the zero.
    /// </summary>
    public void SetDeviceId(int value) {
      __isset.deviceId = true;
      this._deviceId = value;
    }

    public string GetName() { return _name; }
    /// <summary>
    /// Passing null still raises the flag, but Write and ToString then omit the name.
    /// </summary>
    public void SetName(string value) {
      __isset.name = true;
      this._name = value;
    }

    public string GetDescription() { return _description; }
    public void SetDescription(string value) {
      __isset.description = true;
      this._description = value;
    }

    public string GetStatus() { return _status; }
    public void SetStatus(string value) {
      __isset.status = true;
      this._status = value;
    }

    public bool GetIsPrimaryServer() { return _isPrimaryServer; }
    public void SetIsPrimaryServer(bool value) {
      __isset.isPrimaryServer = true;
      this._isPrimaryServer = value;
    }

    public Isset __isset;

    /// <summary>
    /// Reads until the Stop marker, accepting field 1 as I32, fields 2 to 4 as String and field 5
    /// as Bool. Nothing is reset first, so fields missing from the stream keep their previous
    /// values and flags.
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
              // A field 1 of any other type is skipped, and the ID stays unset.
              if (tField.Type == Thrift.Protocol.TType.I32) {
                this.SetDeviceId(iprot.ReadI32());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 2:
              if (tField.Type == Thrift.Protocol.TType.String) {
                this.SetName(iprot.ReadString());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 3:
              if (tField.Type == Thrift.Protocol.TType.String) {
                this.SetDescription(iprot.ReadString());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 4:
              if (tField.Type == Thrift.Protocol.TType.String) {
                this.SetStatus(iprot.ReadString());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 5:
              if (tField.Type == Thrift.Protocol.TType.Bool) {
                this.SetIsPrimaryServer(iprot.ReadBool());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            // Unrecognised IDs are consumed with Skip, which keeps the stream aligned for the next
            // field.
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
    /// Emits fields in ID order 1 to 5 and then the Stop marker that Read's loop waits for.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // There is no null test, because an int always has a value once flagged. For example, ID 0
        // goes out as field 1 with value 0.
        if (__isset.deviceId) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceId());
          oprot.WriteFieldEnd();
        }
        // Each string field needs both a non-null value and a raised flag to be written.
        if (this.GetName() != null && __isset.name) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetName());
          oprot.WriteFieldEnd();
        }
        if (this.GetDescription() != null && __isset.description) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDescription());
          oprot.WriteFieldEnd();
        }
        if (this.GetStatus() != null && __isset.status) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetStatus());
          oprot.WriteFieldEnd();
        }
        // A flagged false is written. An unflagged field is omitted, so a reader sees it as
        // absent, not as false.
        if (__isset.isPrimaryServer) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.GetIsPrimaryServer());
          oprot.WriteFieldEnd();
        }
        // This marker must follow the last field, or the reader would treat the following bytes as
        // more fields.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// For example, ID 7, name "A" and primary flag true print as "7, A, True)", because bool
    /// formats as True.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("");
      bool haveArg1 = true;
      if (__isset.deviceId) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetDeviceId());
      }
      if (this.GetName() != null && __isset.name) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetName());
      }
      if (this.GetDescription() != null && __isset.description) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetDescription());
      }
      if (this.GetStatus() != null && __isset.status) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetStatus());
      }
      if (__isset.isPrimaryServer) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetIsPrimaryServer());
      }
      // The closing parenthesis is appended even when no field is present, giving just ")".
      sb.Append(')');
      return sb.ToString();
    }
  }
}
