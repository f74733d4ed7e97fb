/*
 * Defines six Thrift structs that each hold a fixed set of optional fields and keep a flag for
 * each one that records whether it was assigned. Setters store a value and raise its flag. Write
 * emits only flagged fields, and for strings and nested structs only non-null ones, in ascending
 * ID order, then a stop marker. Read walks field headers until that marker, matches each field by
 * numeric ID and expected wire type, and routes values through the same setters. ClearAppResult
 * nests a Result and DevContext nests an EDoDInfo, whose own Read and Write run inside the outer
 * struct's field framing.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
namespace Siemens.BT.CSSM
{
  /// <summary>
  /// Holds a single optional 32-bit field with wire ID 1. An int cannot be null, so the flag in
  /// __isset alone decides presence. A token of 0 that was set is written, while an unset one, also
  /// 0 in memory, is left out.
  /// </summary>
  [Serializable]
  internal sealed class ClearAppData : TBase
  {
    private int _cssmToken;

    /// <summary>
    /// Presence flags, one per field. Only the setter raises them, and Read raises them through
    /// that setter. No method here lowers them, but the field is public, so callers can also change
    /// the flags directly.
    /// </summary>
    public Isset __isset;
    /// <summary>
    /// Marked Serializable together with the class, so .NET serialization keeps each flag alongside
    /// its value.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool cssmToken;
    }

    public ClearAppData() {
    }

    public int GetCssmToken() {
      return this._cssmToken;
    }

    /// <summary>
    /// Raises the flag before storing, so Write and ToString include the token from then on, even
    /// when the value is 0.
    /// </summary>
    public void SetCssmToken(int cssmToken) {
      this.__isset.cssmToken = true;
      this._cssmToken = cssmToken;
    }

    /// <summary>
    /// Fills this instance from the stream without clearing it first. Fields absent from the stream
    /// keep their earlier values and flags, so reading into a reused object can mix old and new
    /// data.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // Counts this struct as one nesting level. The protocol compares the count against its
      // limit, and the finally block undoes the count even when reading throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // A Stop field marks the end of the struct's field list and carries no ID or value, so
          // the loop leaves before the switch.
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field with ID 1 but a different wire type is skipped rather than read. A
              // mismatched writer therefore leaves the token unchanged instead of failing or
              // misreading the bytes.
              if (field.Type == TType.I32) {
                SetCssmToken(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole, so streams carrying extra fields still read. If ID 1
            // appears twice, the setter runs twice and the later value wins.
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
    /// Emits the struct header, the present field, the stop marker and the footer, in that order. A
    /// reader's loop depends on the stop marker to know where the struct ends.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        // One TField is reused for every field. Each block sets Name, Type and ID before
        // WriteFieldBegin consumes it.
        TField field = new TField();
        if (__isset.cssmToken) {
          field.Name = "cssmToken";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetCssmToken());
          oprot.WriteFieldEnd();
        }
        // The stop marker is written even when no field is set, so an empty ClearAppData still
        // goes out as a valid, empty struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists only flagged fields, and __first places ", " between entries but not before the first.
    /// With the token set to 7 the result is "ClearAppData(cssmToken: 7)"; with it unset the result
    /// is "ClearAppData()".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("ClearAppData(");
      bool __first = true;
      if (__isset.cssmToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("cssmToken: ");
        __sb.Append(GetCssmToken());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

  /// <summary>
  /// Wraps one nested Result struct as field ID 1. Unlike the int in ClearAppData, this reference
  /// can be null, so being present requires both the flag and a non-null value.
  /// </summary>
  [Serializable]
  internal sealed class ClearAppResult : TBase
  {
    private Result _resultCode;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool resultCode;
    }

    public ClearAppResult() {
    }

    public Result GetResultCode() {
      return this._resultCode;
    }

    /// <summary>
    /// Passing null still raises the flag. Write and ToString then leave the field out, because
    /// both also test for null.
    /// </summary>
    public void SetResultCode(Result resultCode) {
      this.__isset.resultCode = true;
      this._resultCode = resultCode;
    }

    /// <summary>
    /// Reads the same way as ClearAppData, but the single field is a whole struct, so the nested
    /// Read consumes all of its bytes, including its own stop marker.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Struct) {
                // A fresh Result replaces any earlier one before its Read fills it, so nothing
                // from a previously held result carries into the new one.
                SetResultCode(new Result());
                GetResultCode().Read(iprot);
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Both conditions must hold. A result that was set but is null is omitted, so the stream
        // never contains a struct header with nothing to write inside it.
        if (GetResultCode() != null && __isset.resultCode) {
          field.Name = "resultCode";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own begin, fields, stop and end inside this field's
          // framing. Its recursion count stacks on top of this one.
          GetResultCode().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("ClearAppResult(");
      bool __first = true;
      // Shows the field under the same two conditions Write uses, so the text matches what would
      // be sent.
      if (GetResultCode() != null && __isset.resultCode) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        // Inner content comes from Result's own ToString, so the output embeds that struct's text
        // after "resultCode: ".
        __sb.Append(GetResultCode()== null ? "<null>" : GetResultCode().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

  /// <summary>
  /// Holds four optional fields: three strings (IDs 1, 2 and 4) and a nested EDoDInfo struct (ID
  /// 3). All four are references, so each is written only when it is both flagged and non-null.
  /// </summary>
  [Serializable]
  internal sealed class DevContext : TBase
  {
    private string _baselineGuid;
    private string _lastAction;
    private EDoDInfo _edodInfo;
    private string _engineeringContext;

    /// <summary>
    /// One flag per field. The setters raise them, and nothing in this class lowers them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool baselineGuid;
      public bool lastAction;
      public bool edodInfo;
      public bool engineeringContext;
    }

    public DevContext() {
    }

    public string GetBaselineGuid() {
      return this._baselineGuid;
    }

    /// <summary>
    /// Like every setter here, stores the reference exactly as given and raises the flag, even for
    /// null.
    /// </summary>
    public void SetBaselineGuid(string baselineGuid) {
      this.__isset.baselineGuid = true;
      this._baselineGuid = baselineGuid;
    }

    public string GetLastAction() {
      return this._lastAction;
    }

    public void SetLastAction(string lastAction) {
      this.__isset.lastAction = true;
      this._lastAction = lastAction;
    }

    public EDoDInfo GetEdodInfo() {
      return this._edodInfo;
    }

    public void SetEdodInfo(EDoDInfo edodInfo) {
      this.__isset.edodInfo = true;
      this._edodInfo = edodInfo;
    }

    public string GetEngineeringContext() {
      return this._engineeringContext;
    }

    public void SetEngineeringContext(string engineeringContext) {
      this.__isset.engineeringContext = true;
      this._engineeringContext = engineeringContext;
    }

    /// <summary>
    /// Dispatches on field ID rather than position, so fields arriving in any order are read
    /// correctly. Each case also checks the expected wire type before reading.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          // IDs 1, 2 and 4 expect strings and ID 3 expects a struct. Any other pairing falls to
          // Skip, and that field's earlier value is left as it was.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                SetBaselineGuid(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetLastAction(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // A new EDoDInfo is created for each occurrence of ID 3 and filled by its own
                // Read, which adds another recursion level on the protocol.
                SetEdodInfo(new EDoDInfo());
                GetEdodInfo().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                SetEngineeringContext(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Each field is closed after its value, including skipped ones, which keeps the
          // protocol's per-field framing balanced.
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
    /// Output order is fixed by ID, 1 through 4, regardless of the order in which the setters were
    /// called.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetBaselineGuid() != null && __isset.baselineGuid) {
          field.Name = "baselineGuid";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetBaselineGuid());
          oprot.WriteFieldEnd();
        }
        if (GetLastAction() != null && __isset.lastAction) {
          field.Name = "lastAction";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetLastAction());
          oprot.WriteFieldEnd();
        }
        // Example: with only lastAction and edodInfo set, the stream carries field 2 and then
        // field 3, and fields 1 and 4 are absent entirely rather than sent empty.
        if (GetEdodInfo() != null && __isset.edodInfo) {
          field.Name = "edodInfo";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetEdodInfo().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetEngineeringContext() != null && __isset.engineeringContext) {
          field.Name = "engineeringContext";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetEngineeringContext());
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
    /// Entries follow ID order and use the same presence test as Write. With baselineGuid "a" and
    /// engineeringContext "b" set, the text is "DevContext(baselineGuid: a, engineeringContext:
    /// b)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DevContext(");
      bool __first = true;
      if (GetBaselineGuid() != null && __isset.baselineGuid) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baselineGuid: ");
        __sb.Append(GetBaselineGuid());
      }
      if (GetLastAction() != null && __isset.lastAction) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("lastAction: ");
        __sb.Append(GetLastAction());
      }
      if (GetEdodInfo() != null && __isset.edodInfo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("edodInfo: ");
        // The nested struct is rendered through its own ToString.
        __sb.Append(GetEdodInfo()== null ? "<null>" : GetEdodInfo().ToString());
      }
      if (GetEngineeringContext() != null && __isset.engineeringContext) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("engineeringContext: ");
        __sb.Append(GetEngineeringContext());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

  /// <summary>
  /// Holds five optional string fields, IDs 1 to 5. The accessors for IDs 1 and 2 are named
  /// GetModelName and GetSerialNumber, while the stored fields, the flags and the names used in
  /// Write and ToString are modelNam and serNr.
  /// </summary>
  [Serializable]
  internal sealed class DevInfo : TBase
  {
    private string _modelNam;
    private string _serNr;
    private string _bacVersion;
    private string _s1Version;
    private string _activationKey;

    /// <summary>
    /// The flags use the field spellings modelNam and serNr, not the accessor names.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool modelNam;
      public bool serNr;
      public bool bacVersion;
      public bool s1Version;
      public bool activationKey;
    }

    public DevInfo() {
    }

    public string GetModelName() {
      return this._modelNam;
    }

    /// <summary>
    /// Raises the modelNam flag, so Write and ToString show this value under "modelNam".
    /// </summary>
    public void SetModelName(string modelNam) {
      this.__isset.modelNam = true;
      this._modelNam = modelNam;
    }

    public string GetSerialNumber() {
      return this._serNr;
    }

    public void SetSerialNumber(string serNr) {
      this.__isset.serNr = true;
      this._serNr = serNr;
    }

    public string GetBacVersion() {
      return this._bacVersion;
    }

    public void SetBacVersion(string bacVersion) {
      this.__isset.bacVersion = true;
      this._bacVersion = bacVersion;
    }

    public string GetS1Version() {
      return this._s1Version;
    }

    public void SetS1Version(string s1Version) {
      this.__isset.s1Version = true;
      this._s1Version = s1Version;
    }

    public string GetActivationKey() {
      return this._activationKey;
    }

    public void SetActivationKey(string activationKey) {
      this.__isset.activationKey = true;
      this._activationKey = activationKey;
    }

    /// <summary>
    /// Every case expects TType.String. Any other type under IDs 1 to 5, and every other ID, is
    /// skipped, so a malformed field loses only its own value.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                SetModelName(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetSerialNumber(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                SetBacVersion(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                SetS1Version(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                SetActivationKey(iprot.ReadString());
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
    /// Writes up to five string fields in ID order, each guarded by its flag and a null test,
    /// followed by the stop marker.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetModelName() != null && __isset.modelNam) {
          // The field name given here is "modelNam". Thrift's binary and compact protocols send
          // only the ID and type, so a reader matches this field on ID 1.
          field.Name = "modelNam";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetModelName());
          oprot.WriteFieldEnd();
        }
        if (GetSerialNumber() != null && __isset.serNr) {
          // Likewise sent under the name "serNr" with ID 2, while callers reach the value through
          // GetSerialNumber.
          field.Name = "serNr";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetSerialNumber());
          oprot.WriteFieldEnd();
        }
        if (GetBacVersion() != null && __isset.bacVersion) {
          field.Name = "bacVersion";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetBacVersion());
          oprot.WriteFieldEnd();
        }
        if (GetS1Version() != null && __isset.s1Version) {
          field.Name = "s1Version";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetS1Version());
          oprot.WriteFieldEnd();
        }
        // Sent as a plain string like the other fields; nothing here transforms or checks its
        // content.
        if (GetActivationKey() != null && __isset.activationKey) {
          field.Name = "activationKey";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetActivationKey());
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
    /// Values are appended without quotes or escaping, so a value that itself contains ", " reads
    /// like a field boundary in the output.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DevInfo(");
      bool __first = true;
      if (GetModelName() != null && __isset.modelNam) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("modelNam: ");
        __sb.Append(GetModelName());
      }
      if (GetSerialNumber() != null && __isset.serNr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("serNr: ");
        __sb.Append(GetSerialNumber());
      }
      if (GetBacVersion() != null && __isset.bacVersion) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("bacVersion: ");
        __sb.Append(GetBacVersion());
      }
      if (GetS1Version() != null && __isset.s1Version) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("s1Version: ");
        __sb.Append(GetS1Version());
      }
      if (GetActivationKey() != null && __isset.activationKey) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("activationKey: ");
        __sb.Append(GetActivationKey());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

  /// <summary>
  /// Holds four optional bools, IDs 1 to 4. Because they are value types, presence depends only on
  /// __isset: a false that was set is sent, while a false that was never set is not.
  /// </summary>
  [Serializable]
  internal sealed class DevServices : TBase
  {
    private bool _proxySupport;
    private bool _mstpAutoDiscoverySupport;
    private bool _massLoadingSupport;
    private bool _preLoadedApps;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool proxySupport;
      public bool mstpAutoDiscoverySupport;
      public bool massLoadingSupport;
      public bool preLoadedApps;
    }

    public DevServices() {
    }

    public bool GetProxySupport() {
      return this._proxySupport;
    }

    /// <summary>
    /// Raises the flag even when storing false, which is how an explicit false is told apart from
    /// the default.
    /// </summary>
    public void SetProxySupport(bool proxySupport) {
      this.__isset.proxySupport = true;
      this._proxySupport = proxySupport;
    }

    public bool GetMstpAutoDiscoverySupport() {
      return this._mstpAutoDiscoverySupport;
    }

    public void SetMstpAutoDiscoverySupport(bool mstpAutoDiscoverySupport) {
      this.__isset.mstpAutoDiscoverySupport = true;
      this._mstpAutoDiscoverySupport = mstpAutoDiscoverySupport;
    }

    public bool GetMassLoadingSupport() {
      return this._massLoadingSupport;
    }

    public void SetMassLoadingSupport(bool massLoadingSupport) {
      this.__isset.massLoadingSupport = true;
      this._massLoadingSupport = massLoadingSupport;
    }

    public bool GetPreLoadedApps() {
      return this._preLoadedApps;
    }

    public void SetPreLoadedApps(bool preLoadedApps) {
      this.__isset.preLoadedApps = true;
      this._preLoadedApps = preLoadedApps;
    }

    /// <summary>
    /// Uses ReadBool for each ID. A field whose wire type is not Bool is skipped and its flag stays
    /// as before, so the capability is not recorded as reported.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Bool) {
                SetProxySupport(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Bool) {
                SetMstpAutoDiscoverySupport(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Bool) {
                SetMassLoadingSupport(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool) {
                SetPreLoadedApps(iprot.ReadBool());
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // GetProxySupport returns false both by default and when false was set, so the flag is the
        // only thing Write can use to tell "reported false" from "not reported".
        if (__isset.proxySupport) {
          field.Name = "proxySupport";
          field.Type = TType.Bool;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetProxySupport());
          oprot.WriteFieldEnd();
        }
        if (__isset.mstpAutoDiscoverySupport) {
          field.Name = "mstpAutoDiscoverySupport";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetMstpAutoDiscoverySupport());
          oprot.WriteFieldEnd();
        }
        if (__isset.massLoadingSupport) {
          field.Name = "massLoadingSupport";
          field.Type = TType.Bool;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetMassLoadingSupport());
          oprot.WriteFieldEnd();
        }
        if (__isset.preLoadedApps) {
          field.Name = "preLoadedApps";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetPreLoadedApps());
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
    /// StringBuilder.Append(bool) writes True or False, so a struct with only proxySupport set to
    /// true prints "DevServices(proxySupport: True)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DevServices(");
      bool __first = true;
      if (__isset.proxySupport) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("proxySupport: ");
        __sb.Append(GetProxySupport());
      }
      if (__isset.mstpAutoDiscoverySupport) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("mstpAutoDiscoverySupport: ");
        __sb.Append(GetMstpAutoDiscoverySupport());
      }
      if (__isset.massLoadingSupport) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("massLoadingSupport: ");
        __sb.Append(GetMassLoadingSupport());
      }
      if (__isset.preLoadedApps) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("preLoadedApps: ");
        __sb.Append(GetPreLoadedApps());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

  /// <summary>
  /// Holds seven optional fields of mixed types: ints (IDs 1, 3 and 6), strings (IDs 2 and 4) and
  /// bools (IDs 5 and 7). Ints and bools rely on the flag alone for presence; strings also need a
  /// non-null value.
  /// </summary>
  [Serializable]
  internal sealed class DevStatus : TBase
  {
    private int _deviceInst;
    private string _deviceName;
    private int _deviceStatus;
    private string _deviceStatusReason;
    private bool _deviceLockedForEdit;
    private int _deviceProgramState;
    private bool _deviceEvNotifInhibit;

    /// <summary>
    /// One flag per field. These decide presence for the int and bool fields, which have no null to
    /// signal absence.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool deviceInst;
      public bool deviceName;
      public bool deviceStatus;
      public bool deviceStatusReason;
      public bool deviceLockedForEdit;
      public bool deviceProgramState;
      public bool deviceEvNotifInhibit;
    }

    public DevStatus() {
    }

    public int GetDeviceInst() {
      return this._deviceInst;
    }

    public void SetDeviceInst(int deviceInst) {
      this.__isset.deviceInst = true;
      this._deviceInst = deviceInst;
    }

    public string GetDeviceName() {
      return this._deviceName;
    }

    public void SetDeviceName(string deviceName) {
      this.__isset.deviceName = true;
      this._deviceName = deviceName;
    }

    public int GetDeviceStatus() {
      return this._deviceStatus;
    }

    public void SetDeviceStatus(int deviceStatus) {
      this.__isset.deviceStatus = true;
      this._deviceStatus = deviceStatus;
    }

    public string GetDeviceStatusReason() {
      return this._deviceStatusReason;
    }

    public void SetDeviceStatusReason(string deviceStatusReason) {
      this.__isset.deviceStatusReason = true;
      this._deviceStatusReason = deviceStatusReason;
    }

    public bool GetDeviceLockedForEdit() {
      return this._deviceLockedForEdit;
    }

    public void SetDeviceLockedForEdit(bool deviceLockedForEdit) {
      this.__isset.deviceLockedForEdit = true;
      this._deviceLockedForEdit = deviceLockedForEdit;
    }

    public int GetDeviceProgramState() {
      return this._deviceProgramState;
    }

    public void SetDeviceProgramState(int deviceProgramState) {
      this.__isset.deviceProgramState = true;
      this._deviceProgramState = deviceProgramState;
    }

    public bool GetDeviceEvNotifInhibit() {
      return this._deviceEvNotifInhibit;
    }

    public void SetDeviceEvNotifInhibit(bool deviceEvNotifInhibit) {
      this.__isset.deviceEvNotifInhibit = true;
      this._deviceEvNotifInhibit = deviceEvNotifInhibit;
    }

    /// <summary>
    /// The expected type differs by ID. For example, a string sent under ID 3 is skipped rather
    /// than parsed as an int, and deviceStatus keeps its previous value and flag.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32) {
                SetDeviceInst(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetDeviceName(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                SetDeviceStatus(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                SetDeviceStatusReason(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                SetDeviceLockedForEdit(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                SetDeviceProgramState(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Bool) {
                SetDeviceEvNotifInhibit(iprot.ReadBool());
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
    /// Mixes two kinds of guard: flag-only tests for the ints and bools, and flag-plus-null tests
    /// for the strings. The ID order stays 1 through 7.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // An int set to 0 is written here. An int never set is omitted, even though GetDeviceInst
        // returns 0 in both cases.
        if (__isset.deviceInst) {
          field.Name = "deviceInst";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceInst());
          oprot.WriteFieldEnd();
        }
        // String fields add the null test, so SetDeviceName(null) raises the flag but produces no
        // field on the wire.
        if (GetDeviceName() != null && __isset.deviceName) {
          field.Name = "deviceName";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDeviceName());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceStatus) {
          field.Name = "deviceStatus";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceStatus());
          oprot.WriteFieldEnd();
        }
        if (GetDeviceStatusReason() != null && __isset.deviceStatusReason) {
          field.Name = "deviceStatusReason";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetDeviceStatusReason());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceLockedForEdit) {
          field.Name = "deviceLockedForEdit";
          field.Type = TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetDeviceLockedForEdit());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceProgramState) {
          field.Name = "deviceProgramState";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceProgramState());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceEvNotifInhibit) {
          field.Name = "deviceEvNotifInhibit";
          field.Type = TType.Bool;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetDeviceEvNotifInhibit());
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
    /// Worked case: with deviceInst 5, deviceName set to null and deviceLockedForEdit set to true,
    /// the text is "DevStatus(deviceInst: 5, deviceLockedForEdit: True)". The null name is dropped,
    /// and __first adds a separator only before the second printed entry.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DevStatus(");
      bool __first = true;
      if (__isset.deviceInst) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInst: ");
        __sb.Append(GetDeviceInst());
      }
      if (GetDeviceName() != null && __isset.deviceName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceName: ");
        __sb.Append(GetDeviceName());
      }
      if (__isset.deviceStatus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatus: ");
        __sb.Append(GetDeviceStatus());
      }
      if (GetDeviceStatusReason() != null && __isset.deviceStatusReason) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatusReason: ");
        __sb.Append(GetDeviceStatusReason());
      }
      if (__isset.deviceLockedForEdit) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceLockedForEdit: ");
        __sb.Append(GetDeviceLockedForEdit());
      }
      if (__isset.deviceProgramState) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceProgramState: ");
        __sb.Append(GetDeviceProgramState());
      }
      // The last entry follows the same rule; a trailing ")" closes the text whether or not any
      // field was printed.
      if (__isset.deviceEvNotifInhibit) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceEvNotifInhibit: ");
        __sb.Append(GetDeviceEvNotifInhibit());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
