/*
 * Defines a four-call Thrift request/reply service with both of its ends: a client that serializes
 * a call and blocks for the reply, and a processor that hands each incoming call to a handler. The
 * client writes a Call message wrapping an _args struct, flushes, then reads either a Reply, whose
 * _result struct carries the value in field 0, or an Exception message, which it rethrows. The
 * processor reads the message name and looks it up in a map filled in its constructor. The matched
 * function reads the _args, calls the handler and writes a Reply tagged with the caller's sequence
 * id. Both sides take call names from Names or the same string table entry, so dispatch works only
 * while they agree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1CF
{
  /// <summary>
  /// Configuration service of H1 devices: configure and activate applications, firmware restart.
  /// </summary>
  internal sealed partial class H1ConfigService
  {
    /// <summary>
    /// Contract shared by the client, which fulfils it with remote calls, and by the server-side
    /// handler that Processor invokes. Adding a call needs a member here, a client send/recv pair,
    /// a process function, a map entry, and an args/result struct pair.
    /// </summary>
    public interface IH1ConfigServiceHandler
    {
      string GetInterfaceVersion();
      ConfigureAppResult ConfigureAppl(ConfigureAppData data);
      ActivateAppResult ActivateAppl(ActivateAppData data);
      ProcessFWAndRestartResult ProcessFWAndRestart(ProcessFWAndRestartData data);
    }

    public sealed partial class ServiceClient : IDisposable, IH1ConfigServiceHandler
    {
      /// <summary>
      /// Protocol used to read replies; the single-argument constructor stores the same object here
      /// and in OutputProtocol.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence id written into each outgoing Call message header.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Set by Dispose(bool) so that the protocols are released at most once.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Sends and receives over a single protocol object, stored as both the input and the output
      /// protocol.
      /// </summary>
      public ServiceClient(TProtocol prot) : this(prot, prot)
      {
      }

      public ServiceClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Public disposal entry. It forwards to Dispose(bool) in the other part of this partial
      /// class, which disposes both protocols.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// Handler that does the work of each call. Each process function passes it the decoded
      /// argument struct and sends back whatever it returns.
      /// </summary>
      private IH1ConfigServiceHandler iface;
      /// <summary>
      /// Maps a wire message name to its process function. It is filled once in the constructor and
      /// then only read by Process, once per message.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Signature shared by all process functions: the call's sequence id plus the protocols to
      /// read the rest of the request from and to write the reply to.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      /// <summary>
      /// Registers one entry per handler call. Each key must equal the name the client writes in
      /// WriteMessageBegin: the first key uses the same string table entry as
      /// send_GetInterfaceVersion, and the rest come from Names. Any name without a key gets an
      /// UnknownMethod reply.
      /// </summary>
      public Processor(IH1ConfigServiceHandler iface)
      {
        this.iface = iface;
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.ConfigureAppl] = configureAppl_Process;
        processMap[Names.ActivateAppl] = activateAppl_Process;
        processMap[Names.ProcessFWAndRestart] = processFWAndRestart_Process;
      }

      /// <summary>
      /// Handles exactly one message. It returns true after any reply, including the error reply
      /// for an unknown name, and false only when an IOException is thrown while reading or
      /// writing. Any other exception, including one thrown by the handler, propagates to the
      /// caller.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is not registered, which selects the error
          // branch below.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The unread argument struct is skipped and the message is ended before replying. This
            // keeps the input positioned at the next message even though nothing was decoded.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The error reply reuses the incoming name and SeqID with type Exception, so a
            // client's recv method reads it as a TApplicationException and throws it.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            return true;
          }
          // The matched function consumes the rest of the message and writes and flushes its own
          // reply.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          return false;
        }
        return true;
      }
    }

    public sealed partial class ServiceClient
    {
      /// <summary>
      /// Blocking call made of a public send half and receive half. The reply read is simply the
      /// next message on InputProtocol, so if the halves are used separately, each send must be
      /// followed by its own recv in the same order.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // Writes the Call header, then an args struct with no fields, then flushes so the request
        // leaves a buffered transport before the client starts waiting.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // An Exception message carries a TApplicationException in place of a result struct; it is
        // read, the message is closed, and it is then thrown.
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
        // Field 0 may be absent even when the server answered normally. For example, a handler
        // that returns null has it flagged by SetSuccess but dropped by
        // getInterfaceVersion_result.Write, so this check fails and the caller gets MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Same send-then-receive pairing as GetInterfaceVersion, with data carried as field 1 of
      /// configureAppl_args.
      /// </summary>
      public ConfigureAppResult ConfigureAppl(ConfigureAppData data)
      {
        send_ConfigureAppl(data);
        return recv_ConfigureAppl();
      }

      public void send_ConfigureAppl(ConfigureAppData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ConfigureAppl, TMessageType.Call, SeqId));
        var args = new configureAppl_args();
        // SetData raises the flag, yet a null data is still left out of the message, because args
        // Write checks both the flag and null; the server's handler then receives null.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public ConfigureAppResult recv_ConfigureAppl()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new configureAppl_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The nested ConfigureAppResult is returned as decoded. Its own flags tell which of
        // ResultCode and ContextHdl the server actually sent.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Reached when the Reply lacked field 0, as when the server's handler returned null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ConfigureAppl);
      }

      /// <summary>
      /// Same pairing again, carrying ActivateAppData as field 1 of activateAppl_args.
      /// </summary>
      public ActivateAppResult ActivateAppl(ActivateAppData data)
      {
        send_ActivateAppl(data);
        return recv_ActivateAppl();
      }

      public void send_ActivateAppl(ActivateAppData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ActivateAppl, TMessageType.Call, SeqId));
        var args = new activateAppl_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Mirrors recv_ConfigureAppl: an Exception message is thrown, and a Reply without field 0
      /// ends in MissingResult.
      /// </summary>
      public ActivateAppResult recv_ActivateAppl()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new activateAppl_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ActivateAppl);
      }

      /// <summary>
      /// Same pairing for the firmware-and-restart call, carrying ProcessFWAndRestartData as field
      /// 1.
      /// </summary>
      public ProcessFWAndRestartResult ProcessFWAndRestart(ProcessFWAndRestartData data)
      {
        send_ProcessFWAndRestart(data);
        return recv_ProcessFWAndRestart();
      }

      public void send_ProcessFWAndRestart(ProcessFWAndRestartData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ProcessFWAndRestart, TMessageType.Call, SeqId));
        var args = new processFWAndRestart_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Mirrors the other recv methods, decoding a processFWAndRestart_result.
      /// </summary>
      public ProcessFWAndRestartResult recv_ProcessFWAndRestart()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new processFWAndRestart_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ProcessFWAndRestart);
      }

      /// <summary>
      /// Disposes each non-null protocol only on the first call and only when disposing is true.
      /// _isDisposed is set whatever disposing was, so every later call does nothing.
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

    public sealed partial class Processor
    {
      /// <summary>
      /// Server side of GetInterfaceVersion. The args are read and the message ended before the
      /// handler runs, leaving the input at the next message. The Reply echoes seqid from the Call.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // If the handler returns null, the flag is set but Write omits field 0, so the client
        // receives MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads field 1 into a ConfigureAppData. If the caller sent none, GetData returns null and
      /// the handler is called with null.
      /// </summary>
      public void configureAppl_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new configureAppl_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new configureAppl_result();
        // The handler runs only after the request has been fully consumed; its return value,
        // including null, becomes field 0 of the reply.
        result.SetSuccess(iface.ConfigureAppl(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ConfigureAppl, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of ActivateAppl, following the same read, call, reply and flush order as
      /// configureAppl_Process.
      /// </summary>
      public void activateAppl_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new activateAppl_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new activateAppl_result();
        result.SetSuccess(iface.ActivateAppl(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ActivateAppl, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of ProcessFWAndRestart, in the same order. The reply is flushed only after the
      /// handler has returned.
      /// </summary>
      public void processFWAndRestart_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new processFWAndRestart_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new processFWAndRestart_result();
        result.SetSuccess(iface.ProcessFWAndRestart(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ProcessFWAndRestart, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Parameter struct of a call that takes no arguments: Write sends only the Stop marker, and
    /// Read skips every field it meets, so a peer that sends extra fields is still decoded.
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
  
      /// <summary>
      /// Always yields "getInterfaceVersion_args()", since there are no fields to list.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper holding the returned string at field id 0, the id used for success values in
    /// every result struct here.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      private string _success;
  
      /// <summary>
      /// Records whether field 0 arrived or was assigned. The recv method checks only this flag, so
      /// a flagged null still counts as present here but is never written.
      /// </summary>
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
                // Only a String-typed field 0 is taken; a field 0 of another type is skipped,
                // which leaves the flag false and leads to MissingResult on the client.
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
          // A null string is omitted even when flagged, so the reader sees no field 0.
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
        // Yields e.g. "getInterfaceVersion_result(success: 1.0)", or the empty parentheses when
        // the value is null or unset.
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
    /// Carries the ConfigureAppData argument as nested struct field 1.
    /// </summary>
    [Serializable]
    public sealed class configureAppl_args : TBase
    {
      private ConfigureAppData _data;
  
      /// <summary>
      /// Flag for data; GetData alone cannot tell an unset field from one set to null.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public configureAppl_args()
      {
      }
  
      public ConfigureAppData GetData()
      {
        return _data;
      }
  
      public void SetData(ConfigureAppData value)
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
                // A new instance is created for each struct-typed field 1 and decodes its own
                // fields through the nested Stop marker, so the outer loop resumes at the next
                // outer field. A repeated field 1 replaces the earlier value.
                if (field.Type == TType.Struct)
                {
                  ConfigureAppData _v1;
                  _v1 = new ConfigureAppData();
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
          TStruct struc = new TStruct("configureAppl_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writing nests the argument through its own Write, between this struct's field header
          // and field end.
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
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
  
      /// <summary>
      /// Appends the argument through its own ToString, e.g. "configureAppl_args(data: ...)", or
      /// shows only the parentheses when data is null or unset.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("configureAppl_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper for ConfigureAppl; field 0 holds the nested ConfigureAppResult.
    /// </summary>
    [Serializable]
    public sealed class configureAppl_result : TBase
    {
      private ConfigureAppResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public configureAppl_result()
      {
      }
  
      public ConfigureAppResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ConfigureAppResult value)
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
                // Only a struct-typed field 0 is decoded, into a fresh ConfigureAppResult; any
                // other type is skipped and the flag stays false.
                if (field.Type == TType.Struct)
                {
                  ConfigureAppResult _v1;
                  _v1 = new ConfigureAppResult();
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
          TStruct struc = new TStruct("configureAppl_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null result is omitted even if flagged, which the client reports as MissingResult.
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
        StringBuilder __sb = new StringBuilder("configureAppl_result(");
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
    /// Carries the ActivateAppData argument as nested struct field 1, coded like
    /// configureAppl_args.
    /// </summary>
    [Serializable]
    public sealed class activateAppl_args : TBase
    {
      private ActivateAppData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public activateAppl_args()
      {
      }
  
      public ActivateAppData GetData()
      {
        return _data;
      }
  
      public void SetData(ActivateAppData value)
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
                // A struct-typed field 1 is decoded into a new ActivateAppData; a mismatched type
                // is skipped, leaving GetData null for the handler.
                if (field.Type == TType.Struct)
                {
                  ActivateAppData _v1;
                  _v1 = new ActivateAppData();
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
          TStruct struc = new TStruct("activateAppl_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omitted when null or unflagged, so the server handler then receives null.
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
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
        StringBuilder __sb = new StringBuilder("activateAppl_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper for ActivateAppl; field 0 holds the nested ActivateAppResult.
    /// </summary>
    [Serializable]
    public sealed class activateAppl_result : TBase
    {
      private ActivateAppResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public activateAppl_result()
      {
      }
  
      public ActivateAppResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ActivateAppResult value)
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
                // A field 0 of another type is skipped, leaving the flag false so
                // recv_ActivateAppl throws MissingResult.
                if (field.Type == TType.Struct)
                {
                  ActivateAppResult _v1;
                  _v1 = new ActivateAppResult();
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
          TStruct struc = new TStruct("activateAppl_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Null or unflagged results produce a reply that holds only the Stop marker.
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
        StringBuilder __sb = new StringBuilder("activateAppl_result(");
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
    /// Carries the ProcessFWAndRestartData argument as nested struct field 1.
    /// </summary>
    [Serializable]
    public sealed class processFWAndRestart_args : TBase
    {
      private ProcessFWAndRestartData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public processFWAndRestart_args()
      {
      }
  
      public ProcessFWAndRestartData GetData()
      {
        return _data;
      }
  
      public void SetData(ProcessFWAndRestartData value)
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
                // Builds a fresh ProcessFWAndRestartData per struct-typed field 1; other ids and
                // types are skipped.
                if (field.Type == TType.Struct)
                {
                  ProcessFWAndRestartData _v1;
                  _v1 = new ProcessFWAndRestartData();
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
          TStruct struc = new TStruct("processFWAndRestart_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Absent or null data is not written, and the server side then passes null to the
          // handler.
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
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
        StringBuilder __sb = new StringBuilder("processFWAndRestart_args(");
        bool __first = true;
        if (GetData() != null && __isset.data)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("data: ");
          __sb.Append(GetData());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper for ProcessFWAndRestart; field 0 holds the nested ProcessFWAndRestartResult.
    /// </summary>
    [Serializable]
    public sealed class processFWAndRestart_result : TBase
    {
      private ProcessFWAndRestartResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public processFWAndRestart_result()
      {
      }
  
      public ProcessFWAndRestartResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ProcessFWAndRestartResult value)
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
                // Any other type for field 0 is skipped without error, and the missing flag then
                // surfaces as MissingResult on the client.
                if (field.Type == TType.Struct)
                {
                  ProcessFWAndRestartResult _v1;
                  _v1 = new ProcessFWAndRestartResult();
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
          TStruct struc = new TStruct("processFWAndRestart_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Written only when both set and non-null, matching the other result structs.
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
        StringBuilder __sb = new StringBuilder("processFWAndRestart_result(");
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
      /// Read both by the Processor constructor as map keys and by the client send methods as
      /// message names, so changing one value renames the call on both sides at once. A peer using
      /// different names receives UnknownMethod.
      /// </summary>
      public static readonly string ConfigureAppl = "H1ConfigService#1";
      public static readonly string ActivateAppl = "H1ConfigService#2";
      public static readonly string ProcessFWAndRestart = "H1ConfigService#3";
    }
  }
}
