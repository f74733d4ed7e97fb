/*
 * Defines data records that move over Apache Thrift as structs with numbered fields: access enums,
 * an authentication token with an optional user, file transfer location strings, a location
 * description, a three-part object identifier, and a property description. Each class keeps
 * private fields behind overloaded getter and setter methods and a public Isset struct of flags.
 * The setters raise the flags, and Write and ToString consult them to decide which fields to emit.
 * Read walks the incoming fields by ID until the Stop marker and routes each matching one through
 * the setter, so the flags end up showing which fields arrived. Nested records form a chain that
 * Read and Write follow recursively, each level raising the protocol's recursion depth:
 * PropertyDesc_Info holds Property_Info, which holds AccessInfo and TypeInfo, and
 * AuthenticationResult holds a User.
 */
using System.Text;

namespace Siemens.BT.Type {
  /// <summary>
  /// Holds two optional enum values, read access as field ID 1 and write access as field ID 2, both
  /// carried as i32 on the wire.
  /// </summary>
  [global::System.Serializable]
  internal sealed class AccessInfo : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// Stays at the enum's zero value until a setter or Read assigns it. Only __isset.readAccess
    /// tells a real zero apart from an unset field.
    /// </summary>
    private BAPA_READACCESS_TYPE _readAccess;

    private BAPA_WRITEACCESS_TYPE _writeAccess;

    /// <summary>
    /// A public field, so callers can also raise or lower the flags directly. Inside this class
    /// only the setters, including those called by Read, change them, and only to true.
    /// </summary>
    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool readAccess;
      public bool writeAccess;
    }

    public AccessInfo() {
    }

    public BAPA_READACCESS_TYPE ReadAccess()
    {
      return _readAccess;
    }

    /// <summary>
    /// Raises the flag even when e is the enum's zero value, so an explicitly assigned default is
    /// still serialized by Write.
    /// </summary>
    public void ReadAccess(BAPA_READACCESS_TYPE e)
    {
      __isset.readAccess = true;
      this._readAccess = e;
    }

    public BAPA_WRITEACCESS_TYPE WriteAccess()
    {
      return _writeAccess;
    }

    public void WriteAccess(BAPA_WRITEACCESS_TYPE e)
    {
      __isset.writeAccess = true;
      this._writeAccess = e;
    }

    /// <summary>
    /// Reads fields until the Stop marker. A known ID arriving with the expected type goes through
    /// its setter. A known ID with the wrong type, or an unknown ID, is consumed by Skip and
    /// dropped, and the read does not fail. Fields absent from the input keep whatever value and
    /// flag this instance already had, because nothing is reset first.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      // Paired with DecrementRecursionDepth in the finally block, so the protocol's depth counter
      // stays balanced even when a read throws partway through.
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
          // Dispatch goes by numeric field ID only. The field name is not consulted, so the IDs
          // here must match those used by Write.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                // The cast from int accepts any value, including one with no named member in the
                // enum, so the stored value is not validated.
                ReadAccess((BAPA_READACCESS_TYPE)(iprot.ReadI32()));
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                WriteAccess((BAPA_WRITEACCESS_TYPE)(iprot.ReadI32()));
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Runs for every field, including skipped ones, so each ReadFieldBegin has a matching
          // end call.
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
    /// Emits only the fields whose flag is true, in ID order. A fresh instance with nothing set
    /// writes an empty struct containing just the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AccessInfo");
        oprot.WriteStructBegin(struc);
        // One TField object is reused for every field. Each block overwrites Name, Type and ID
        // before WriteFieldBegin, so none of those may be left out when a field is added.
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.readAccess) {
          field.Name = "readAccess";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)ReadAccess());
          oprot.WriteFieldEnd();
        }
        if (__isset.writeAccess) {
          field.Name = "writeAccess";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)WriteAccess());
          oprot.WriteFieldEnd();
        }
        // The stop marker is what ends the loop in Read on the receiving side. Without it the
        // reader would keep asking for fields past the struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// The __first flag keeps a separator off the first entry. With only write access set, for
    /// example, the result is "AccessInfo(writeAccess: " followed by the enum text and ")".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("AccessInfo(");
      bool __first = true;
      if (__isset.readAccess) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("readAccess: ");
        __sb.Append(ReadAccess());
      }
      if (__isset.writeAccess) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("writeAccess: ");
        __sb.Append(WriteAccess());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
