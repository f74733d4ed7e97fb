/*
 * Holds four nested records and moves them to and from a Thrift protocol stream. Each setter
 * raises a flag in __isset. Write emits a field only when its flag is set and its value is
 * non-null. Read fills fields by numeric ID through the same setters, so a field missing from the
 * stream stays unset and is left out again on the next Write. ToString lists the present fields in
 * ID order.
 */
namespace Siemens.BT.configureandload {
  using System;
  using Thrift.Protocol;

  /// <summary>
  /// Each nested record is held by reference. Read allocates a fresh instance for every field it
  /// finds, so a field that appears again replaces the earlier object rather than merging into it.
  /// </summary>
  [Serializable]
  internal sealed class DeviceConfigParameter : TBase {
    private Siemens.BT.DICP.DevIdent _devIdent;
    private Siemens.BT.DICP.BaDevData _baDevData;
    private Siemens.BT.DICP.URIData _uriData;
    private Siemens.BT.DICP.DevInfo _devInfo;

    /// <summary>
    /// There is one presence flag per field, and it becomes true once the matching setter has run.
    /// A new instance has all four false, so writing it produces an empty struct.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool devIdent;
      public bool baDevData;
      public bool uriData;
      public bool devInfo;
    }

    public Siemens.BT.DICP.DevIdent GetDevIdent() { return _devIdent; }
    /// <summary>
    /// This marks the field present even when value is null. Write and ToString still skip it then,
    /// because they also test for null.
    /// </summary>
    public void SetDevIdent(Siemens.BT.DICP.DevIdent value) {
      __isset.devIdent = true;
      this._devIdent = value;
    }

    public Siemens.BT.DICP.BaDevData GetBaDevData() { return _baDevData; }
    public void SetBaDevData(Siemens.BT.DICP.BaDevData value) {
      __isset.baDevData = true;
      this._baDevData = value;
    }

    public Siemens.BT.DICP.URIData GetUriData() { return _uriData; }
    public void SetUriData(Siemens.BT.DICP.URIData value) {
      __isset.uriData = true;
      this._uriData = value;
    }

    public Siemens.BT.DICP.DevInfo GetDevInfo() { return _devInfo; }
    public void SetDevInfo(Siemens.BT.DICP.DevInfo value) {
      __isset.devInfo = true;
      this._devInfo = value;
    }

    public Isset __isset;

    /// <summary>
    /// Reads fields until the Stop marker, dispatching on IDs 1 to 4. Nothing is cleared first, so
    /// a field absent from the stream keeps whatever value and flag the object already had.
    /// </summary>
    public void Read (TProtocol iprot) {
      // This counts against the protocol's nesting limit. The finally block undoes the count even
      // when a nested Read throws.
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
              // If a field has the right ID but is not a struct, it is skipped rather than
              // rejected, and the field stays unset.
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                // The setter runs before the nested Read, so the flag is already true if that Read
                // throws partway.
                this.SetDevIdent(new Siemens.BT.DICP.DevIdent());
                this.GetDevIdent().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 2:
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                this.SetBaDevData(new Siemens.BT.DICP.BaDevData());
                this.GetBaDevData().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 3:
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                this.SetUriData(new Siemens.BT.DICP.URIData());
                this.GetUriData().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            case 4:
              if (tField.Type == Thrift.Protocol.TType.Struct) {
                this.SetDevInfo(new Siemens.BT.DICP.DevInfo());
                this.GetDevInfo().Read(iprot);
              } else {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, tField.Type);
              }
              break;
            // Unknown IDs are skipped whole, so a stream with extra fields still reads without
            // error.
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
        // Both checks are needed. A set flag with a null value writes nothing, and a non-null
        // value whose flag is false is also dropped.
        if (this.GetDevIdent() != null && __isset.devIdent) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          this.GetDevIdent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetBaDevData() != null && __isset.baDevData) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          this.GetBaDevData().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetUriData() != null && __isset.uriData) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          this.GetUriData().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetDevInfo() != null && __isset.devInfo) {
          field.Name = "";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          this.GetDevInfo().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the reader's field loop; without it Read would run on past this
        // struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      } finally {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("");
      // This stays true until the first field is printed, so separators go only between fields.
      // For example, two present fields print as "A, B)".
      bool haveArg1 = true;
      if (this.GetDevIdent() != null && __isset.devIdent) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetDevIdent() == null ? "<null>" : this.GetDevIdent().ToString());
      }
      if (this.GetBaDevData() != null && __isset.baDevData) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetBaDevData() == null ? "<null>" : this.GetBaDevData().ToString());
      }
      if (this.GetUriData() != null && __isset.uriData) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetUriData() == null ? "<null>" : this.GetUriData().ToString());
      }
      if (this.GetDevInfo() != null && __isset.devInfo) {
        if (!haveArg1) {
          sb.Append(", ");
        }
        haveArg1 = false;
        sb.Append("");
        sb.Append(this.GetDevInfo() == null ? "<null>" : this.GetDevInfo().ToString());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }
}
