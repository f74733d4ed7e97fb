/*
 * Defines a Thrift service of four calls, declared in ISelectionHandler: two take a request struct
 * and return a result struct, one returns a string, and one takes and returns nothing. On the
 * server side, Processor reads a message header, looks the call name up in ProcessMap and passes
 * the sequence ID and both protocols to the matching function; a name that is not found gets an
 * UnknownMethod exception reply. Each call has an _args struct for its request and a _result
 * struct whose return value, when there is one, is field 0 named success. All of them set presence
 * flags in their setters, and Write emits only fields that are present.
 */
namespace Siemens.BT.BLLS
{
  internal sealed partial class ApplSelection
  {
    public sealed partial class Client : System.IDisposable, ISelectionHandler
    {
      /// <summary>
      /// Input and output protocols for calls made through this client. They can be the same
      /// object, which is what the single-protocol constructor arranges.
      /// </summary>
      protected Thrift.Protocol.TProtocol InputProtocol;
      protected Thrift.Protocol.TProtocol OutputProtocol;
      protected int SeqId;
      private bool _isDisposed = false;

      /// <summary>
      /// For a duplex protocol: delegates to the two-protocol constructor with the same instance as
      /// both input and output.
      /// </summary>
      public Client(Thrift.Protocol.TProtocol protocol) : this(protocol, protocol)
      {
      }

      public Client(Thrift.Protocol.TProtocol inputProtocol, Thrift.Protocol.TProtocol outputProtocol)
      {
        InputProtocol = inputProtocol;
        OutputProtocol = outputProtocol;
      }

      /// <summary>
      /// IDisposable entry point; it forwards to the Dispose(bool) overload with true.
      /// </summary>
      public void Dispose()
      {
        Dispose( true);
      }
    }

    public sealed partial class Processor : Thrift.TProcessor
    {
      /// <summary>
      /// Handler supplied to the constructor and stored as given.
      /// </summary>
      private ISelectionHandler _handler;
      /// <summary>
      /// Maps a call name read from a message header to its function. The constructor fills it with
      /// four entries, and a name with no entry leads to the UnknownMethod reply in Process.
      /// </summary>
      protected System.Collections.Generic.Dictionary<string, ProcessFunction> ProcessMap = new System.Collections.Generic.Dictionary<string, ProcessFunction>();
      /// <summary>
      /// Signature of each map entry: the request's sequence ID plus the input and output
      /// protocols.
      /// </summary>
      protected delegate void ProcessFunction( int seqId, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);

      public Processor( ISelectionHandler handler)
      {
        _handler = handler;
        // Keys come from StringTable.bnp. A message name must equal one of these strings exactly,
        // because a Dictionary with string keys uses ordinal, case-sensitive comparison by
        // default.
        ProcessMap[StringTable.bnp(1032880781)] = new ProcessFunction(ProcessCall1);
        ProcessMap[StringTable.bnp(1032875407)] = new ProcessFunction(ProcessCall2);
        ProcessMap[StringTable.bnp(1032875082)] = new ProcessFunction(ProcessCall3);
        ProcessMap[StringTable.bnp(1032875009)] = new ProcessFunction(ProcessCall4);
      }

