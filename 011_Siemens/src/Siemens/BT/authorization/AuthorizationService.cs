/*
 * Defines a three-call Thrift RPC contract (interface version, authorize, session id) with a
 * blocking client and a server-side processor that share the message names and the argument and
 * result structs. The client writes a Call message holding an *_args struct and flushes it. It
 * then reads the reply into an *_result struct and returns its success field or throws. The
 * processor reads the message name, picks a handler from processMap, and the handler decodes
 * *_args, calls the IAuthorizationService implementation and writes a Reply under the caller's
 * sequence id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authorization
{
  /// <summary>
  /// Authorization service: checks a token and reports the session id.
  /// </summary>
  internal sealed partial class AuthorizationService
  {
    /// <summary>
    /// Implemented by the client to make remote calls and supplied to the processor as the local
    /// handler, so callers can code against either side.
    /// </summary>
    public interface IAuthorizationService
    {
      string GetInterfaceVersion();
      /// <summary>
      /// The token travels inside AuthorizationData. The int inside the returned
      /// AuthorizationResult is the only outcome the caller sees.
      /// </summary>
      AuthorizationResult Authorize(AuthorizationData data);
      /// <summary>
      /// Takes no arguments; the session id is whatever the implementation returns, with no token
      /// passed in.
      /// </summary>
      string GetSessionId();
    }

    public sealed partial class AuthorizationClient : IDisposable, IAuthorizationService
    {
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Written into every Call header. The recv methods do not compare the reply's sequence id or
      /// name with it, so replies are matched to calls only by order.
      /// </summary>
      protected int SeqId;
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol object for both directions.
      /// </summary>
      public AuthorizationClient(TProtocol prot) : this(prot, prot)
      {
      }

      public AuthorizationClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class AuthorizationProcessor : TProcessor
    {
      /// <summary>
      /// The implementation that every handler calls. The processor holds it but does not dispose
      /// it.
      /// </summary>
      private IAuthorizationService iface;
      /// <summary>
      /// Maps a message name to its handler. It is filled once in the constructor, so a name absent
      /// here is answered with an UnknownMethod exception.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      public AuthorizationProcessor(IAuthorizationService iface)
      {
        this.iface = iface;
        // Each key must equal the name the client writes for that call, and the handlers echo the
        // same name in their replies.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.Authorize] = authorize_Process;
        processMap[Names.GetSessionId] = getSessionId_Process;
      }

      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          // The header supplies the call name used for dispatch and the sequence id echoed back in
          // the reply.
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is unknown, which selects the branch below.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The unknown call's arguments must still be consumed so the next message starts at
            // the right place in the stream.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The exception reply reuses the incoming name and sequence id so the caller can pair
            // it with its request. Returning true keeps the connection in service.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
          }
          // The handler reads the rest of the request and writes its own reply; Process does not
          // touch the streams afterward.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // Only IOException becomes false. Any other exception thrown by a handler or by the
          // implementation leaves Process uncaught.
          return false;
        }
        return true;
      }
    }

    public sealed partial class AuthorizationClient
    {
      public string GetInterfaceVersion()
      {
        // A blocking round trip: the request is flushed before the reply is read, so send_ and
        // recv_ pairs must not interleave on one client across threads.
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // Message name, Call type and SeqId form the header the processor uses to choose a handler
        // and to address its reply.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flush is what pushes the buffered request to the transport. Without it the server may
        // never see the request, and the following read would wait.
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // An Exception message means the server could not handle the call, for example as an
        // unknown method. It is read fully, including its message end, before being thrown.
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // If the server returned null, its result's Write left out field 0, so this flag is false
        // and the call ends in MissingResult rather than returning null.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The message text reuses the call's wire name, so the error identifies which call lacked
        // a result.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      public AuthorizationResult Authorize(AuthorizationData data)
      {
        send_Authorize(data);
        return recv_Authorize();
      }

      public void send_Authorize(AuthorizationData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Authorize, TMessageType.Call, SeqId));
        var args = new authorize_args();
        // SetData raises the flag even for null data, but authorize_args.Write then leaves field 1
        // out, so the server receives no data.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public AuthorizationResult recv_Authorize()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        // The reply body is read fully, through ReadMessageEnd, before success is checked, so the
        // stream is positioned for the next reply whatever the outcome.
        var result = new authorize_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // A null AuthorizationResult from the server likewise arrives as MissingResult. No
        // declared exception is checked for this call.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.Authorize);
      }

      public string GetSessionId()
      {
        send_GetSessionId();
        return recv_GetSessionId();
      }

      public void send_GetSessionId()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetSessionId, TMessageType.Call, SeqId));
        var args = new getSessionId_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetSessionId()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getSessionId_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetSessionId);
      }

      /// <summary>
      /// Disposes the input protocol, then the output protocol. Because the flag is set at the end,
      /// a second call does nothing.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_isDisposed)
        {
          if (disposing)
          {
            if (InputProtocol != null)
            {
              InputProtocol.Dispose();
            }
            if (OutputProtocol != null)
            {
              OutputProtocol.Dispose();
            }
          }
        }
        _isDisposed = true;
      }
    }

    public sealed partial class AuthorizationProcessor
    {
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        // The whole request, including its message end, is consumed before the implementation runs
        // or any reply bytes are written.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // The return value is stored as is; a null version becomes a reply with no success field.
        result.SetSuccess(iface.GetInterfaceVersion());
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void authorize_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new authorize_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new authorize_result();
        // Exceptions from Authorize are not caught here, so they escape through Process and no
        // Reply is written for this sequence id.
        result.SetSuccess(iface.Authorize(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.Authorize, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void getSessionId_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getSessionId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getSessionId_result();
        result.SetSuccess(iface.GetSessionId());
        // The reply carries the request's seqid, so it matches whatever id the caller sent.
        oprot.WriteMessageBegin(new TMessage(Names.GetSessionId, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Empty argument struct: Write sends only a stop marker, and Read skips any fields until the
    /// stop marker, so both ends still agree if one side adds arguments.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
  
      public getInterfaceVersion_args()
      {
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            // No IDs are known, so every field is skipped.
            switch (field.ID)
            {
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_args");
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
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      /// <summary>
      /// Field 0 carries the call's return value, the ID that both Read and Write use.
      /// </summary>
      private string _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getInterfaceVersion_result()
      {
      }
  
      public string GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(string value)
      {
        // Raises the flag before storing, so even SetSuccess(null) marks success as set on this
        // side.
        __isset.success = true;
        _success = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 0:
                // Field 0 is accepted only as a string. Another type is skipped and leaves success
                // unset, which the client reports as MissingResult.
                if (field.Type == TType.String)
                {
                  string _v1;
                  _v1 = iprot.ReadString();
                  SetSuccess(_v1);
                }
                else
                {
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Both conditions must hold: a flagged but null value is left out rather than written.
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    [Serializable]
    public sealed class authorize_args : TBase
    {
      /// <summary>
      /// The whole AuthorizationData travels nested as struct field 1.
      /// </summary>
      private AuthorizationData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public authorize_args()
      {
      }
  
      public AuthorizationData GetData()
      {
        return _data;
      }
  
      public void SetData(AuthorizationData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.Struct)
                {
                  // A fresh AuthorizationData reads its own fields up to its stop marker, then
                  // control returns to this loop for the next outer field.
                  AuthorizationData _v1;
                  _v1 = new AuthorizationData();
                  _v1.Read(iprot);
                  SetData(_v1);
                }
                else
                {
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("authorize_args");
          oprot.WriteStructBegin(struc);
          // The descriptor is filled only for the data field. With no data, the struct is just its
          // begin, a stop marker and its end.
          TField field = new TField();
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            // The nested struct writes its own begin, fields, stop marker and end inside field 1.
            GetData().Write(oprot);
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("authorize_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          // Append calls AuthorizationData.ToString, so the text nests, for example
          // "authorize_args(data: AuthorizationData(authToken: abc))".
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    [Serializable]
    public sealed class authorize_result : TBase
    {
      /// <summary>
      /// The return value of Authorize, nested as struct field 0.
      /// </summary>
      private AuthorizationResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public authorize_result()
      {
      }
  
      public AuthorizationResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(AuthorizationResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              case 0:
                // A field 0 of another type is skipped, leaving success unset, so recv_Authorize
                // throws MissingResult.
                if (field.Type == TType.Struct)
                {
                  AuthorizationResult _v1;
                  _v1 = new AuthorizationResult();
                  _v1.Read(iprot);
                  SetSuccess(_v1);
                }
                else
                {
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("authorize_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.Struct;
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("authorize_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Like getInterfaceVersion_args, it carries no arguments; only the struct name passed to
    /// TStruct differs.
    /// </summary>
    [Serializable]
    public sealed class getSessionId_args : TBase
    {
  
      public getSessionId_args()
      {
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getSessionId_args");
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
        StringBuilder __sb = new StringBuilder("getSessionId_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    [Serializable]
    public sealed class getSessionId_result : TBase
    {
      private string _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getSessionId_result()
      {
      }
  
      public string GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(string value)
      {
        __isset.success = true;
        _success = value;
      }
  
      public void Read(TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              // Same handling as getInterfaceVersion_result: a string field 0 is kept and anything
              // else is skipped.
              case 0:
                if (field.Type == TType.String)
                {
                  string _v1;
                  _v1 = iprot.ReadString();
                  SetSuccess(_v1);
                }
                else
                {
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
  
      public void Write(TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getSessionId_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null session id is not written, so the client gets MissingResult instead of null.
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getSessionId_result(");
        bool __first = true;
        if (GetSuccess() != null && __isset.success)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("success: ");
          __sb.Append(GetSuccess());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Wire name of each call, defined once for the client and the processor. The names of the
    /// original interface are not in the repository, so each is a neutral token.
    /// </summary>
    public static class Names
    {
      /// <summary>
      /// The client's send, the recv error text, and the processor's map key and reply all use this
      /// value, so a change must be made on both ends of the wire.
      /// </summary>
      public static readonly string Authorize = "AuthorizationService#1";
      /// <summary>
      /// Changing it changes the GetSessionId message name in requests, replies and the processor
      /// map together.
      /// </summary>
      public static readonly string GetSessionId = "AuthorizationService#2";
    }
  }
}
