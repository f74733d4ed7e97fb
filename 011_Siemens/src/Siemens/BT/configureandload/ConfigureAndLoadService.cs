/*
 * Carries the arguments and results of remote calls over Apache Thrift. Each _args class holds an
 * authentication token, sometimes with a network-interface struct or a path, and each _result
 * class holds the reply struct in field 0. Every setter stores its value and raises the matching
 * flag in the nested Isset struct. Write emits a field only when that flag is set and the value is
 * non-null, and Read loops until the Stop marker, sending each field by ID and skipping unknown
 * IDs or unexpected wire types. Read and Write pair IncrementRecursionDepth with
 * DecrementRecursionDepth in try/finally, so the protocol's depth count is restored even when a
 * read or write throws.
 */
using System;
using System.Text;

namespace Siemens.BT.configureandload
{
internal sealed partial class ConfigureAndLoadService {
  public sealed partial class addLONPort_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {

    /// <summary>
    /// Presence flags for the two request fields. Write and ToString treat a field whose flag is
    /// false as absent, even if its backing value happens to be non-null.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool authenticationToken;
      public bool eia709NwItf;
    }

    public string GetAuthenticationToken() {
      return this._authenticationToken;
    }

    /// <summary>
    /// Raising the flag is what makes Write send field 1. A value placed without this setter stays
    /// off the wire.
    /// </summary>
    public void SetAuthenticationToken(string value) {
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    public Siemens.BT.DICP.Eia709 GetEia709NwItf() {
      return this._eia709NwItf;
    }

    /// <summary>
    /// The struct is kept by reference, so changes made to the passed object after this call still
    /// show up when Write runs.
    /// </summary>
    public void SetEia709NwItf(Siemens.BT.DICP.Eia709 value) {
      this.__isset.eia709NwItf = true;
      this._eia709NwItf = value;
    }

    /// <summary>
    /// Fields are decoded in whatever order they arrive until the Stop marker. For example, a
    /// stream with field 1 as String and field 2 as I32 sets the token, skips field 2, and leaves
    /// eia709NwItf unset with its flag false.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot) {
      // Nested reads such as Eia709.Read increment the depth again, so the count grows with struct
      // nesting. The finally block undoes this level on every exit path, including exceptions.
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          // Stop ends the struct, and the loop leaves before ReadFieldEnd because no field was
          // begun.
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // Field 1 is taken only as a String. Any other type is skipped in full, so the
              // stream stays aligned for the next field header.
              if (field.Type == Thrift.Protocol.TType.String) {
                SetAuthenticationToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // A fresh Eia709 is registered through the setter before its contents are read. The
              // flag is therefore already set if the nested Read throws partway, and the object
              // may then be only partly filled.
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetEia709NwItf(new Siemens.BT.DICP.Eia709());
                GetEia709NwItf().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped whole, so a peer that sends extra fields does not break
            // decoding here.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after every handled or skipped field, keeping begin/end calls balanced for the
          // protocol.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // The struct name is handed to WriteStructBegin. Readers here go by field ID, not by
        // names, so renaming it would not change how Read matches fields.
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addLONPort_args");
        oprot.WriteStructBegin(struc);
        // A single TField is reused. Name, Type and ID are overwritten before each
        // WriteFieldBegin, so each block must set all three.
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Both the flag and a non-null value are required. SetAuthenticationToken(null) raises the
        // flag, yet field 1 is still omitted.
        if (GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthenticationToken());
          oprot.WriteFieldEnd();
        }
        // The nested struct writes its own fields between WriteFieldBegin and WriteFieldEnd. Its
        // ID 2 and Struct type must match what Read expects in case 2.
        if (GetEia709NwItf() != null && __isset.eia709NwItf) {
          field.Name = "eia709NwItf";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetEia709NwItf().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends the reader's while loop. Without it, Read would keep
        // consuming bytes past this struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds "addLONPort_args(...)" using the same flag-and-null test as Write. With nothing set
    /// it returns "addLONPort_args()".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("addLONPort_args(");
      // __first suppresses the leading separator. With both fields set the output is
      // "addLONPort_args(authenticationToken: x, eia709NwItf: ...)", with ", " only between
      // entries.
      bool __first = true;
      if (GetAuthenticationToken() != null && __isset.authenticationToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authenticationToken: ");
        // The token text is appended as it is, so any log built from ToString contains it.
        __sb.Append(GetAuthenticationToken());
      }
      if (GetEia709NwItf() != null && __isset.eia709NwItf) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("eia709NwItf: ");
        __sb.Append(GetEia709NwItf()== null ? "<null>" : GetEia709NwItf().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply container for addLONPort. A LONport struct travels in field ID 0, the only field this
  /// class reads or writes.
  /// </summary>
  [Serializable]
  public sealed class addLONPort_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// Holds the reply struct. It is null until SetSuccess runs or Read meets field 0 with type
    /// Struct.
    /// </summary>
    private Siemens.BT.DICP.LONport _success;


    [Serializable]
    public struct Isset {
      /// <summary>
      /// Flag for field 0. Write sends the reply only when this is true and the value is non-null.
      /// </summary>
      public bool success;
    }

    public Siemens.BT.DICP.LONport GetSuccess() {
      return _success;
    }

    /// <summary>
    /// Sets the flag before storing, so even a null value marks the field as assigned, while Write
    /// still leaves it out.
    /// </summary>
    public void SetSuccess(Siemens.BT.DICP.LONport value) {
      this.__isset.success = true;
      this._success = value;
    }

    /// <summary>
    /// Public and mutable. A caller can raise or clear the flag without touching _success, and
    /// Write and ToString then go by the flag together with the null check.
    /// </summary>
    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // ID 0 is the reply slot. A struct there replaces any earlier value with a newly read
            // LONport.
            case 0:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetSuccess(new Siemens.BT.DICP.LONport());
                // Reads into the object just stored, so the setter's flag is already true while
                // the nested fields are decoded.
                GetSuccess().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addLONPort_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        // Here the flag is tested before the null check, the opposite order from the args classes.
        // Since both must hold, the result is the same either way.
        if (this.__isset.success && GetSuccess() != null) {
          // The name "Success" is capitalised, but Read matches by field.ID, so only ID 0 and type
          // Struct matter to the reader.
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          GetSuccess().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // Written even when no reply was set, giving an empty struct that a reader turns into a
        // result with success unset.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("addLONPort_result(");
      bool __first = true;
      // Only an assigned, non-null reply is shown. An empty result prints "addLONPort_result()".
      if (GetSuccess() != null && __isset.success) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Success: ");
        __sb.Append(GetSuccess()== null ? "<null>" : GetSuccess().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Request for addLanIPv6Itf. It carries only the authentication token, as field 1.
  /// </summary>
  [Serializable]
  public sealed class addLanIPv6Itf_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// Null until set. Write also requires the Isset flag before sending it.
    /// </summary>
    private string _authenticationToken;


    [Serializable]
    public struct Isset {
      public bool authenticationToken;
    }

    public string GetAuthenticationToken() {
      return this._authenticationToken;
    }

    public void SetAuthenticationToken(string value) {
      // Flag first, then value. Write and ToString check both, so null stays unsent.
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    /// <summary>
    /// Single presence flag for field 1. It starts false for a new instance.
    /// </summary>
    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // A token arriving under any other wire type is skipped, leaving the token and its
            // flag unchanged.
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetAuthenticationToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Any ID other than 1, including 0, is skipped whole.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addLanIPv6Itf_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Field 1 is sent only if assigned and non-null, so an unset token yields a struct holding
        // nothing but Stop.
        if (GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthenticationToken());
          oprot.WriteFieldEnd();
        }
        // Closes the field list so the peer's read loop ends here.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Prints "addLanIPv6Itf_args(authenticationToken: x)" when the token is present, or
    /// "addLanIPv6Itf_args()" otherwise.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("addLanIPv6Itf_args(");
      bool __first = true;
      if (GetAuthenticationToken() != null && __isset.authenticationToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authenticationToken: ");
        __sb.Append(GetAuthenticationToken());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply for addLanIPv6Itf. A LanIPv6 struct travels in field 0.
  /// </summary>
  [Serializable]
  public sealed class addLanIPv6Itf_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// Stays null unless SetSuccess runs or field 0 arrives as a Struct.
    /// </summary>
    private Siemens.BT.DICP.LanIPv6 _success;


    [Serializable]
    public struct Isset {
      public bool success;
    }

    public Siemens.BT.DICP.LanIPv6 GetSuccess() {
      return _success;
    }

    /// <summary>
    /// Stores the reply and marks it present for Write and ToString.
    /// </summary>
    public void SetSuccess(Siemens.BT.DICP.LanIPv6 value) {
      this.__isset.success = true;
      this._success = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // Only ID 0 with type Struct fills the reply. Any other type under ID 0 is skipped.
            case 0:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The new instance is stored before its Read call, so a failure inside leaves a
                // partly filled object flagged as present.
                SetSuccess(new Siemens.BT.DICP.LanIPv6());
                GetSuccess().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addLanIPv6Itf_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        // The flag and a non-null value are both needed. Otherwise only the Stop marker is
        // written.
        if (this.__isset.success && GetSuccess() != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          GetSuccess().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("addLanIPv6Itf_result(");
      bool __first = true;
      // With the reply set this prints "addLanIPv6Itf_result(Success: ...)", using
      // LanIPv6.ToString for the inner text.
      if (GetSuccess() != null && __isset.success) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Success: ");
        __sb.Append(GetSuccess()== null ? "<null>" : GetSuccess().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Request for addLanItf, carrying only the token as field 1, with the same layout as
  /// addLanIPv6Itf_args.
  /// </summary>
  [Serializable]
  public sealed class addLanItf_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private string _authenticationToken;


    [Serializable]
    public struct Isset {
      public bool authenticationToken;
    }

    public string GetAuthenticationToken() {
      return this._authenticationToken;
    }

    /// <summary>
    /// Marks the token present. Without this call Write omits field 1.
    /// </summary>
    public void SetAuthenticationToken(string value) {
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // The String check guards against a mismatched field 1, which is skipped rather than
            // read as text.
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetAuthenticationToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addLanItf_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // A null token is left out even with its flag raised.
        if (GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthenticationToken());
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
    /// Output has the form "addLanItf_args(authenticationToken: x)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("addLanItf_args(");
      bool __first = true;
      if (GetAuthenticationToken() != null && __isset.authenticationToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authenticationToken: ");
        __sb.Append(GetAuthenticationToken());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply for addLanItf. A Lan struct travels in field 0.
  /// </summary>
  [Serializable]
  public sealed class addLanItf_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private Siemens.BT.DICP.Lan _success;


    [Serializable]
    public struct Isset {
      public bool success;
    }

    public Siemens.BT.DICP.Lan GetSuccess() {
      return _success;
    }

    /// <summary>
    /// Sets the flag, then the value, which Write then needs to be non-null.
    /// </summary>
    public void SetSuccess(Siemens.BT.DICP.Lan value) {
      this.__isset.success = true;
      this._success = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // Field 0 as Struct is decoded into a new Lan instance. Other types are skipped.
            case 0:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetSuccess(new Siemens.BT.DICP.Lan());
                GetSuccess().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addLanItf_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        // Only a flagged, non-null Lan is written, as field 0 with type Struct.
        if (this.__isset.success && GetSuccess() != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          GetSuccess().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("addLanItf_result(");
      bool __first = true;
      // An unset reply gives "addLanItf_result()".
      if (GetSuccess() != null && __isset.success) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Success: ");
        __sb.Append(GetSuccess()== null ? "<null>" : GetSuccess().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Request for addMSTPPort: the token in field 1 and an Rs485 interface struct in field 2.
  /// </summary>
  [Serializable]
  public sealed class addMSTPPort_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private string _authenticationToken;
    /// <summary>
    /// The Rs485 request field, decoded from field 2 when it arrives as a Struct.
    /// </summary>
    private Siemens.BT.DICP.Rs485 _rs485NwItf;


    /// <summary>
    /// Two independent flags. Either field may be present without the other, and Write sends each
    /// one separately.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool authenticationToken;
      public bool rs485NwItf;
    }

    public string GetAuthenticationToken() {
      return this._authenticationToken;
    }

    public void SetAuthenticationToken(string value) {
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    public Siemens.BT.DICP.Rs485 GetRs485NwItf() {
      return this._rs485NwItf;
    }

    /// <summary>
    /// Keeps the reference and raises the flag that lets Write send field 2.
    /// </summary>
    public void SetRs485NwItf(Siemens.BT.DICP.Rs485 value) {
      this.__isset.rs485NwItf = true;
      this._rs485NwItf = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetAuthenticationToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Field 2 must be a Struct. For example, a String sent under ID 2 is skipped, and
            // rs485NwItf stays unset.
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The new Rs485 is stored before reading, so the flag is set even if decoding of
                // its contents fails.
                SetRs485NwItf(new Siemens.BT.DICP.Rs485());
                GetRs485NwItf().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addMSTPPort_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Fields go out in ID order 1 then 2, though Read accepts them in any order.
        if (GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthenticationToken());
          oprot.WriteFieldEnd();
        }
        // The nested struct is sent only when assigned and non-null. Its own Write handles the
        // inner fields.
        if (GetRs485NwItf() != null && __isset.rs485NwItf) {
          field.Name = "rs485NwItf";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetRs485NwItf().Write(oprot);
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
    /// The token comes first and the interface second. The ", " separator appears only when both
    /// are present.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("addMSTPPort_args(");
      bool __first = true;
      if (GetAuthenticationToken() != null && __isset.authenticationToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authenticationToken: ");
        __sb.Append(GetAuthenticationToken());
      }
      if (GetRs485NwItf() != null && __isset.rs485NwItf) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("rs485NwItf: ");
        __sb.Append(GetRs485NwItf()== null ? "<null>" : GetRs485NwItf().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply for addMSTPPort. An MSTPport struct travels in field 0.
  /// </summary>
  [Serializable]
  public sealed class addMSTPPort_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private Siemens.BT.DICP.MSTPport _success;


    [Serializable]
    public struct Isset {
      public bool success;
    }

    public Siemens.BT.DICP.MSTPport GetSuccess() {
      return _success;
    }

    /// <summary>
    /// Stores the reply and raises its flag, which Write checks along with a non-null value.
    /// </summary>
    public void SetSuccess(Siemens.BT.DICP.MSTPport value) {
      this.__isset.success = true;
      this._success = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // Field 0 as Struct is read into a fresh MSTPport. Anything else under ID 0 is
            // skipped.
            case 0:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetSuccess(new Siemens.BT.DICP.MSTPport());
                GetSuccess().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addMSTPPort_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        // The flag and value must both hold. An MSTPport assigned as null is not sent.
        if (this.__isset.success && GetSuccess() != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          GetSuccess().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("addMSTPPort_result(");
      bool __first = true;
      // Prints "addMSTPPort_result(Success: ...)" when a reply is present.
      if (GetSuccess() != null && __isset.success) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Success: ");
        __sb.Append(GetSuccess()== null ? "<null>" : GetSuccess().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Request for addRs485Itf, carrying only the token as field 1.
  /// </summary>
  [Serializable]
  public sealed class addRs485Itf_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private string _authenticationToken;


    [Serializable]
    public struct Isset {
      public bool authenticationToken;
    }

    public string GetAuthenticationToken() {
      return this._authenticationToken;
    }

    /// <summary>
    /// Marks the token as assigned. A null still stays unsent.
    /// </summary>
    public void SetAuthenticationToken(string value) {
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // A String under ID 1 sets the token. Other types and other IDs are skipped.
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetAuthenticationToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addRs485Itf_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // The token is sent only when flagged and non-null, followed by the Stop marker.
        if (GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthenticationToken());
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
    /// Gives "addRs485Itf_args()" when no token is present.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("addRs485Itf_args(");
      bool __first = true;
      if (GetAuthenticationToken() != null && __isset.authenticationToken) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("authenticationToken: ");
        __sb.Append(GetAuthenticationToken());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  /// <summary>
  /// Reply for addRs485Itf. It carries the same Rs485 type that addMSTPPort_args uses as its field
  /// 2.
  /// </summary>
  [Serializable]
  public sealed class addRs485Itf_result : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private Siemens.BT.DICP.Rs485 _success;


    [Serializable]
    public struct Isset {
      public bool success;
    }

    public Siemens.BT.DICP.Rs485 GetSuccess() {
      return _success;
    }

    /// <summary>
    /// Stores the Rs485 reply and marks it present.
    /// </summary>
    public void SetSuccess(Siemens.BT.DICP.Rs485 value) {
      this.__isset.success = true;
      this._success = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            // A fresh Rs485 is read from field 0 when the type is Struct. Otherwise the field is
            // skipped.
            case 0:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetSuccess(new Siemens.BT.DICP.Rs485());
                GetSuccess().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("addRs485Itf_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();

        // Writes field 0 only for a flagged, non-null reply.
        if (this.__isset.success && GetSuccess() != null) {
          field.Name = "Success";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 0;
          oprot.WriteFieldBegin(field);
          GetSuccess().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("addRs485Itf_result(");
      bool __first = true;
      // An empty result prints "addRs485Itf_result()".
      if (GetSuccess() != null && __isset.success) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("Success: ");
        __sb.Append(GetSuccess()== null ? "<null>" : GetSuccess().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }


  [Serializable]
  public sealed partial class createBackup_args : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// Token for field 1. As in the other requests, it is sent only when set and non-null.
    /// </summary>
    private string _authenticationToken;
    /// <summary>
    /// The path travels as a String in field 2. It is null until SetPath runs or Read meets field 2
    /// with type String.
    /// </summary>
    private string _path;


    /// <summary>
    /// One flag per field. The path and the token are tracked and sent separately.
    /// </summary>
    [Serializable]
    public struct Isset {
      public bool authenticationToken;
      public bool path;
    }

    public string GetAuthenticationToken() {
      return this._authenticationToken;
    }

    public void SetAuthenticationToken(string value) {
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    public string GetPath() {
      return this._path;
    }

    /// <summary>
    /// Raises the path flag. An empty string is non-null, so it would still be written as field 2.
    /// </summary>
    public void SetPath(string value) {
      this.__isset.path = true;
      this._path = value;
    }

    public Isset __isset;
    public void Read (Thrift.Protocol.TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetAuthenticationToken(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Field 2 is read as a String only when its wire type is String. A struct or number
            // under ID 2 is skipped.
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetPath(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("createBackup_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // The token is written first as field 1, then the path as field 2, each under its own
        // flag-and-null test.
        if (GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetAuthenticationToken());
          oprot.WriteFieldEnd();
        }
        // The path is left out when unset or null, and the peer then reads the struct without
        // field 2.
        if (GetPath() != null && __isset.path) {
          field.Name = "path";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetPath());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the struct for the peer's Read loop, whichever fields were sent.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }
  }

}
}