      /// <summary>
      /// Handles one message per call. It returns false only when an IOException is thrown while
      /// handling, and true after a dispatch or an unknown-method reply. Exceptions of other types
      /// are not caught and reach the caller.
      /// </summary>
      public bool Process( Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          Thrift.Protocol.TMessage message = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is absent, and the check below relies on
          // that.
          ProcessMap.TryGetValue(message.Name, out fn);
          if (fn == null)
          {
            // The request's argument struct is still on the input stream. Skipping it and ending
            // the message keeps the input aligned for the next message.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, Thrift.Protocol.TType.Struct);
            iprot.ReadMessageEnd();
            Thrift.TApplicationException exception = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.UnknownMethod, StringTable.bnp(1032883110) + message.Name + StringTable.bnp(1032882755));
            // The reply reuses the request's name and sequence ID with message type Exception, so
            // the sender can pair it with the call it made.
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(message.Name, Thrift.Protocol.TMessageType.Exception, message.SeqID));
            exception.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushed here because this path returns without passing the message to any map
            // function.
            oprot.Transport.Flush();
            return true;
          }
          // Process has read only the header; everything after it on the input stream is left to
          // the matched function.
          fn(message.SeqID, iprot, oprot);
        }
        catch (System.IO.IOException)
        {
          return false;
        }
        return true;
      }
    }

    /// <summary>
    /// Request struct for the CleanBIDD call; its single field is a nested CleanBIDDData with field
    /// ID 1.
    /// </summary>
    [System.Serializable]
    public sealed class cleanBIDD_args : Thrift.Protocol.TBase
    {
      private CleanBIDDData _data;
      public Isset __isset;

      public CleanBIDDData GetData()
      {
        return _data;
      }

      public void SetData( CleanBIDDData value)
      {
        __isset.data = true;
        _data = value;
      }

      /// <summary>
      /// Same loop shape as the other structs here: read fields until Stop, take the known ID with
      /// the expected type, and skip the rest.
      /// </summary>
      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            if (field.ID == 1)
            {
              if (field.Type ==  Thrift.Protocol.TType.Struct)
              {
                // A fresh CleanBIDDData is created and flagged before its own Read consumes the
                // nested struct. A repeated field 1 therefore replaces the earlier value rather
                // than merging into it.
                SetData(new CleanBIDDData());
                GetData().Read(iprot);
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875067));
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Both a non-null value and the flag are needed. SetData(null) sets the flag but writes
          // no field, so a reader would see data as absent.
          if (GetData() != null)
          {
            if (__isset.data)
            {
              field.Name = "data";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              GetData().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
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
        System.Text.StringBuilder sb = new System.Text.StringBuilder("cleanBIDD_args(");
        bool first = true;
        if (GetData() != null)
        {
          if (__isset.data)
          {
            if (!first)
            {
              sb.Append(", ");
            }
            first = false;
            sb.Append("data: ");
            // Inside this branch GetData() is already non-null, so the nested struct's own
            // ToString supplies the text.
            sb.Append((GetData() == null ? StringTable.bnp(1032882938) : GetData().ToString()));
          }
        }
        sb.Append(')');
        return sb.ToString();
      }

      [System.Serializable]
      public struct Isset
      {
        public bool data;
      }
    }

    /// <summary>
    /// Reply struct for CleanBIDD. The return value travels as field ID 0 named success.
    /// </summary>
    [System.Serializable]
    public sealed class cleanBIDD_result : Thrift.Protocol.TBase
    {
      private CleanBIDDResult _success;
      public Isset __isset;

      public CleanBIDDResult GetSuccess()
      {
        return _success;
      }

      public void SetSuccess( CleanBIDDResult value)
      {
        __isset.success = true;
        _success = value;
      }

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            // Only ID 0 with type Struct is read; other IDs and other types for ID 0 are skipped.
            if (field.ID == 0)
            {
              if (field.Type ==  Thrift.Protocol.TType.Struct)
              {
                SetSuccess(new CleanBIDDResult());
                GetSuccess().Read(iprot);
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875206));
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Flag first, then null, the reverse order of the _args classes, with the same effect:
          // success is written only when both hold.
          if (__isset.success)
          {
            if (GetSuccess() != null)
            {
              field.Name = "success";
              field.Type =  Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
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
        // An unset or null success yields "cleanBIDD_result()".
        System.Text.StringBuilder sb = new System.Text.StringBuilder("cleanBIDD_result(");
        bool first = true;
        if (GetSuccess() != null)
        {
          if (__isset.success)
          {
            if (!first)
            {
              sb.Append(", ");
            }
            first = false;
            sb.Append("success: ");
            sb.Append((GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString()));
          }
        }
        sb.Append(')');
        return sb.ToString();
      }

      [System.Serializable]
      public struct Isset
      {
        public bool success;
      }
    }

    /// <summary>
    /// Request struct for GetBIDDList, holding a GetBIDDListData as field 1.
    /// </summary>
    [System.Serializable]
    public sealed class getBIDDList_args : Thrift.Protocol.TBase
    {
      private GetBIDDListData _data;
      public Isset __isset;

      public GetBIDDListData GetData()
      {
        return _data;
      }

      public void SetData( GetBIDDListData value)
      {
        __isset.data = true;
        _data = value;
      }

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            if (field.ID == 1)
            {
              if (field.Type ==  Thrift.Protocol.TType.Struct)
              {
                // Same replace-on-read as cleanBIDD_args: a new GetBIDDListData is set and flagged
                // before its Read runs.
                SetData(new GetBIDDListData());
                GetData().Read(iprot);
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875157));
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // Omitted unless data is non-null and flagged. A reader then sees no field 1 and keeps
          // its own data null with the flag false.
          if (GetData() != null)
          {
            if (__isset.data)
            {
              field.Name = "data";
              field.Type = Thrift.Protocol.TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              GetData().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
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
        System.Text.StringBuilder sb = new System.Text.StringBuilder("getBIDDList_args(");
        bool first = true;
        if (GetData() != null)
        {
          if (__isset.data)
          {
            if (!first)
            {
              sb.Append(", ");
            }
            first = false;
            sb.Append("data: ");
            sb.Append((GetData() == null ? StringTable.bnp(1032882938) : GetData().ToString()));
          }
        }
        sb.Append(')');
        return sb.ToString();
      }

      [System.Serializable]
      public struct Isset
      {
        public bool data;
      }
    }

    /// <summary>
    /// Reply struct for GetBIDDList, carrying a GetBIDDListResult as field 0.
    /// </summary>
    [System.Serializable]
    public sealed class getBIDDList_result : Thrift.Protocol.TBase
    {
      private GetBIDDListResult _success;
      public Isset __isset;

      public GetBIDDListResult GetSuccess()
      {
        return _success;
      }

      public void SetSuccess( GetBIDDListResult value)
      {
        __isset.success = true;
        _success = value;
      }

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            // The return value is taken only from field 0 of type Struct; anything else is
            // skipped.
            if (field.ID == 0)
            {
              if (field.Type ==  Thrift.Protocol.TType.Struct)
              {
                SetSuccess(new GetBIDDListResult());
                GetSuccess().Read(iprot);
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875172));
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          // When success is unset or null, only the stop marker is written, and a reader is left
          // with a null success and a false flag.
          if (__isset.success)
          {
            if (GetSuccess() != null)
            {
              field.Name = "success";
              field.Type =  Thrift.Protocol.TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              GetSuccess().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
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
        // Lists the nested result through its own ToString when present; otherwise the output is
        // "getBIDDList_result()".
        System.Text.StringBuilder sb = new System.Text.StringBuilder("getBIDDList_result(");
        bool first = true;
        if (GetSuccess() != null)
        {
          if (__isset.success)
          {
            if (!first)
            {
              sb.Append(", ");
            }
            first = false;
            sb.Append("success: ");
            sb.Append((GetSuccess() == null ? StringTable.bnp(1032882938) : GetSuccess().ToString()));
          }
        }
        sb.Append(')');
        return sb.ToString();
      }

      [System.Serializable]
      public struct Isset
      {
        public bool success;
      }
    }

    /// <summary>
    /// Argument struct with no fields. Read skips whatever arrives until Stop, and Write emits only
    /// a stop marker, so the request carries no data.
    /// </summary>
    [System.Serializable]
    public sealed class getInterfaceVersion_args : Thrift.Protocol.TBase
    {

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            // A switch with only a default: any field a sender includes is skipped and the struct
            // stays empty.
            switch (field.ID)
            {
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032885622));
          oprot.WriteStructBegin(struc);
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
        System.Text.StringBuilder sb = new System.Text.StringBuilder("getInterfaceVersion_args(");
        sb.Append(')');
        return sb.ToString();
      }
    }

    /// <summary>
    /// Reply struct whose return value is a plain string in field 0.
    /// </summary>
    [System.Serializable]
    public sealed class getInterfaceVersion_result : Thrift.Protocol.TBase
    {
      private string _success;
      public Isset __isset;

      public string GetSuccess()
      {
        return _success;
      }

      public void SetSuccess( string value)
      {
        __isset.success = true;
        _success = value;
      }

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            if (field.ID == 0)
            {
              // The string is taken only from field 0 of type String; a field 0 of another type is
              // skipped and leaves success null.
              if (field.Type ==  Thrift.Protocol.TType.String)
              {
                SetSuccess(iprot.ReadString());
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032885557));
          oprot.WriteStructBegin(struc);
          Thrift.Protocol.TField field = new Thrift.Protocol.TField();
          if (__isset.success)
          {
            // A flagged but null string is not written, so SetSuccess(null) produces no field 0.
            if (GetSuccess() != null)
            {
              field.Name = "success";
              field.Type =  Thrift.Protocol.TType.String;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              oprot.WriteString(GetSuccess());
              oprot.WriteFieldEnd();
            }
          }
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
        System.Text.StringBuilder sb = new System.Text.StringBuilder("getInterfaceVersion_result(");
        bool first = true;
        if (GetSuccess() != null)
        {
          if (__isset.success)
          {
            if (!first)
            {
              sb.Append(", ");
            }
            first = false;
            sb.Append("success: ");
            // The string is appended as it is, with no quoting: a success of "x" gives
            // "getInterfaceVersion_result(success: x)".
            sb.Append(GetSuccess());
          }
        }
        sb.Append(')');
        return sb.ToString();
      }

      [System.Serializable]
      public struct Isset
      {
        public bool success;
      }
    }

    /// <summary>
    /// Argument struct with no fields. Reading discards every field until Stop, and writing sends
    /// an empty struct.
    /// </summary>
    [System.Serializable]
    public sealed class goToFactoryDefaults_args : Thrift.Protocol.TBase
    {

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            // Only the default branch exists, so any incoming field is skipped.
            switch (field.ID)
            {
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875895));
          oprot.WriteStructBegin(struc);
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
        System.Text.StringBuilder sb = new System.Text.StringBuilder("goToFactoryDefaults_args(");
        sb.Append(')');
        return sb.ToString();
      }
    }

    /// <summary>
    /// Result struct with no fields, matching the void GoToFactoryDefaults. Write sends just a stop
    /// marker, so the reply carries no return value.
    /// </summary>
    [System.Serializable]
    public sealed class goToFactoryDefaults_result : Thrift.Protocol.TBase
    {

      public void Read( Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          for (;;)
          {
            Thrift.Protocol.TField field = iprot.ReadFieldBegin();
            if (field.Type ==  Thrift.Protocol.TType.Stop)
            {
              break;
            }
            // Every field in a reply is skipped, so nothing from it is kept.
            switch (field.ID)
            {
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

      public void Write( Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875830));
          oprot.WriteStructBegin(struc);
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
        System.Text.StringBuilder sb = new System.Text.StringBuilder("goToFactoryDefaults_result(");
        sb.Append(')');
        return sb.ToString();
      }
    }

    /// <summary>
    /// Operations the server-side handler implements. Client also implements this interface, so a
    /// caller can use the remote client and a local handler through the same type.
    /// </summary>
    public interface ISelectionHandler
    {
      /// <summary>
      /// Request and reply travel as the data field of getBIDDList_args and the success field of
      /// getBIDDList_result.
      /// </summary>
      GetBIDDListResult GetBIDDList( GetBIDDListData data);
      /// <summary>
      /// Carried as the data field of cleanBIDD_args, and its return value as success in
      /// cleanBIDD_result.
      /// </summary>
      CleanBIDDResult CleanBIDD( CleanBIDDData data);
      /// <summary>
      /// Returns a plain string, carried as field 0 of getInterfaceVersion_result; the matching
      /// args struct has no fields.
      /// </summary>
      string GetInterfaceVersion();
      /// <summary>
      /// Void, and its args and result structs are both empty on the wire.
      /// </summary>
      void GoToFactoryDefaults();
    }
  }
}
