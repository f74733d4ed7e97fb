/*
 * Declares a remote service that reads and writes properties of objects addressed by Object_Id,
 * together with the Thrift plumbing that carries its calls. The parts are the IBaService contract,
 * a BaClient holding an input and an output protocol, a BaProcessor that dispatches incoming
 * messages, and one pair of argument and result structs per operation. On the serving side,
 * BaProcessor.Process reads a message header, looks its name up in ProcessMap, and hands the
 * sequence id and both protocols to the matching handler; unknown names get an UnknownMethod
 * exception reply instead. Each struct records which members were assigned in its Isset flags.
 * Those flags, together with null checks on reference members, decide which fields Write puts on
 * the wire and which members ToString shows.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using Siemens.BT.Type;
using Siemens.BT.Error;
namespace Siemens.BT.BA
{
  internal sealed partial class BaService {

    /// <summary>
    /// Contract that BaProcessor serves through its stored implementation. Every method except
    /// GetLocalObjectId, GetInterfaceVersion, GetLocalDeviceInst and GetRemoteDeviceList takes an
    /// authToken string first, and property calls address a value by an Object_Id plus a
    /// Property_Type.
    /// </summary>
    public interface IBaService {
      /// <summary>
      /// Takes a sessionId instead of an authToken. getLocalObjectId_args carries the same two
      /// values as fields 1 and 2, with the Object_Type travelling as a 32-bit integer.
      /// </summary>
      Object_Id GetLocalObjectId(string sessionId, Object_Type objType);
      /// <summary>
      /// The string-typed write. writeProperty_args and writeProperty_result have the same shape:
      /// four inputs, and a reply that is either a string or a BaException.
      /// </summary>
      string WriteProperty(string authToken, Object_Id objectId, Property_Type propertyType, string value);
      /// <summary>
      /// Real-valued write. Its argument struct sends value as a double in field 4, and its result
      /// struct returns either a double or a BaException.
      /// </summary>
      double WritePropertyReal(string authToken, Object_Id objectId, Property_Type propertyType, double value);
      /// <summary>
      /// Integer write. Its argument struct sends value as an I32 in field 4, and its result struct
      /// returns either an int or a BaException.
      /// </summary>
      int WritePropertyInt(string authToken, Object_Id objectId, Property_Type propertyType, int value);
      /// <summary>
      /// Returns a bool. releasePresentValue_args carries the Write_Priority as a 32-bit integer in
      /// field 3.
      /// </summary>
      bool ReleasePresentValue(string authToken, Object_Id objectId, Write_Priority writePriority);
      string ReadProperty(string authToken, Object_Id objectId, Property_Type propertyType);
      string WritePropertyString(string authToken, Object_Id objectId, Property_Type propertyType, string value);
      /// <summary>
      /// The parameter types and order match getIOProperties_args: a string, an Object_Id and an
      /// int as fields 1 to 3. getIOProperties_result likewise carries a list of Property_Type.
      /// </summary>
      List<Property_Type> ReadPropertyTypes(string authToken, Object_Id objectId, int extensionType);
      string ReadPropertyString(string authToken, Object_Id objectId, Property_Type propertyType);
      /// <summary>
      /// Takes no arguments. getInterfaceVersion_args accordingly has no members, writes an empty
      /// struct and skips every field it reads.
      /// </summary>
      string GetInterfaceVersion();
      Object_Id GetLocalDeviceInst();
      /// <summary>
      /// Returns PropertyDesc_Info values. getPropertiesWithDescription_result serializes each of
      /// them with its own Read and Write inside a list of structs.
      /// </summary>
      List<PropertyDesc_Info> GetPropertiesWithDescription(string authToken, Object_Id object_id);
      /// <summary>
      /// Keys are Property_Type values sent as 32-bit integers. getPropertiesWithText_result.Read
      /// keeps only the last text when a key repeats on the wire.
      /// </summary>
      Dictionary<Property_Type, string> GetPropertiesWithText(string authToken, Object_Id object_id);
      List<Property_Type> GetProperties(string authToken, Object_Id object_id);
      Property_Info GetPropertyDescription(string authToken, Object_Id object_id, Property_Type property_type);
      /// <summary>
      /// Keys are plain ints, so unlike GetPropertiesWithText no enum cast is applied to them on
      /// either side.
      /// </summary>
      Dictionary<int, string> GetPropertyEnum(string authToken, Object_Id object_id, Property_Type property_type);
      string GetPropertyUnit(string authToken, Object_Id object_id, Property_Type property_type);
      List<Object_Id> GetRemoteDeviceList();
      List<Object_Id> ReadObjectList(string authToken, Object_Id object_id, Property_Type property_type);
      /// <summary>
      /// The array variants add an int array_index as field 4 of their argument struct. No struct
      /// here checks its range, so any 32-bit value, negative included, passes through unchanged.
      /// </summary>
      int ReadPropertyIntArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index);
      int ReadPropertyInt(string authToken, Object_Id object_id, Property_Type property_type);
      double ReadPropertyRealArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index);
      double ReadPropertyReal(string authToken, Object_Id object_id, Property_Type property_type);
      string ReadPropertyStringArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index);
      /// <summary>
      /// Returns a whole list of strings, whereas ReadPropertyStringArray returns one string chosen
      /// by array_index.
      /// </summary>
      List<string> ReadPropertyStringList(string authToken, Object_Id object_id, Property_Type property_type);
    }

    public sealed partial class BaClient : IDisposable, BaService.IBaService {
      /// <summary>
      /// Protocol that replies are read from. With the single-protocol constructor it is the same
      /// object as OutputProtocol.
      /// </summary>
      protected TProtocol InputProtocol;
      /// <summary>
      /// Protocol that requests are written to. It is assigned once in the constructor and not
      /// replaced by any shown member.
      /// </summary>
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence number field for outgoing calls. It starts at the int default of 0.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Dispose state of the client. It starts false.
      /// </summary>
      private bool _IsDisposed;

      /// <summary>
      /// Uses one protocol for both directions by passing prot twice to the two-protocol
      /// constructor. This suits a transport that carries requests and replies over the same
      /// connection.
      /// </summary>
      public BaClient(TProtocol prot) : this(prot, prot) {
      }

      /// <summary>
      /// Stores both protocols as given. No null check is made here.
      /// </summary>
      public BaClient(TProtocol iprot, TProtocol oprot) {
        this.InputProtocol = iprot;
        this.OutputProtocol = oprot;
      }

      #region " IDisposable Support "
      /// <summary>
      /// Public IDisposable entry point. It forwards to the Dispose(bool) overload with true, which
      /// is the explicit-call path of the standard dispose pattern.
      /// </summary>
      public void Dispose() {
        Dispose(true);
      }

      #endregion
    }

    public sealed partial class BaProcessor : TProcessor {
      /// <summary>
      /// Implementation that the handler functions serve. It is stored as given, without a null
      /// check.
      /// </summary>
      private IBaService iface;
      /// <summary>
      /// Dispatch table from wire method name to handler. The keys come from StringTable.bnp
      /// lookups, so they are only known at run time. Filling it through the indexer means a
      /// repeated key would silently replace the earlier handler instead of throwing.
      /// </summary>
      protected Dictionary<string, ProcessFunction> ProcessMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Fills ProcessMap once with 25 handlers. After construction the table is only read, by
      /// Process, so lookups need no locking as long as nothing else mutates ProcessMap.
      /// </summary>
      public BaProcessor(IBaService iface) {
        this.iface = iface;
        // Each line binds one name string to one handler method. Adding an operation means adding
        // a line here as well as the handler; a name that is not registered falls into the
        // unknown-method reply in Process.
        ProcessMap[StringTable.bnp(1032880781)] = new ProcessFunction(getIOProperties_Process);
        ProcessMap[StringTable.bnp(1032883576)] = new ProcessFunction(getInterfaceVersion_Process);
        ProcessMap[StringTable.bnp(1032883489)] = new ProcessFunction(getLocalDeviceInst_Process);
        ProcessMap[StringTable.bnp(1032883686)] = new ProcessFunction(getLocalObjectId_Process);
        ProcessMap[StringTable.bnp(1032883631)] = new ProcessFunction(getPropertiesWithDescription_Process);
        ProcessMap[StringTable.bnp(1032883202)] = new ProcessFunction(getPropertiesWithText_Process);
        ProcessMap[StringTable.bnp(1032883443)] = new ProcessFunction(getProperties_Process);
        ProcessMap[StringTable.bnp(1032883384)] = new ProcessFunction(getPropertyDescription_Process);
        ProcessMap[StringTable.bnp(1032884071)] = new ProcessFunction(getPropertyEnum_Process);
        ProcessMap[StringTable.bnp(1032884010)] = new ProcessFunction(getPropertyUnit_Process);
        ProcessMap[StringTable.bnp(1032884119)] = new ProcessFunction(getRemoteDeviceList_Process);
        ProcessMap[StringTable.bnp(1032883778)] = new ProcessFunction(readObjectList_Process);
        ProcessMap[StringTable.bnp(1032883721)] = new ProcessFunction(readPropertyIntArray_Process);
        ProcessMap[StringTable.bnp(1032883918)] = new ProcessFunction(readPropertyInt_Process);
        ProcessMap[StringTable.bnp(1032883855)] = new ProcessFunction(readPropertyRealArray_Process);
        ProcessMap[StringTable.bnp(1032882554)] = new ProcessFunction(readPropertyReal_Process);
        ProcessMap[StringTable.bnp(1032882487)] = new ProcessFunction(readPropertyStringArray_Process);
        ProcessMap[StringTable.bnp(1032882678)] = new ProcessFunction(readPropertyStringList_Process);
        ProcessMap[StringTable.bnp(1032882599)] = new ProcessFunction(readPropertyString_Process);
        ProcessMap[StringTable.bnp(1032882278)] = new ProcessFunction(readProperty_Process);
        ProcessMap[StringTable.bnp(1032882217)] = new ProcessFunction(releasePresentValue_Process);
        ProcessMap[StringTable.bnp(1032882412)] = new ProcessFunction(writePropertyInt_Process);
        ProcessMap[StringTable.bnp(1032883017)] = new ProcessFunction(writePropertyReal_Process);
        ProcessMap[StringTable.bnp(1032883000)] = new ProcessFunction(writePropertyString_Process);
        ProcessMap[StringTable.bnp(1032883195)] = new ProcessFunction(writeProperty_Process);
      }

      /// <summary>
      /// Handles one incoming message per call and tells the caller whether to keep serving. It
      /// returns true when the message was dispatched or rejected as unknown, and false only when
      /// an IOException escapes. Any other exception propagates to the caller.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot) {
        try {
          // The header has to be read first: its Name selects the handler, and its SeqID is echoed
          // back so the caller can match the reply to its request.
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue sets fn to null when the name is absent, and the null test below turns
          // that into the unknown-method path.
          ProcessMap.TryGetValue(msg.Name, out fn);
          if (fn == null) {
            // The arguments of an unknown call are consumed as one struct, leaving the input
            // positioned after this message. Without this skip, the argument bytes would be
            // misread as the next message header.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // The exception text is the message name placed between two StringTable strings. Its
            // UnknownMethod type is what lets a Thrift caller tell this case apart from an error
            // raised inside a handler.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.bnp(1032883110) + msg.Name + StringTable.bnp(1032882755));
            // The reply reuses the incoming name and SeqID with the Exception message type, so the
            // caller can pair it with the request it sent.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // The flush pushes the reply out of any buffering transport. Without it, the caller
            // could keep waiting for bytes that were never sent.
            oprot.Transport.Flush();
            // An unknown name is not a connection failure, so true lets the serving loop continue
            // with the next message.
            return true;
          }
          // From here the handler reads the rest of the message and writes any reply. The sequence
          // id is passed along so the handler can echo it.
          fn(msg.SeqID, iprot, oprot);
        } catch (IOException) {
          return false;
        }
        return true;
      }

      /// <summary>
      /// Signature shared by every handler in ProcessMap: the sequence id from the message header
      /// plus both protocols.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);
    }

    /// <summary>
    /// Argument struct for the getIOProperties message: an authToken string (field 1), an Object_Id
    /// (field 2) and an int extensionType (field 3). Each setter also raises the matching Isset
    /// flag, so a flag means the member was assigned, not that its value is meaningful.
    /// </summary>
    [Serializable]
    public sealed class getIOProperties_args : TBase, TAbstractBase {
      /// <summary>
      /// Null until assigned. Write leaves it out while it is null, even if its flag is set.
      /// </summary>
      private string _authToken;
      /// <summary>
      /// Nested struct. Read creates a fresh instance each time field 2 arrives as a struct, so an
      /// earlier object is replaced rather than overwritten in place.
      /// </summary>
      private Object_Id _object_id;
      /// <summary>
      /// Because this is a value type it reads as 0 before assignment. Only __isset.extensionType
      /// tells an explicit 0 apart from an unset member.
      /// </summary>
      private int _extensionType;
      /// <summary>
      /// Presence flags shared by the setters, Read, Write and ToString. It is a public field, so
      /// callers can also clear or set flags directly without touching the stored values.
      /// </summary>
      public Isset __isset;
      public getIOProperties_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      /// <summary>
      /// Every setter in these structs works in this order: raise the flag, then store. Passing
      /// null still raises the flag, and Write then suppresses the field because of the null test.
      /// </summary>
      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public int GetExtensionType() {
        return _extensionType;
      }

      public void SetExtensionType(int value) {
        __isset.extensionType = true;
        _extensionType = value;
      }

      /// <summary>
      /// Reads fields in whatever order they arrive until the Stop marker, choosing by field ID.
      /// Unknown IDs, and known IDs with an unexpected wire type, are skipped, so those members
      /// stay unset and the read does not fail.
      /// </summary>
      public void Read(TProtocol iprot) {
        // Depth is raised before any nested read and lowered in the finally block. This keeps the
        // protocol's count balanced even when a nested read throws partway.
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          // The loop ends only through the Stop check below or through an exception thrown by the
          // protocol.
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                // The wire type is checked before reading. Field 1 is taken only as a string; a
                // field 1 of any other type is skipped and authToken keeps its previous state.
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  // The new Object_Id is created and flagged before its own Read fills it. A
                  // nested read that throws therefore still leaves object_id flagged, holding a
                  // partly filled value.
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                // Field 3 must be I32. For example, a field 3 sent as a string is skipped and
                // extensionType stays 0 and unflagged.
                if (field.Type == TType.I32) {
                  SetExtensionType(iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Field IDs not known here are skipped by type. A peer can therefore send extra
              // fields without breaking this reader.
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          // The struct end is read only after Stop, so every field, skipped ones included, has
          // been consumed before the caller continues.
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits only assigned fields: reference members need their flag and a non-null value, while
      /// extensionType needs only its flag. The wire order is fields 1, 2 and 3, then the Stop
      /// marker.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          // The struct name comes from a StringTable string. The field IDs and types below, not
          // the names, are what Read matches on.
          TStruct struc = new TStruct(StringTable.bnp(1032882763));
          oprot.WriteStructBegin(struc);
          // One TField instance is reused for every field. Each branch overwrites Name, Type and
          // ID before WriteFieldBegin, so a new branch that left one of them out would carry over
          // the previous field's value.
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // No null test is needed because an int cannot be null. An explicitly set 0 is written;
          // an unset 0 is not.
          if (__isset.extensionType) {
            field.Name = StringTable.bnp(1032882694);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetExtensionType());
            oprot.WriteFieldEnd();
          }
          // The Stop marker is what ends Read's loop on the other side. Leaving it out would make
          // the reader run on into the next bytes.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Builds a one-line description. It starts from a StringTable prefix, adds each present
      /// member after the text for that member, puts the separator string between members after the
      /// first, and closes with ')'. Example: with only extensionType set to 7, the output is the
      /// prefix, the extensionType text, 7 and ')', with no separator.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032882746));
        // Marks that no member has been printed yet. The first member printed clears it, so every
        // later member gets a separator in front.
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.extensionType) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882919));
          sb.Append(GetExtensionType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One bool per member. Isset is a value type, so assigning __isset to another variable
      /// copies the flags rather than sharing them.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool extensionType;
      }
    }

    /// <summary>
    /// Reply struct for getIOProperties: a single list of Property_Type in field 0, the ID used
    /// here for a normal return. It declares no exception field.
    /// </summary>
    [Serializable]
    public sealed class getIOProperties_result : TBase, TAbstractBase {
      /// <summary>
      /// Null until set. Read installs a new list rather than appending to an existing one.
      /// </summary>
      private List<Property_Type> _success;
      public Isset __isset;
      public getIOProperties_result() {
      }

      public List<Property_Type> GetSuccess() {
        return _success;
      }

      public void SetSuccess(List<Property_Type> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Only field 0 is taken; any other ID is skipped. A peer that adds other fields to this
      /// reply will have them dropped here.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                // The list is created and flagged before its elements are read. An empty wire list
                // (count 0) therefore still gives a flagged, empty, non-null success, which Write
                // sends back as an empty list rather than as nothing.
                SetSuccess(new List<Property_Type>());
                // The list header supplies the element count, and the loop reads exactly that many
                // integers. The count is trusted as sent.
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // Each element arrives as a 32-bit integer and is cast to Property_Type without
                  // a range check. A number with no named enum member is kept as that number.
                  Property_Type elem = (Property_Type)iprot.ReadI32();
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 only when success is both flagged and non-null. Otherwise the struct holds
      /// just the Stop marker, which the reader sees as an unset result.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032882845));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The list header declares I32 elements and the current Count, so the loop must write
            // exactly Count integers for the reader to stay in step. Example: three properties
            // give a header count of 3 followed by three WriteI32 calls.
            oprot.WriteListBegin(new TList(TType.I32, GetSuccess().Count));
            foreach (Property_Type elem in GetSuccess()) {
              oprot.WriteI32((int)elem);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints success only when it is both flagged and non-null, mirroring the condition Write
      /// uses.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032882856));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          // Appending a List calls its ToString, which gives the collection's type name rather
          // than its elements.
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Argument struct for getInterfaceVersion. The call has no parameters, so there are no members
    /// and no Isset flags.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase, TAbstractBase {
      public getInterfaceVersion_args() {
      }

      /// <summary>
      /// Every incoming field is skipped until Stop. The loop still runs so that unexpected fields
      /// from a peer are consumed cleanly.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // Skip uses the field's wire type to step over its whole value, nested structs and
            // collections included.
            TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes an empty struct: the struct header followed immediately by the Stop marker.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885622));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Produces only the StringTable prefix followed by ')', since there are no members to list.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885525));
        sb.Append(')');
        return sb.ToString();
      }
    }

    /// <summary>
    /// Reply for getInterfaceVersion: a single string in field 0.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase, TAbstractBase {
      private string _success;
      public Isset __isset;
      public getInterfaceVersion_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Field 0 is accepted only as a string. A field 0 of another type is skipped, leaving
      /// success null and unflagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.String) {
                // SetSuccess raises the flag even if the protocol hands back an empty string, so
                // an empty version string counts as set.
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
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
          TStruct struc = new TStruct(StringTable.bnp(1032885557));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A flagged but null success writes nothing. On the reading side that reply looks the
          // same as one that never set a value.
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Shows the success text only when it is non-null and flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885718));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Empty argument struct for getLocalDeviceInst. Like the other parameterless calls, it reads
    /// by skipping everything and writes only the struct header and Stop.
    /// </summary>
    [Serializable]
    public sealed class getLocalDeviceInst_args : TBase, TAbstractBase {
      public getLocalDeviceInst_args() {
      }

      /// <summary>
      /// Skips whatever fields arrive; with no members, nothing can be set here.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Output depends on nothing but the StringTable struct name, so every instance writes the
      /// same bytes.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885752));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// With no members, ToString is the prefix and ')'.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885654));
        sb.Append(')');
        return sb.ToString();
      }
    }

    /// <summary>
    /// Reply for getLocalDeviceInst: one Object_Id carried as a nested struct in field 0.
    /// </summary>
    [Serializable]
    public sealed class getLocalDeviceInst_result : TBase, TAbstractBase {
      private Object_Id _success;
      public Isset __isset;
      public getLocalDeviceInst_result() {
      }

      public Object_Id GetSuccess() {
        return _success;
      }

      public void SetSuccess(Object_Id value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// A struct-typed field 0 is the only field accepted; anything else is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Struct) {
                // SetSuccess flags the new Object_Id before its fields are read. The Read call
                // below fills that same object in place.
                SetSuccess(new Object_Id());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Object_Id.Write encodes the nested value between this struct's field begin and field end
      /// calls. The field appears only when success is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885685));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Struct;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            GetSuccess().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Shows the Object_Id through its own ToString when one is present and flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885333));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getLocalObjectId: a sessionId string (field 1) and an Object_Type (field 2).
    /// It is the only argument struct here that carries a session id instead of an authToken.
    /// </summary>
    [Serializable]
    public sealed class getLocalObjectId_args : TBase, TAbstractBase {
      /// <summary>
      /// Null until set. Both Write and ToString require it to be non-null in addition to being
      /// flagged.
      /// </summary>
      private string _sessionId;
      /// <summary>
      /// An enum member that holds the underlying value 0 until assigned. Only the flag tells
      /// whether that 0 came from a caller or the wire.
      /// </summary>
      private Object_Type _objType;
      public Isset __isset;
      public getLocalObjectId_args() {
      }

      public string GetSessionId() {
        return _sessionId;
      }

      public void SetSessionId(string value) {
        __isset.sessionId = true;
        _sessionId = value;
      }

      public Object_Type GetObjType() {
        return _objType;
      }

      public void SetObjType(Object_Type value) {
        __isset.objType = true;
        _objType = value;
      }

      /// <summary>
      /// Same reading pattern as the other argument structs, restricted to IDs 1 and 2.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // Only IDs 1 and 2 are known here; everything else falls to the default case and is
            // skipped.
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetSessionId(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.I32) {
                  // The 32-bit value is cast straight to Object_Type. An undefined number is
                  // stored as it is rather than rejected.
                  SetObjType((Object_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes sessionId first and objType second, but Read accepts them in either order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885366));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // sessionId is written only when it is non-null and flagged; objType needs only its
          // flag.
          if (GetSessionId() != null && __isset.sessionId) {
            field.Name = StringTable.bnp(1032885266);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSessionId());
            oprot.WriteFieldEnd();
          }
          if (__isset.objType) {
            field.Name = StringTable.bnp(1032885250);
            field.Type = TType.I32;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            // The enum is written as its underlying int, matching the I32 that Read casts back.
            oprot.WriteI32((int)GetObjType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Enum members print through the enum's ToString, which gives the member name, or the bare
      /// number for a value that has no name.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885296));
        bool first = true;
        if (GetSessionId() != null && __isset.sessionId) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885293));
          sb.Append(GetSessionId());
        }
        if (__isset.objType) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885471));
          sb.Append(GetObjType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool sessionId;
        public bool objType;
      }
    }

    /// <summary>
    /// Reply for getLocalObjectId: an Object_Id in field 0, read and written the same way as
    /// getLocalDeviceInst_result.
    /// </summary>
    [Serializable]
    public sealed class getLocalObjectId_result : TBase, TAbstractBase {
      private Object_Id _success;
      public Isset __isset;
      public getLocalObjectId_result() {
      }

      public Object_Id GetSuccess() {
        return _success;
      }

      public void SetSuccess(Object_Id value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// A success field of the wrong type is skipped, so success stays null and unflagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Struct) {
                SetSuccess(new Object_Id());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// When success was never set, only the struct header and the Stop marker are written.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885455));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Struct;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            GetSuccess().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the nested Object_Id only when it is present and flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885485));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getPropertiesWithDescription: an authToken (field 1) and an Object_Id (field
    /// 2), with no property type.
    /// </summary>
    [Serializable]
    public sealed class getPropertiesWithDescription_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      public Isset __isset;
      public getPropertiesWithDescription_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      /// <summary>
      /// Field 1 must be a string and field 2 a struct; anything else, including unknown IDs, is
      /// skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// With neither member set, this writes an empty struct. Read accepts that and leaves both
      /// members unset.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885388));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// The text placed before each member is a StringTable string shared with the other argument
      /// structs, so they all print authToken and the object id the same way.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886100));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
      }
    }

    /// <summary>
    /// Reply for getPropertiesWithDescription: a list of PropertyDesc_Info structs in field 0.
    /// </summary>
    [Serializable]
    public sealed class getPropertiesWithDescription_result : TBase, TAbstractBase {
      private List<PropertyDesc_Info> _success;
      public Isset __isset;
      public getPropertiesWithDescription_result() {
      }

      public List<PropertyDesc_Info> GetSuccess() {
        return _success;
      }

      public void SetSuccess(List<PropertyDesc_Info> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// A fresh list is built for each list-typed field 0. A second such field in the same struct
      /// would replace the first list.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                // Flagged as soon as it is created, so a zero-length list still counts as a
                // present, empty result.
                SetSuccess(new List<PropertyDesc_Info>());
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // Each element is a new PropertyDesc_Info, filled by its own Read and then
                  // added. If an element's read fails, the elements already read stay in the list.
                  PropertyDesc_Info elem = new PropertyDesc_Info();
                  elem.Read(iprot);
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Field 0 is emitted only when success is flagged and non-null. Otherwise the reply is an
      /// empty struct.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886141));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The list header declares Struct elements and the current Count. Only the list itself
            // is null-checked, so each element must be non-null because its Write is called
            // directly.
            oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
            foreach (PropertyDesc_Info elem in GetSuccess()) {
              elem.Write(oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists success only when it is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886023));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          // Appends the list's ToString, which is the type name, not the descriptions.
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getPropertiesWithText, with the same layout as
    /// getPropertiesWithDescription_args: authToken as field 1 and Object_Id as field 2.
    /// </summary>
    [Serializable]
    public sealed class getPropertiesWithText_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      public Isset __isset;
      public getPropertiesWithText_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      /// <summary>
      /// Reads authToken and object_id by ID; a mismatched type on either leaves that member unset.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Field 1 is written before field 2, though Read does not depend on that order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886226));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints authToken and object id only when each is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886259));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
      }
    }

    /// <summary>
    /// Reply for getPropertiesWithText: a map from Property_Type to text in field 0.
    /// </summary>
    [Serializable]
    public sealed class getPropertiesWithText_result : TBase, TAbstractBase {
      /// <summary>
      /// Keys are Property_Type values. On the wire they travel as 32-bit integers and the values
      /// as strings.
      /// </summary>
      private Dictionary<Property_Type, string> _success;
      public Isset __isset;
      public getPropertiesWithText_result() {
      }

      public Dictionary<Property_Type, string> GetSuccess() {
        return _success;
      }

      public void SetSuccess(Dictionary<Property_Type, string> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Only a map-typed field 0 is taken; other fields are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Map) {
                // A new dictionary is created and flagged before the map header is read. A map
                // with zero entries therefore still yields a flagged, empty dictionary.
                SetSuccess(new Dictionary<Property_Type, string>());
                // The map header supplies the entry count, and the loop reads exactly that many
                // key/value pairs.
                TMap map = iprot.ReadMapBegin();
                for (int i = 0; i < map.Count; i++) {
                  // For each entry the key is read before the value, matching the key-then-value
                  // order Write uses. Swapping the order on either side would throw the stream out
                  // of step.
                  Property_Type key = (Property_Type)iprot.ReadI32();
                  string val = iprot.ReadString();
                  // Uses indexer assignment, not Add, so a key that arrives twice keeps the later
                  // text without throwing. Example: entries (5, "a") then (5, "b") leave one
                  // entry, 5 -> "b", although the header announced 2.
                  GetSuccess()[key] = val;
                }
                iprot.ReadMapEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Field 0 is written only when the dictionary is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886165));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Map;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The header gives I32 keys, string values and the dictionary's Count. The loop below
            // must write exactly that many pairs.
            oprot.WriteMapBegin(new TMap(TType.I32, TType.String, GetSuccess().Count));
            // Entries go out in the dictionary's enumeration order, and the reader rebuilds them
            // by key. Values are passed to WriteString as stored, without a null check.
            foreach (Property_Type key in GetSuccess().Keys) {
              oprot.WriteI32((int)key);
              oprot.WriteString(GetSuccess()[key]);
            }
            oprot.WriteMapEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists success only when it is flagged and non-null.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886200));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          // Prints the dictionary's type name, not its entries.
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getProperties: the same authToken (field 1) and Object_Id (field 2) pair as
    /// the two argument structs before it.
    /// </summary>
    [Serializable]
    public sealed class getProperties_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      public Isset __isset;
      public getProperties_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      /// <summary>
      /// A field whose ID matches but whose type does not is skipped. For example, an Object_Id
      /// sent as a string leaves object_id null and unflagged.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes authToken and object_id in ID order, each only when flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885852));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// ToString follows the same presence rules as Write.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885877));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
      }
    }

    /// <summary>
    /// Reply for getProperties: a list of Property_Type in field 0, with the same encoding as
    /// getIOProperties_result.
    /// </summary>
    [Serializable]
    public sealed class getProperties_result : TBase, TAbstractBase {
      private List<Property_Type> _success;
      public Isset __isset;
      public getProperties_result() {
      }

      public List<Property_Type> GetSuccess() {
        return _success;
      }

      public void SetSuccess(List<Property_Type> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Only a list-typed field 0 is kept.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                // Success is replaced by a new list on every list-typed field 0, so earlier
                // contents never carry over.
                SetSuccess(new List<Property_Type>());
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // The enum value is not validated; any 32-bit integer becomes a Property_Type.
                  Property_Type elem = (Property_Type)iprot.ReadI32();
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 only when the list is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885871));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // Writes the element count first, then each enum as its int value. For example, a
            // two-element list gives count 2 followed by two integers.
            oprot.WriteListBegin(new TList(TType.I32, GetSuccess().Count));
            foreach (Property_Type elem in GetSuccess()) {
              oprot.WriteI32((int)elem);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the list's type name when success is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885770));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getPropertyDescription: authToken (field 1), Object_Id (field 2) and
    /// Property_Type (field 3). Most of the single-property argument structs that follow use this
    /// same three-field layout.
    /// </summary>
    [Serializable]
    public sealed class getPropertyDescription_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      /// <summary>
      /// Value-type enum that reads as 0 until assigned, so Write relies on __isset.property_type
      /// rather than on the value.
      /// </summary>
      private Property_Type _property_type;
      public Isset __isset;
      public getPropertyDescription_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Handles IDs 1 to 3, each under its own type check.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  // The cast to Property_Type is applied to the raw integer, so the member can
                  // hold numbers that have no enum name.
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to three fields in ID order, followed by Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885798));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // The property type is written whenever it is flagged, including the 0 value.
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            // Sent as the enum's underlying int, which is what Read casts back.
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints up to three members, separated after the first.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886012));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          // Printed by the enum's name when it has one, otherwise as its number.
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for getPropertyDescription: a Property_Info struct in field 0.
    /// </summary>
    [Serializable]
    public sealed class getPropertyDescription_result : TBase, TAbstractBase {
      private Property_Info _success;
      public Isset __isset;
      public getPropertyDescription_result() {
      }

      public Property_Info GetSuccess() {
        return _success;
      }

      public void SetSuccess(Property_Info value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Only a struct-typed field 0 is taken.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Struct) {
                // SetSuccess runs before Property_Info.Read, so success is already flagged if the
                // nested read then throws.
                SetSuccess(new Property_Info());
                GetSuccess().Read(iprot);
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Property_Info writes its own fields between this struct's field begin and field end calls.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885941));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Struct;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            GetSuccess().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Shows the nested Property_Info through its own ToString when it is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884569));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getPropertyEnum, using the authToken, Object_Id and Property_Type layout as
    /// fields 1 to 3.
    /// </summary>
    [Serializable]
    public sealed class getPropertyEnum_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public getPropertyEnum_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Field IDs 1 to 3 are each taken only with their expected type; anything else is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits the three fields under the usual presence rules.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884606));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members in ID order.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884505));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for getPropertyEnum: a map from int to string in field 0.
    /// </summary>
    [Serializable]
    public sealed class getPropertyEnum_result : TBase, TAbstractBase {
      /// <summary>
      /// Keys are plain ints, so unlike getPropertiesWithText_result no enum cast is applied when
      /// reading.
      /// </summary>
      private Dictionary<int, string> _success;
      public Isset __isset;
      public getPropertyEnum_result() {
      }

      public Dictionary<int, string> GetSuccess() {
        return _success;
      }

      public void SetSuccess(Dictionary<int, string> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// A map-typed field 0 is the only field taken.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Map) {
                // Replaces any earlier dictionary with a new one, which is flagged before its
                // entries are read.
                SetSuccess(new Dictionary<int, string>());
                TMap map = iprot.ReadMapBegin();
                for (int i = 0; i < map.Count; i++) {
                  // Keys are read as raw 32-bit integers and used unchanged.
                  int key = iprot.ReadI32();
                  string val = iprot.ReadString();
                  // Duplicate keys collapse to the last value. For example, (1, "x") followed by
                  // (1, "y") leaves a single entry 1 -> "y".
                  GetSuccess()[key] = val;
                }
                iprot.ReadMapEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Field 0 is written only when the dictionary is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884533));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Map;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The header count is taken from the same dictionary, so it matches the number of keys
            // written below.
            oprot.WriteMapBegin(new TMap(TType.I32, TType.String, GetSuccess().Count));
            // Iterates Keys and indexes back to get each value once. The dictionary must not
            // change during this loop, or enumeration throws.
            foreach (int key in GetSuccess().Keys) {
              oprot.WriteI32(key);
              oprot.WriteString(GetSuccess()[key]);
            }
            oprot.WriteMapEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the dictionary's type name when success is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884690));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for getPropertyUnit, again authToken, Object_Id and Property_Type as fields 1 to
    /// 3.
    /// </summary>
    [Serializable]
    public sealed class getPropertyUnit_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public getPropertyUnit_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type and skips the rest.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884720));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Same presence rules as Write.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884715));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for getPropertyUnit: a single string in field 0.
    /// </summary>
    [Serializable]
    public sealed class getPropertyUnit_result : TBase, TAbstractBase {
      private string _success;
      public Isset __isset;
      public getPropertyUnit_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Accepts field 0 only as a string.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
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
          TStruct struc = new TStruct(StringTable.bnp(1032884615));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Same flagged-and-non-null rule as the other string results, so a flagged null gives an
          // empty struct.
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the unit string only when it is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884644));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Empty argument struct for getRemoteDeviceList. It reads by skipping every field and writes
    /// only the struct header and Stop.
    /// </summary>
    [Serializable]
    public sealed class getRemoteDeviceList_args : TBase, TAbstractBase {
      public getRemoteDeviceList_args() {
      }

      /// <summary>
      /// No members, so every field that arrives is skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the struct header and Stop, nothing else.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884290));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the prefix and ')'.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884321));
        sb.Append(')');
        return sb.ToString();
      }
    }

    /// <summary>
    /// Reply for getRemoteDeviceList: a list of Object_Id structs in field 0.
    /// </summary>
    [Serializable]
    public sealed class getRemoteDeviceList_result : TBase, TAbstractBase {
      private List<Object_Id> _success;
      public Isset __isset;
      public getRemoteDeviceList_result() {
      }

      public List<Object_Id> GetSuccess() {
        return _success;
      }

      public void SetSuccess(List<Object_Id> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Only a list-typed field 0 is taken.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                SetSuccess(new List<Object_Id>());
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // Each Object_Id is created and read in wire order, so the list keeps the order
                  // the sender wrote.
                  Object_Id elem = new Object_Id();
                  elem.Read(iprot);
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Field 0 is written only when the list is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884225));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The list header declares Struct elements and the list's Count. Elements must be
            // non-null, since each one is written directly.
            oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
            foreach (Object_Id elem in GetSuccess()) {
              elem.Write(oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the list's type name when success is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884258));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readObjectList: authToken, Object_Id and a Property_Type as fields 1 to 3.
    /// </summary>
    [Serializable]
    public sealed class readObjectList_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public readObjectList_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields; a mismatched type on any of them leaves that member unset.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order, followed by Stop.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884420));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members in ID order.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884478));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for readObjectList: a list of Object_Id structs, encoded exactly like
    /// getRemoteDeviceList_result.
    /// </summary>
    [Serializable]
    public sealed class readObjectList_result : TBase, TAbstractBase {
      private List<Object_Id> _success;
      public Isset __isset;
      public readObjectList_result() {
      }

      public List<Object_Id> GetSuccess() {
        return _success;
      }

      public void SetSuccess(List<Object_Id> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Builds a new list for a list-typed field 0 and reads each Object_Id into it in order.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                SetSuccess(new List<Object_Id>());
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  Object_Id elem = new Object_Id();
                  elem.Read(iprot);
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the list header with Struct elements, then each element's own encoding.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884377));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteListBegin(new TList(TType.Struct, GetSuccess().Count));
            foreach (Object_Id elem in GetSuccess()) {
              elem.Write(oprot);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the list's type name when success is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884405));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyIntArray: the usual three fields plus an int array_index as field
    /// 4.
    /// </summary>
    [Serializable]
    public sealed class readPropertyIntArray_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      /// <summary>
      /// Plain int with no range check anywhere in this struct; negative or very large indices are
      /// sent and read unchanged.
      /// </summary>
      private int _array_index;
      public Isset __isset;
      public readPropertyIntArray_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public int GetArrayIndex() {
        return _array_index;
      }

      /// <summary>
      /// Raises the flag even for 0, so an explicit index 0 is sent, while an unset index is left
      /// off the wire.
      /// </summary>
      public void SetArrayIndex(int value) {
        __isset.array_index = true;
        _array_index = value;
      }

      /// <summary>
      /// Reads four known IDs; ID 4 is the index.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Field 4 is accepted only as I32; any other type is skipped.
              case 4:
                if (field.Type == TType.I32) {
                  SetArrayIndex(iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to four fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885074));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          // Written only when flagged. If it is absent, the receiver sees an unset index and the
          // member stays 0.
          if (__isset.array_index) {
            field.Name = StringTable.bnp(1032885106);
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetArrayIndex());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints up to four members, with the separator before every member after the first.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885092));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        // Example: with authToken "t" and array_index 2 set and the rest unset, the output is the
        // prefix, the authToken text, t, the separator, the array_index text, 2 and ')'.
        if (__isset.array_index) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032884997));
          sb.Append(GetArrayIndex());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool array_index;
      }
    }

    /// <summary>
    /// Reply for readPropertyIntArray: one int in field 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyIntArray_result : TBase, TAbstractBase {
      /// <summary>
      /// A value type, so it is 0 until set, and 0 is also a legal result. Only __isset.success
      /// separates the two.
      /// </summary>
      private int _success;
      public Isset __isset;
      public readPropertyIntArray_result() {
      }

      public int GetSuccess() {
        return _success;
      }

      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Reads field 0 and skips every other field.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              // Field 0 must be I32 to be taken. A field 0 of a different type is skipped and
              // success stays unflagged.
              if (field.Type == TType.I32) {
                SetSuccess(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 or nothing.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885049));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // An int cannot be null, so the flag alone decides. SetSuccess(0) still writes field 0
          // with the value 0.
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the value only when it is flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885211));
        bool first = true;
        // Same flag-only rule as Write: a flagged 0 is printed and an unset value is not.
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyInt: authToken, Object_Id and Property_Type, with no index.
    /// </summary>
    [Serializable]
    public sealed class readPropertyInt_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public readPropertyInt_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885246));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032885145));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for readPropertyInt: one int in field 0, encoded like readPropertyIntArray_result.
    /// </summary>
    [Serializable]
    public sealed class readPropertyInt_result : TBase, TAbstractBase {
      private int _success;
      public Isset __isset;
      public readPropertyInt_result() {
      }

      public int GetSuccess() {
        return _success;
      }

      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Takes an I32 field 0 and skips everything else.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.I32) {
                SetSuccess(iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Field 0 is written whenever it is flagged, 0 included.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032885173));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// The int is printed whenever it is flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884818));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyRealArray: authToken, Object_Id, Property_Type and an int
    /// array_index as field 4.
    /// </summary>
    [Serializable]
    public sealed class readPropertyRealArray_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      private int _array_index;
      public Isset __isset;
      public readPropertyRealArray_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public int GetArrayIndex() {
        return _array_index;
      }

      public void SetArrayIndex(int value) {
        __isset.array_index = true;
        _array_index = value;
      }

      /// <summary>
      /// Handles IDs 1 to 4, each under its own type check.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // The index is an I32 field even though the result is a double; only the result type
              // differs from the int array variant.
              case 4:
                if (field.Type == TType.I32) {
                  SetArrayIndex(iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to four fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884848));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          // The index is written whenever it is flagged, including 0.
          if (__isset.array_index) {
            field.Name = StringTable.bnp(1032885106);
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetArrayIndex());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members, the index last.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884753));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        if (__isset.array_index) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032884997));
          sb.Append(GetArrayIndex());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool array_index;
      }
    }

    /// <summary>
    /// Reply for readPropertyRealArray: one double in field 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyRealArray_result : TBase, TAbstractBase {
      /// <summary>
      /// Holds 0.0 until set. The flag, not the value, decides whether it is written.
      /// </summary>
      private double _success;
      public Isset __isset;
      public readPropertyRealArray_result() {
      }

      public double GetSuccess() {
        return _success;
      }

      public void SetSuccess(double value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Reads a Double field 0 and skips other fields.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              // Field 0 must arrive as Double. An I32 field 0, for example, is skipped rather than
              // converted.
              if (field.Type == TType.Double) {
                SetSuccess(iprot.ReadDouble());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 only when it is flagged.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884787));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Double;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // Sent with WriteDouble, which pairs with the ReadDouble used in Read.
            oprot.WriteDouble(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the double whenever it is flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884950));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          // Append(double) formats with the current culture, so 21.5 may print as 21,5 where a
          // comma is the decimal separator.
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyReal, using the authToken, Object_Id and Property_Type layout.
    /// </summary>
    [Serializable]
    public sealed class readPropertyReal_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public readPropertyReal_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884986));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032884886));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for readPropertyReal: one double in field 0, encoded like
    /// readPropertyRealArray_result.
    /// </summary>
    [Serializable]
    public sealed class readPropertyReal_result : TBase, TAbstractBase {
      private double _success;
      public Isset __isset;
      public readPropertyReal_result() {
      }

      public double GetSuccess() {
        return _success;
      }

      public void SetSuccess(double value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Takes a Double field 0 only.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.Double) {
                SetSuccess(iprot.ReadDouble());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 whenever it is flagged, 0.0 included.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032884915));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Double;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Printed with current-culture number formatting when it is flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887633));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyStringArray: authToken, Object_Id, Property_Type and an int
    /// array_index as field 4.
    /// </summary>
    [Serializable]
    public sealed class readPropertyStringArray_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      private int _array_index;
      public Isset __isset;
      public readPropertyStringArray_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public int GetArrayIndex() {
        return _array_index;
      }

      public void SetArrayIndex(int value) {
        __isset.array_index = true;
        _array_index = value;
      }

      /// <summary>
      /// Reads IDs 1 to 4 under their expected types.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == TType.I32) {
                  SetArrayIndex(iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields; the index needs only its flag.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887664));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          if (__isset.array_index) {
            field.Name = StringTable.bnp(1032885106);
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetArrayIndex());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members in ID order.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887571));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        if (__isset.array_index) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032884997));
          sb.Append(GetArrayIndex());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool array_index;
      }
    }

    /// <summary>
    /// Reply for readPropertyStringArray: one string in field 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyStringArray_result : TBase, TAbstractBase {
      private string _success;
      public Isset __isset;
      public readPropertyStringArray_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Accepts field 0 only as a string.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// A flagged null string writes nothing, so the reply looks unset to the reader.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887607));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the string when it is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887772));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyStringList: authToken, Object_Id and Property_Type, with no index.
    /// </summary>
    [Serializable]
    public sealed class readPropertyStringList_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public readPropertyStringList_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887778));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887684));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for readPropertyStringList: a list of strings in field 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyStringList_result : TBase, TAbstractBase {
      private List<string> _success;
      public Isset __isset;
      public readPropertyStringList_result() {
      }

      public List<string> GetSuccess() {
        return _success;
      }

      public void SetSuccess(List<string> value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Only a list-typed field 0 is taken.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.List) {
                // Flagged before the elements are read, so a zero-length list still gives a
                // present, empty result.
                SetSuccess(new List<string>());
                TList list = iprot.ReadListBegin();
                for (int i = 0; i < list.Count; i++) {
                  // Each element is read as a string and appended in wire order.
                  string elem = iprot.ReadString();
                  GetSuccess().Add(elem);
                }
                iprot.ReadListEnd();
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 only when the list is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887719));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.List;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The header declares String elements and the list's Count, and exactly that many
            // strings follow.
            oprot.WriteListBegin(new TList(TType.String, GetSuccess().Count));
            // Elements are handed to WriteString as stored, without a null check on each string.
            foreach (string elem in GetSuccess()) {
              oprot.WriteString(elem);
            }
            oprot.WriteListEnd();
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the list's type name when success is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887371));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readPropertyString: authToken, Object_Id and Property_Type as fields 1 to 3.
    /// </summary>
    [Serializable]
    public sealed class readPropertyString_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public readPropertyString_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887312));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887310));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for readPropertyString: one string in field 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyString_result : TBase, TAbstractBase {
      private string _success;
      public Isset __isset;
      public readPropertyString_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Accepts field 0 only as a string.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              if (field.Type == TType.String) {
                SetSuccess(iprot.ReadString());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the string when it is flagged and non-null.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887341));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (__isset.success && GetSuccess() != null) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the string when it is present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887501));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for readProperty: authToken, Object_Id and Property_Type as fields 1 to 3.
    /// </summary>
    [Serializable]
    public sealed class readProperty_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      public Isset __isset;
      public readProperty_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887534));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887430));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
      }
    }

    /// <summary>
    /// Reply for readProperty with two alternative outcomes: the string value in field 0 or a
    /// BaException struct in field 1. Read accepts either or both, while Write sends at most one
    /// and prefers success.
    /// </summary>
    [Serializable]
    public sealed class readProperty_result : TBase, TAbstractBase {
      private string _success;
      /// <summary>
      /// The error outcome. It stays null until SetBaException or Read assigns it.
      /// </summary>
      private BaException _baException;
      public Isset __isset;
      public readProperty_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Returns whatever Read or the setter stored. It may be non-null while success is also set.
      /// </summary>
      public BaException GetBaException() {
        return _baException;
      }

      public void SetBaException(BaException value) {
        __isset.baException = true;
        _baException = value;
      }

      /// <summary>
      /// Unlike the single-outcome replies, this reader also keeps field 1, so an error reply is
      /// stored instead of skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // The switch covers ID 0 for the value and ID 1 for the error; other IDs are skipped.
            switch (field.ID) {
              case 0:
                if (field.Type == TType.String) {
                  SetSuccess(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  // A new BaException is created and flagged, then filled by its own Read.
                  SetBaException(new BaException());
                  GetBaException().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes one outcome at most.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887487));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Success takes precedence: once its flag is set, the exception branch is never reached,
          // and if success is also null only Stop is written. Example: success flagged with a null
          // string plus a set BaException gives an empty struct.
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          } else if (__isset.baException && (object)GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Unlike Write, ToString lists both outcomes when both are present.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032888139));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        // The cast to object makes this a plain reference comparison, whatever equality operators
        // BaException defines.
        if ((object)GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append((object)GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Both flags can be true at once; only Write resolves them to a single outcome.
      /// </summary>
      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }

    /// <summary>
    /// Arguments for releasePresentValue: authToken (field 1), Object_Id (field 2) and a
    /// Write_Priority (field 3).
    /// </summary>
    [Serializable]
    public sealed class releasePresentValue_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      /// <summary>
      /// Enum sent as I32. It holds the value 0 until set.
      /// </summary>
      private Write_Priority _writePriority;
      public Isset __isset;
      public releasePresentValue_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Write_Priority GetWritePriority() {
        return _writePriority;
      }

      /// <summary>
      /// Raises the flag for any value, including 0.
      /// </summary>
      public void SetWritePriority(Write_Priority value) {
        __isset.writePriority = true;
        _writePriority = value;
      }

      /// <summary>
      /// Reads the three known fields by ID and type.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  // Cast from the raw integer without checking that it names a Write_Priority
                  // member.
                  SetWritePriority((Write_Priority)iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the present fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032888090));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // The priority is written whenever it is flagged.
          if (__isset.writePriority) {
            field.Name = StringTable.bnp(1032888121);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetWritePriority());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// The priority prints by name, or as a number when it has no name.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032888109));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.writePriority) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888269));
          sb.Append(GetWritePriority());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool writePriority;
      }
    }

    /// <summary>
    /// Reply for releasePresentValue: a bool in field 0.
    /// </summary>
    [Serializable]
    public sealed class releasePresentValue_result : TBase, TAbstractBase {
      /// <summary>
      /// False until set, and false is also a valid answer, so the flag separates an unset result
      /// from a false one.
      /// </summary>
      private bool _success;
      public Isset __isset;
      public releasePresentValue_result() {
      }

      public bool GetSuccess() {
        return _success;
      }

      public void SetSuccess(bool value) {
        __isset.success = true;
        _success = value;
      }

      /// <summary>
      /// Reads field 0 and skips the rest.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            if (field.ID == 0) {
              // Only a Bool-typed field 0 is read.
              if (field.Type == TType.Bool) {
                SetSuccess(iprot.ReadBool());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 or nothing.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032888291));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A flagged false is written as field 0; an unset result leaves the struct empty.
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Bool;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteBool(GetSuccess());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Append(bool) prints True or False when the result is flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032888196));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
      }
    }

    /// <summary>
    /// Arguments for writePropertyInt: authToken, Object_Id, Property_Type and the int value as
    /// fields 1 to 4.
    /// </summary>
    [Serializable]
    public sealed class writePropertyInt_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      /// <summary>
      /// The value to write. It is 0 until set, so the flag decides whether field 4 is sent.
      /// </summary>
      private int _value;
      public Isset __isset;
      public writePropertyInt_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public int GetValue() {
        return _value;
      }

      /// <summary>
      /// Raises the value flag even for 0, so writing a zero is expressible.
      /// </summary>
      public void SetValue(int value) {
        __isset.value = true;
        _value = value;
      }

      /// <summary>
      /// Reads IDs 1 to 4, each under its own type check.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // ID 4 carries the value to be written.
              case 4:
                if (field.Type == TType.I32) {
                  // Field 4 is read only as I32.
                  SetValue(iprot.ReadI32());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to four fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032888230));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          // An explicit 0 is sent when flagged.
          if (__isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.I32;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetValue());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Example: with property_type and value set to 3, the output is the prefix, the property
      /// type, the separator, the value text, 3 and ')'.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887886));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        if (__isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          sb.Append(GetValue());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool value;
      }
    }

    /// <summary>
    /// Reply for writePropertyInt: an int in field 0 or a BaException in field 1.
    /// </summary>
    [Serializable]
    public sealed class writePropertyInt_result : TBase, TAbstractBase {
      private int _success;
      /// <summary>
      /// The error outcome. It is null until assigned.
      /// </summary>
      private BaException _baException;
      public Isset __isset;
      public writePropertyInt_result() {
      }

      public int GetSuccess() {
        return _success;
      }

      public void SetSuccess(int value) {
        __isset.success = true;
        _success = value;
      }

      public BaException GetBaException() {
        return _baException;
      }

      public void SetBaException(BaException value) {
        __isset.baException = true;
        _baException = value;
      }

      /// <summary>
      /// Reads both outcome fields.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            // Both IDs are handled; anything else is skipped.
            switch (field.ID) {
              case 0:
                if (field.Type == TType.I32) {
                  SetSuccess(iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  SetBaException(new BaException());
                  GetBaException().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes at most one outcome.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887833));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The int success needs only its flag, so a flagged success always wins over a flagged
          // exception and is written even when it is 0.
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.I32;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32(GetSuccess());
            oprot.WriteFieldEnd();
          } else if (__isset.baException && (object)GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every present outcome.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887863));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        // Reference check through the object cast; the exception is printed after success if both
        // are present.
        if ((object)GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append((object)GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }

    /// <summary>
    /// Arguments for writePropertyReal: the same as writePropertyInt_args except that field 4 is a
    /// double.
    /// </summary>
    [Serializable]
    public sealed class writePropertyReal_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      /// <summary>
      /// Holds 0.0 until set, so only the flag decides whether it is sent.
      /// </summary>
      private double _value;
      public Isset __isset;
      public writePropertyReal_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public double GetValue() {
        return _value;
      }

      public void SetValue(double value) {
        __isset.value = true;
        _value = value;
      }

      /// <summary>
      /// Reads IDs 1 to 4, each under its own type check.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Field 4 must arrive as Double. An integer-typed field 4 is skipped, leaving value
              // unflagged at 0.0.
              case 4:
                if (field.Type == TType.Double) {
                  SetValue(iprot.ReadDouble());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to four fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032888022));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          // The value is written as a double whenever it is flagged.
          if (__isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.Double;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(GetValue());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// The double prints with current-culture formatting.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032888051));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        if (__isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          sb.Append(GetValue());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool value;
      }
    }

    /// <summary>
    /// Reply for writePropertyReal: a double in field 0 or a BaException in field 1.
    /// </summary>
    [Serializable]
    public sealed class writePropertyReal_result : TBase, TAbstractBase {
      private double _success;
      private BaException _baException;
      public Isset __isset;
      public writePropertyReal_result() {
      }

      public double GetSuccess() {
        return _success;
      }

      public void SetSuccess(double value) {
        __isset.success = true;
        _success = value;
      }

      public BaException GetBaException() {
        return _baException;
      }

      public void SetBaException(BaException value) {
        __isset.baException = true;
        _baException = value;
      }

      /// <summary>
      /// Reads both outcome fields; other IDs are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
                if (field.Type == TType.Double) {
                  SetSuccess(iprot.ReadDouble());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  SetBaException(new BaException());
                  GetBaException().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes at most one outcome.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032887953));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A flagged double always wins; the exception is written only when success was never
          // flagged.
          if (__isset.success) {
            field.Name = StringTable.bnp(1032882874);
            field.Type = TType.Double;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteDouble(GetSuccess());
            oprot.WriteFieldEnd();
          } else if (__isset.baException && (object)GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every present outcome.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032887984));
        bool first = true;
        if (__isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if ((object)GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append((object)GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }

    /// <summary>
    /// Arguments for writePropertyString: authToken, Object_Id, Property_Type and a string value in
    /// field 4.
    /// </summary>
    [Serializable]
    public sealed class writePropertyString_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      /// <summary>
      /// The string value. It is null until set, and Write leaves it out while null even if it is
      /// flagged.
      /// </summary>
      private string _value;
      public Isset __isset;
      public writePropertyString_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public string GetValue() {
        return _value;
      }

      public void SetValue(string value) {
        __isset.value = true;
        _value = value;
      }

      /// <summary>
      /// Reads IDs 1 to 4, each under its own type check.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              // Field 4 is accepted only as a string.
              case 4:
                if (field.Type == TType.String) {
                  SetValue(iprot.ReadString());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to four fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886608));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          // Unlike the numeric variants, field 4 needs both the flag and a non-null value.
          if (GetValue() != null && __isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.String;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetValue());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the value only when it is non-null and flagged.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886607));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        if (GetValue() != null && __isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          sb.Append(GetValue());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool value;
      }
    }

    /// <summary>
    /// Reply for writePropertyString: a string in field 0 or a BaException in field 1.
    /// </summary>
    [Serializable]
    public sealed class writePropertyString_result : TBase, TAbstractBase {
      private string _success;
      private BaException _baException;
      public Isset __isset;
      public writePropertyString_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      public BaException GetBaException() {
        return _baException;
      }

      public void SetBaException(BaException value) {
        __isset.baException = true;
        _baException = value;
      }

      /// <summary>
      /// Reads both outcome fields; other IDs are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
                if (field.Type == TType.String) {
                  SetSuccess(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  SetBaException(new BaException());
                  GetBaException().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes at most one outcome.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886639));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Success takes precedence here as in readProperty_result: a flagged null string
          // suppresses both fields.
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          } else if (__isset.baException && (object)GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every present outcome.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886576));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if ((object)GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append((object)GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }

    /// <summary>
    /// Arguments for writeProperty, with the same four-field layout and encoding as
    /// writePropertyString_args.
    /// </summary>
    [Serializable]
    public sealed class writeProperty_args : TBase, TAbstractBase {
      private string _authToken;
      private Object_Id _object_id;
      private Property_Type _property_type;
      /// <summary>
      /// String value. It is null until set and is omitted while null.
      /// </summary>
      private string _value;
      public Isset __isset;
      public writeProperty_args() {
      }

      public string GetAuthToken() {
        return _authToken;
      }

      public void SetAuthToken(string value) {
        __isset.authToken = true;
        _authToken = value;
      }

      public Object_Id GetObjectId() {
        return _object_id;
      }

      public void SetObjectId(Object_Id value) {
        __isset.object_id = true;
        _object_id = value;
      }

      public Property_Type GetPropertyType() {
        return _property_type;
      }

      public void SetPropertyType(Property_Type value) {
        __isset.property_type = true;
        _property_type = value;
      }

      public string GetValue() {
        return _value;
      }

      public void SetValue(string value) {
        __isset.value = true;
        _value = value;
      }

      /// <summary>
      /// Reads IDs 1 to 4, each under its own type check.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 1:
                if (field.Type == TType.String) {
                  SetAuthToken(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                if (field.Type == TType.Struct) {
                  SetObjectId(new Object_Id());
                  GetObjectId().Read(iprot);
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.I32) {
                  SetPropertyType((Property_Type)iprot.ReadI32());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 4:
                if (field.Type == TType.String) {
                  SetValue(iprot.ReadString());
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes up to four fields in ID order.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886738));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetAuthToken() != null && __isset.authToken) {
            field.Name = StringTable.bnp(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthToken());
            oprot.WriteFieldEnd();
          }
          if (GetObjectId() != null && __isset.object_id) {
            field.Name = StringTable.bnp(1032882710);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetObjectId().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (__isset.property_type) {
            field.Name = StringTable.bnp(1032885960);
            field.Type = TType.I32;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteI32((int)GetPropertyType());
            oprot.WriteFieldEnd();
          }
          // The value needs both its flag and a non-null string.
          if (GetValue() != null && __isset.value) {
            field.Name = StringTable.bnp(1032887874);
            field.Type = TType.String;
            field.ID = 4;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetValue());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Prints the present members.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886731));
        bool first = true;
        if (GetAuthToken() != null && __isset.authToken) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882902));
          sb.Append(GetAuthToken());
        }
        if (GetObjectId() != null && __isset.object_id) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032882888));
          sb.Append(GetObjectId() == null ? StringTable.bnp(1032882938) : GetObjectId().ToString());
        }
        if (__isset.property_type) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885919));
          sb.Append(GetPropertyType());
        }
        if (GetValue() != null && __isset.value) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032887915));
          sb.Append(GetValue());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool authToken;
        public bool object_id;
        public bool property_type;
        public bool value;
      }
    }

    /// <summary>
    /// Reply for writeProperty: a string in field 0 or a BaException in field 1, handled the same
    /// way as writePropertyString_result.
    /// </summary>
    [Serializable]
    public sealed class writeProperty_result : TBase, TAbstractBase {
      private string _success;
      private BaException _baException;
      public Isset __isset;
      public writeProperty_result() {
      }

      public string GetSuccess() {
        return _success;
      }

      public void SetSuccess(string value) {
        __isset.success = true;
        _success = value;
      }

      public BaException GetBaException() {
        return _baException;
      }

      public void SetBaException(BaException value) {
        __isset.baException = true;
        _baException = value;
      }

      /// <summary>
      /// Reads both outcome fields; other IDs are skipped.
      /// </summary>
      public void Read(TProtocol iprot) {
        iprot.IncrementRecursionDepth();
        try {
          iprot.ReadStructBegin();
          while (true) {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop) {
              break;
            }
            switch (field.ID) {
              case 0:
                if (field.Type == TType.String) {
                  SetSuccess(iprot.ReadString());
                } else {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 1:
                if (field.Type == TType.Struct) {
                  SetBaException(new BaException());
                  GetBaException().Read(iprot);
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
        } finally {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes at most one outcome.
      /// </summary>
      public void Write(TProtocol oprot) {
        oprot.IncrementRecursionDepth();
        try {
          TStruct struc = new TStruct(StringTable.bnp(1032886757));
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A flagged success blocks the exception branch even when the string is null.
          if (__isset.success) {
            if (GetSuccess() != null) {
              field.Name = StringTable.bnp(1032882874);
              field.Type = TType.String;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          } else if (__isset.baException && (object)GetBaException() != null) {
            field.Name = StringTable.bnp(1032888153);
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            GetBaException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        } finally {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every present outcome.
      /// </summary>
      public override string ToString() {
        StringBuilder sb = new StringBuilder(StringTable.bnp(1032886656));
        bool first = true;
        if (GetSuccess() != null && __isset.success) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032885574));
          sb.Append(GetSuccess());
        }
        if ((object)GetBaException() != null && __isset.baException) {
          if (!first) {
            sb.Append(StringTable.bnp(1032881985));
          }
          first = false;
          sb.Append(StringTable.bnp(1032888166));
          sb.Append((object)GetBaException() == null ? StringTable.bnp(1032882938) : GetBaException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      [Serializable]
      public struct Isset {
        public bool success;
        public bool baException;
      }
    }

  }
}
