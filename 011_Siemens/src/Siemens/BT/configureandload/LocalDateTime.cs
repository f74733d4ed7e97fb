namespace Siemens.BT.configureandload {
  using System;
  using Thrift.Protocol;

  [Serializable]
  internal sealed class LocalDateTime : TBase {
    /// <summary>
    /// Both fields are plain strings, so an empty or malformed value passes through unchanged.
    /// </summary>
    private string _localDate;
    private string _localTime;

    [Serializable]
    public struct Isset {
      public bool localDate;
      public bool localTime;
    }

    public string GetLocalDate() { return _localDate; }
    public void SetLocalDate(string value) {
      __isset.localDate = true;
      this._localDate = value;
    }

    public string GetLocalTime() { return _localTime; }
    public void SetLocalTime(string value) {
      __isset.localTime = true;
      this._localTime = value;
    }

    public Isset __isset;

    /// <summary>
    /// Reads until the Stop marker, taking field 1 as the date and field 2 as the time when each is
    /// String-typed. Any other field is skipped.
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
              // A field 1 of another type is skipped, so the date keeps its earlier value and
              // flag.
              if (tField.Type == Thrift.Protocol.TType.String) {
                this.SetLocalDate(iprot.ReadString());
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 2:
              if (tField.Type == Thrift.Protocol.TType.String) {
                this.SetLocalTime(iprot.ReadString());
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

    /// <summary>
    /// Date and time are written independently. Either one can appear without the other.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Both a raised flag and a non-null value are required; otherwise field 1 is omitted.
        if (this.GetLocalDate() != null && __isset.localDate) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetLocalDate());
          oprot.WriteFieldEnd();
        }
        if (this.GetLocalTime() != null && __isset.localTime) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetLocalTime());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// For example, a date that is set with a time never set prints the date followed by ")" and no
    /// separator.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("");
      bool haveArg1 = true;
      if (this.GetLocalDate() != null && __isset.localDate) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetLocalDate());
      }
      if (this.GetLocalTime() != null && __isset.localTime) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetLocalTime());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }
}