namespace Siemens.BT.Type {
  /// <summary>
  /// Carries a string token as field ID 1, which Read requires, and an optional nested User struct
  /// as field ID 2.
  /// </summary>
  [global::System.Serializable]
  internal sealed class AuthenticationResult : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private string _token;

    /// <summary>
    /// The Isset struct has a flag only for the user. The token has no flag, so the Token setter
    /// records nothing and Write emits the token every time.
    /// </summary>
    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool user;
    }

    public AuthenticationResult() {
    }

    /// <summary>
    /// Chains to the parameterless constructor, then stores the token through its setter.
    /// </summary>
    public AuthenticationResult(string token) : this() {
      Token(token);
    }

    public string Token()
    {
      return _token;
    }

    public void Token(string e) {
      this._token = e;
    }

    private User _user;

    public User CurrentUser()
    {
      return _user;
    }

    /// <summary>
    /// Raises the flag even for null. Write and ToString still skip a null user because they check
    /// for null as well as the flag.
    /// </summary>
    public void CurrentUser(User e)
    {
      __isset.user = true;
      this._user = e;
    }

    /// <summary>
    /// isset_token is local to this call. It records whether field 1 arrived with string type, and
    /// it is the only required-field check in the document.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        bool isset_token = false;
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
                Token(iprot.ReadString());
                isset_token = true;
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // Replaces any existing user with a new instance before reading into it, so a
                // previously attached User object is never filled in place. The nested Read adds
                // one more level to the recursion depth.
                CurrentUser(new User());
                CurrentUser().Read(iprot);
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
        // Checked only after the whole struct has been consumed. A missing token therefore throws
        // INVALID_DATA while leaving any user already read set on this object. The throw sits
        // inside the try block, so the finally still decrements the depth.
        if (!isset_token)
          throw new Thrift.Protocol.TProtocolException(Thrift.Protocol.TProtocolException.INVALID_DATA);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("AuthenticationResult");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // Unlike the optional fields, the token block has no flag or null check around it and is
        // written on every call.
        field.Name = "token";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Token());
        oprot.WriteFieldEnd();
        // Both conditions are needed. A user assigned as null has its flag raised, yet it must not
        // be written as a struct.
        if (CurrentUser() != null && __isset.user) {
          field.Name = "user";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          CurrentUser().Write(oprot);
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
    /// With token "abc" and no user, the builder yields "AuthenticationResult(, Token: abc)",
    /// because the token text is appended with a leading separator.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("AuthenticationResult(");
      __sb.Append(", Token: ");
      __sb.Append(Token());
      if (CurrentUser() != null && __isset.user) {
        __sb.Append(", User: ");
        __sb.Append(CurrentUser()== null ? "<null>" : CurrentUser().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
namespace Siemens.BT.Type {
  /// <summary>
  /// Holds five optional strings as field IDs 1 to 5, in the order name, path, localpath,
  /// description, comment. All of them are read and written the same way.
  /// </summary>
  [global::System.Serializable]
  internal sealed class FileTransferLocation : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private string _name;

    private string _path;

    private string _localpath;

    private string _description;

    private string _comment;

    /// <summary>
    /// Has one flag per string field. Each setter raises its own flag, and Read sets the flags only
    /// for fields that arrived with string type.
    /// </summary>
    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool name;
      public bool path;
      public bool localpath;
      public bool description;
      public bool comment;
    }

    public FileTransferLocation() {
    }

    public string Name()
    {
      return _name;
    }

    /// <summary>
    /// Setting null still raises the flag. Write and ToString then omit the field because of their
    /// null checks.
    /// </summary>
    public void Name(string e)
    {
      __isset.name = true;
      this._name = e;
    }

    public string Path()
    {
      return _path;
    }

    public void Path(string e)
    {
      __isset.path = true;
      this._path = e;
    }

    public string LocalPath()
    {
      return _localpath;
    }

    public void LocalPath(string e)
    {
      __isset.localpath = true;
      this._localpath = e;
    }

    public string Description()
    {
      return _description;
    }

    public void Description(string e)
    {
      __isset.description = true;
      this._description = e;
    }

    public string Comment()
    {
      return _comment;
    }

    public void Comment(string e)
    {
      __isset.comment = true;
      this._comment = e;
    }

    /// <summary>
    /// Each of the five IDs is handled the same way: a string-typed value goes to its setter, and a
    /// value of any other type or an unknown ID is skipped and discarded.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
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
                Name(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                Path(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.String) {
                LocalPath(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.String) {
                Description(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.String) {
                Comment(iprot.ReadString());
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

    /// <summary>
    /// A field is written only when it is both flagged and non-null, and always in ID order 1 to 5,
    /// whatever order the setters were called in.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("FileTransferLocation");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (Name() != null && __isset.name) {
          field.Name = "name";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Name());
          oprot.WriteFieldEnd();
        }
        if (Path() != null && __isset.path) {
          field.Name = "path";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Path());
          oprot.WriteFieldEnd();
        }
        if (LocalPath() != null && __isset.localpath) {
          field.Name = "localpath";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(LocalPath());
          oprot.WriteFieldEnd();
        }
        if (Description() != null && __isset.description) {
          field.Name = "description";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Description());
          oprot.WriteFieldEnd();
        }
        if (Comment() != null && __isset.comment) {
          field.Name = "comment";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(Comment());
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
    /// Uses the same rules as Write for which fields appear. With only name "logs" and comment "x"
    /// set, the result is "FileTransferLocation(name: logs, comment: x)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("FileTransferLocation(");
      bool __first = true;
      if (Name() != null && __isset.name) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("name: ");
        __sb.Append(Name());
      }
      if (Path() != null && __isset.path) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("path: ");
        __sb.Append(Path());
      }
      if (LocalPath() != null && __isset.localpath) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("localpath: ");
        __sb.Append(LocalPath());
      }
      if (Description() != null && __isset.description) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("description: ");
        __sb.Append(Description());
      }
      if (Comment() != null && __isset.comment) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("comment: ");
        __sb.Append(Comment());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
