namespace Siemens.BT.configureandload {
  using System;
  using Thrift.Protocol;

  [Serializable]
  internal sealed class DeviceObjectReference : TBase {
    /// <summary>
    /// As an int, _deviceId is 0 by default, so only __isset.deviceId shows whether it was actually
    /// set.
    /// </summary>
    private int _deviceId;
    private string _objectName;

    [Serializable]
    public struct Isset {
      public bool deviceId;
      public bool objectName;
    }

    public int GetDeviceId() { return _deviceId; }
    /// <summary>
    /// Marks the ID present even for 0, so Write will send it.
    /// </summary>
    public void SetDeviceId(int value) {
      __isset.deviceId = true;
      this._deviceId = value;
    }

    public string GetObjectName() { return _objectName; }
    public void SetObjectName(string value) {
      __isset.objectName = true;
      this._objectName = value;
    }

    public Isset __isset;

    /// <summary>
    /// Fields of unknown ID or unexpected type are skipped. A pair missing either field therefore
    /// reads with that flag still false.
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
                this.SetDeviceId(iprot.ReadI32());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 2:
              if (tField.Type == Thrift.Protocol.TType.String) {
                this.SetObjectName(iprot.ReadString());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The ID is written on its flag alone, since an int cannot be null.
        if (__isset.deviceId) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceId());
          oprot.WriteFieldEnd();
        }
        // A null name is left out even if its flag is set.
        if (this.GetObjectName() != null && __isset.objectName) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetObjectName());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// For example, ID 5 with name "X" prints "5, X)". With neither field set, only ")" is printed.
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
      if (this.GetObjectName() != null && __isset.objectName) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetObjectName());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }
}