namespace Siemens.BT.Type {
  /// <summary>
  /// Wraps a single optional string, locationDescription, as field ID 1.
  /// </summary>
  [global::System.Serializable]
  internal sealed class Model : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private string _locationDescription;

    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool locationDescription;
    }

    public Model() {
    }

    public string LocationDescription()
    {
      return _locationDescription;
    }

    public void LocationDescription(string e)
    {
      __isset.locationDescription = true;
      this._locationDescription = e;
    }

    /// <summary>
    /// Only ID 1 with string type is kept. Any other field is skipped, so an input containing only
    /// unknown fields leaves this instance unchanged.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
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
                LocationDescription(iprot.ReadString());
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Model");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // A flagged null description is left out, the same rule the other string fields follow.
        if (LocationDescription() != null && __isset.locationDescription) {
          field.Name = "locationDescription";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(LocationDescription());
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
    /// When the description is unset or null, the result is just "Model()".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Model(");
      bool __first = true;
      if (LocationDescription() != null && __isset.locationDescription) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("locationDescription: ");
        __sb.Append(LocationDescription());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
namespace Siemens.BT.Type {
  /// <summary>
  /// Holds three optional i32 fields: device_instance as ID 1, object_type as ID 2 stored as an
  /// Object_Type enum, and object_instance as ID 3.
  /// </summary>
  [global::System.Serializable]
  internal sealed class Object_Id : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// This is a value field with no null state, so its flag alone shows whether 0 is a real value
    /// or simply unset.
    /// </summary>
    private int _device_instance;

    private Object_Type _object_type;

    private int _object_instance;

    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool device_instance;
      public bool object_type;
      public bool object_instance;
    }

    public Object_Id() {
    }

    public int DeviceInstance()
    {
      return _device_instance;
    }

    public void DeviceInstance(int e)
    {
      __isset.device_instance = true;
      this._device_instance = e;
    }

    public Object_Type ObjectType()
    {
      return _object_type;
    }

    public void ObjectType(Object_Type e)
    {
      __isset.object_type = true;
      this._object_type = e;
    }

    public int ObjectInstance()
    {
      return _object_instance;
    }

    public void ObjectInstance(int e)
    {
      __isset.object_instance = true;
      this._object_instance = e;
    }

    /// <summary>
    /// Applies the same skip rules as the other classes. ID 2 is read as a plain i32 and cast to
    /// the enum without any range check.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol iprot)
    {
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
              if (field.Type == Thrift.Protocol.TType.I32) {
                DeviceInstance(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ObjectType((Object_Type)(iprot.ReadI32()));
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32) {
                ObjectInstance(iprot.ReadI32());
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

    /// <summary>
    /// These fields are value types, so only the flags decide what is written. A device_instance
    /// explicitly set to 0 is emitted, while one never set is not.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Object_Id");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.device_instance) {
          field.Name = "device_instance";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(DeviceInstance());
          oprot.WriteFieldEnd();
        }
        if (__isset.object_type) {
          field.Name = "object_type";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)ObjectType());
          oprot.WriteFieldEnd();
        }
        if (__isset.object_instance) {
          field.Name = "object_instance";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ObjectInstance());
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
    /// With device instance 5 and object instance 3 set but no type, the result is
    /// "Object_Id(device_instance: 5, object_instance: 3)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Object_Id(");
      bool __first = true;
      if (__isset.device_instance) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("device_instance: ");
        __sb.Append(DeviceInstance());
      }
      if (__isset.object_type) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("object_type: ");
        // Appending an enum uses its ToString, which gives the member name, or the bare number
        // when the value matches no named member.
        __sb.Append(ObjectType());
      }
      if (__isset.object_instance) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("object_instance: ");
        __sb.Append(ObjectInstance());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
namespace Siemens.BT.Type {
  /// <summary>
  /// Pairs a Property_Type enum as field ID 1 with a nested Property_Info struct as field ID 2.
  /// </summary>
  [global::System.Serializable]
  internal sealed class PropertyDesc_Info : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private Property_Type _propertyType;

    private Property_Info _propertyInfo;

    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool propertyType;
      public bool propertyInfo;
    }

    public PropertyDesc_Info() {
    }

    public Property_Type PropertyType()
    {
      return _propertyType;
    }

    public void PropertyType(Property_Type e)
    {
      __isset.propertyType = true;
      this._propertyType = e;
    }

    /// <summary>
    /// The accessor is named PropertyDetails, but on the wire this is field ID 2 named
    /// "propertyInfo". Read matches on the ID alone.
    /// </summary>
    public Property_Info PropertyDetails()
    {
      return _propertyInfo;
    }

    /// <summary>
    /// Stores the reference it is given, not a copy, so later changes to that Property_Info object
    /// show through this one.
    /// </summary>
    public void PropertyDetails(Property_Info e)
    {
      __isset.propertyInfo = true;
      this._propertyInfo = e;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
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
              if (field.Type == Thrift.Protocol.TType.I32) {
                PropertyType((Property_Type)(iprot.ReadI32()));
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // A new Property_Info is attached first and then filled by its own Read. If that
                // nested read throws, the partly filled instance stays attached here.
                PropertyDetails(new Property_Info());
                PropertyDetails().Read(iprot);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("PropertyDesc_Info");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.propertyType) {
          field.Name = "propertyType";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)PropertyType());
          oprot.WriteFieldEnd();
        }
        // The nested struct is written through its own Write, which raises the recursion depth
        // again. Its output sits between WriteFieldBegin and WriteFieldEnd of field 2.
        if (PropertyDetails() != null && __isset.propertyInfo) {
          field.Name = "propertyInfo";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          PropertyDetails().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("PropertyDesc_Info(");
      bool __first = true;
      if (__isset.propertyType) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propertyType: ");
        __sb.Append(PropertyType());
      }
      if (PropertyDetails() != null && __isset.propertyInfo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propertyInfo: ");
        // The nested record prints through its own ToString. For example, "propertyInfo:
        // Property_Info(data_type: ...)" appears when the data type is the only field set inside
        // it.
        __sb.Append(PropertyDetails()== null ? "<null>" : PropertyDetails().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
namespace Siemens.BT.Type {
  /// <summary>
  /// Holds a BA_DATA_TYPE enum as field ID 1, an AccessInfo struct as field ID 2, and a TypeInfo
  /// struct as field ID 3. Reading a PropertyDesc_Info that contains all three therefore nests
  /// three levels of struct depth.
  /// </summary>
  [global::System.Serializable]
  internal sealed class Property_Info : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private BA_DATA_TYPE _data_type;

    private AccessInfo _accessInfo;

    private TypeInfo _typeInfo;

    public Isset __isset;
    [global::System.Serializable]
    public struct Isset {
      public bool data_type;
      public bool accessInfo;
      public bool typeInfo;
    }

    public Property_Info() {
    }

    public BA_DATA_TYPE DataType()
    {
      return _data_type;
    }

    public void DataType(BA_DATA_TYPE e)
    {
      __isset.data_type = true;
      this._data_type = e;
    }

    /// <summary>
    /// Returns the held AccessInfo instance itself, so setting access values on the result changes
    /// what this record serializes.
    /// </summary>
    public AccessInfo Access()
    {
      return _accessInfo;
    }

    public void Access(AccessInfo e)
    {
      __isset.accessInfo = true;
      this._accessInfo = e;
    }

    public TypeInfo TypeDetails()
    {
      return _typeInfo;
    }

    public void TypeDetails(TypeInfo e)
    {
      __isset.typeInfo = true;
      this._typeInfo = e;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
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
              if (field.Type == Thrift.Protocol.TType.I32) {
                DataType((BA_DATA_TYPE)(iprot.ReadI32()));
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // Creates a new AccessInfo for each field 2 that arrives, so if the ID appears
                // twice in one struct, the later one replaces the earlier one.
                Access(new AccessInfo());
                Access().Read(iprot);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The nested struct is consumed entirely by TypeInfo's own Read, and this loop
                // then continues with the next field.
                TypeDetails(new TypeInfo());
                TypeDetails().Read(iprot);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Property_Info");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.data_type) {
          field.Name = "data_type";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)DataType());
          oprot.WriteFieldEnd();
        }
        // Nested structs are written only when attached and flagged. Access(null) raises the flag
        // but writes nothing.
        if (Access() != null && __isset.accessInfo) {
          field.Name = "accessInfo";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          Access().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (TypeDetails() != null && __isset.typeInfo) {
          field.Name = "typeInfo";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          TypeDetails().Write(oprot);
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
    /// Nested records appear inside their own parentheses. For example, with the data type and an
    /// AccessInfo holding only read access set, the result is "Property_Info(data_type: ...,
    /// accessInfo: AccessInfo(readAccess: ...))".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("Property_Info(");
      bool __first = true;
      if (__isset.data_type) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("data_type: ");
        __sb.Append(DataType());
      }
      if (Access() != null && __isset.accessInfo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("accessInfo: ");
        __sb.Append(Access()== null ? "<null>" : Access().ToString());
      }
      if (TypeDetails() != null && __isset.typeInfo) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("typeInfo: ");
        __sb.Append(TypeDetails()== null ? "<null>" : TypeDetails().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
