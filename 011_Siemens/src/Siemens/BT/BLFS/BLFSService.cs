/*
 * Carries six remote calls of a file service over Apache Thrift, one of them returning a version
 * string and five passing a data struct in and a result struct back. On the calling side,
 * ClientBase writes each call as a Call message wrapping an args struct, flushes, then reads the
 * reply into a result struct and unwraps it or throws. On the serving side, Processor reads the
 * message name, looks up a handler in its map, decodes the args, calls an IBlfsService
 * implementation and writes a Reply with the same sequence id. Both sides take message names from
 * Names or the same StringTable entry, so those names must stay identical on each end. A client
 * reads each reply right after sending, so one client has at most one call in flight on its
 * protocols.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLFS
{
  /// <summary>
  /// File service of the device: open, read, write, verify and close files.
  /// </summary>
  internal sealed partial class BLFSService
  {
    /// <summary>
    /// Contract shared by both ends: ClientBase implements it by forwarding each call over the
    /// wire, and Processor dispatches decoded requests to an instance of it supplied by the host.
    /// </summary>
    public interface IBlfsService
    {
      string GetInterfaceVersion();
      FOpenResult FOpen(FOpenData data);
      FCloseResult FClose(FCloseData data);
      FReadResult FRead(FReadeData data);
      FWriteResult FWrite(FWriteData data);
      FVerifyResult FVerify(FVerifyData data);
    }

    public sealed partial class ClientBase : IDisposable, IBlfsService
    {
      /// <summary>
      /// Protocol replies are read from; it may be the same object as OutputProtocol when the
      /// one-argument constructor is used.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Written into every outgoing Call message header; the processor copies the value it
      /// receives into its Reply header.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Guards Dispose(bool) so the protocols are released at most once, even if Dispose is called
      /// repeatedly.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol for both directions, so requests and replies share a single transport.
      /// </summary>
      public ClientBase(TProtocol prot) : this(prot, prot)
      {
      }

      public ClientBase(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Disposes both protocols through the private Dispose(bool); the client cannot be used for
      /// calls afterwards.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// Implementation that every handler below calls once it has decoded the arguments.
      /// </summary>
      private IBlfsService iface;
      /// <summary>
      /// Maps the message name read from the wire to its handler; the keys must match the names the
      /// client writes, or Process answers with UnknownMethod.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Every handler gets the sequence id so that its Reply can echo it, plus both protocols,
      /// with the message header already consumed from iprot.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      public Processor(IBlfsService iface)
      {
        this.iface = iface;
        // The version call is keyed by the same StringTable entry that send_GetInterfaceVersion
        // writes as its message name, so the two stay matched as long as both use this call.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        // The five file calls use the shared Names constants, which the client also writes, so a
        // rename there affects both ends together.
        processMap[Names.FOpen] = fOpen_Process;
        processMap[Names.FClose] = fClose_Process;
        processMap[Names.FRead] = fRead_Process;
        processMap[Names.FWrite] = fWrite_Process;
        processMap[Names.FVerify] = fVerify_Process;
      }

      /// <summary>
      /// Handles exactly one incoming message per call, so the host calls it in a loop; true means
      /// keep serving, false means the transport failed.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          // Reads the header with the call name and sequence id; the args struct follows it in the
          // stream.
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null when the name is unknown, which the next branch checks.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The unread args struct is skipped and the message closed so the next
            // ReadMessageBegin starts at a message boundary rather than in the middle of this one.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // An unknown name is answered with an UnknownMethod exception whose message text is
            // built around msg.Name.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The exception message reuses the caller's name and SeqID so the client's recv
            // method, which reads the next message, treats it as the reply and throws it.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // An unknown method still returns true: the stream is intact, so serving can go on.
            return true;
          }
          // The handler reads the rest of the request and writes the full reply itself, including
          // the flush.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // Any IOException, whether from the transport or from the handler's interface call, ends
          // the loop with false; other exceptions are not caught here and leave Process.
          return false;
        }
        return true;
      }
    }

    public sealed partial class ClientBase
    {
      /// <summary>
      /// Blocking round trip: the request is flushed before reading, so the reply must arrive on
      /// InputProtocol before this returns.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // The message name is the same StringTable entry the processor uses as its map key for
        // this call.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        // The args struct has no fields, so only an empty struct with a stop marker goes on the
        // wire.
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes buffered bytes to the transport; without it the server might never see
        // the request while the client waits in recv.
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply message and unwraps it; it must follow the matching send on the same
      /// client or it reads someone else's reply.
      /// </summary>
      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // An Exception message carries a TApplicationException in place of a result struct, for
        // example UnknownMethod from a server without this call.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          // The message is closed before throwing, so the input protocol is left at the next
          // message boundary.
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The flag is set only when Read met field 0 with a string type; a missing field or one of
        // another type leaves it false.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // A reply that decoded without a success value raises MissingResult, named after the call,
        // and never returns null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Same send-then-receive pattern as GetInterfaceVersion, with the request struct carried as
      /// field 1 of fOpen_args.
      /// </summary>
      public FOpenResult FOpen(FOpenData data)
      {
        send_FOpen(data);
        return recv_FOpen();
      }

      public void send_FOpen(FOpenData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.FOpen, TMessageType.Call, SeqId));
        var args = new fOpen_args();
        // SetData marks the field present; a null data is still skipped by fOpen_args.Write, so
        // the server then sees no field 1.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Throws the server's TApplicationException on an Exception message, or MissingResult when
      /// no FOpenResult came back.
      /// </summary>
      public FOpenResult recv_FOpen()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new fOpen_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The exception message is the wire name of the call, so a caller can tell which call
        // lacked a result.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.FOpen);
      }

      /// <summary>
      /// Round trip for closing; the data travels as field 1 of fClose_args and the answer as field
      /// 0 of fClose_result.
      /// </summary>
      public FCloseResult FClose(FCloseData data)
      {
        send_FClose(data);
        return recv_FClose();
      }

      public void send_FClose(FCloseData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.FClose, TMessageType.Call, SeqId));
        var args = new fClose_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Like recv_FOpen: an exception reply is rethrown after closing the message, and a reply
      /// without a result raises MissingResult.
      /// </summary>
      public FCloseResult recv_FClose()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new fClose_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.FClose);
      }

      /// <summary>
      /// Round trip for reading; note that the request type spelled FReadeData is used as it stands
      /// throughout the read path.
      /// </summary>
      public FReadResult FRead(FReadeData data)
      {
        send_FRead(data);
        return recv_FRead();
      }

      public void send_FRead(FReadeData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.FRead, TMessageType.Call, SeqId));
        var args = new fRead_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Unwraps fRead_result field 0; without it the call fails with MissingResult rather than
      /// returning null.
      /// </summary>
      public FReadResult recv_FRead()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new fRead_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.FRead);
      }

      /// <summary>
      /// Round trip for writing; the FWriteData struct is serialized in full inside fWrite_args
      /// before the flush.
      /// </summary>
      public FWriteResult FWrite(FWriteData data)
      {
        send_FWrite(data);
        return recv_FWrite();
      }

      public void send_FWrite(FWriteData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.FWrite, TMessageType.Call, SeqId));
        var args = new fWrite_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Unwraps fWrite_result field 0, closing the message before throwing on either error path.
      /// </summary>
      public FWriteResult recv_FWrite()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new fWrite_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.FWrite);
      }

      /// <summary>
      /// Round trip for verifying, following the same send, flush and receive order as the other
      /// calls.
      /// </summary>
      public FVerifyResult FVerify(FVerifyData data)
      {
        send_FVerify(data);
        return recv_FVerify();
      }

      public void send_FVerify(FVerifyData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.FVerify, TMessageType.Call, SeqId));
        var args = new fVerify_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Unwraps fVerify_result field 0, or throws the decoded TApplicationException or
      /// MissingResult.
      /// </summary>
      public FVerifyResult recv_FVerify()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new fVerify_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.FVerify);
      }

      /// <summary>
      /// Releases both protocols only when called from Dispose (disposing true) and only the first
      /// time; the null checks allow a client built with null protocols.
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
        // The flag is set after the block, so a second Dispose finds it true and does nothing.
        _isDisposed = true;
      }
    }

    public sealed partial class Processor
    {
      /// <summary>
      /// Serves the version call: the args struct is read even though it is empty, so any fields a
      /// peer sent are consumed.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // The request message is closed before the implementation runs, so the input stream is
        // positioned for the next message while the reply is written.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // The returned string is stored with the field marked set; a null return leaves field 0
        // out of the reply, and the client then raises MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The Reply carries the request's seqid, which is how the caller pairs it with its
        // request.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Decodes fOpen_args, passes its data to the implementation and returns the result as field
      /// 0; an exception thrown by the implementation is not turned into a reply here.
      /// </summary>
      public void fOpen_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new fOpen_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new fOpen_result();
        // GetData may return null when the request had no field 1, so the implementation must cope
        // with a null argument.
        result.SetSuccess(iface.FOpen(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.FOpen, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same decode, call and reply sequence for closing; the reply is flushed before returning to
      /// Process.
      /// </summary>
      public void fClose_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new fClose_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new fClose_result();
        result.SetSuccess(iface.FClose(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.FClose, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence for reading; the result struct is written through FReadResult's own Write
      /// method.
      /// </summary>
      public void fRead_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new fRead_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new fRead_result();
        result.SetSuccess(iface.FRead(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.FRead, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence for writing; the data reaches the implementation only after the whole
      /// request has been read.
      /// </summary>
      public void fWrite_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new fWrite_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new fWrite_result();
        result.SetSuccess(iface.FWrite(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.FWrite, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence for verifying, replying under Names.FVerify so the client's recv_FVerify can
      /// accept it.
      /// </summary>
      public void fVerify_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new fVerify_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new fVerify_result();
        result.SetSuccess(iface.FVerify(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.FVerify, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Request struct of the version call with no fields; it exists so the call has the same wire
    /// shape as the others.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
  
      public getInterfaceVersion_args()
      {
      }
  
      /// <summary>
      /// Skips every field it meets until the stop marker, so a request with extra fields from a
      /// newer peer still decodes.
      /// </summary>
      public void Read(TProtocol iprot)
      {
        // Depth is raised on entry and lowered in finally, so it is restored even when a read
        // throws.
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
                // TProtocolUtil.Skip consumes the field's value according to its type, including
                // nested structs, keeping the reader aligned.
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
          // The struct name is passed to WriteStructBegin; binary and compact protocols put no
          // struct names on the wire.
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
      /// Always yields the text getInterfaceVersion_args().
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
    /// Reply struct of the version call, holding the string result as field 0.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      private string _success;
  
      /// <summary>
      /// Records whether SetSuccess ran, separately from the value, since a set value may still be
      /// null.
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
  
      /// <summary>
      /// Sets the flag before storing the value; Read calls this as well, so a decoded result
      /// counts as set.
      /// </summary>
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
              // Field 0 is accepted only with string type; any other type is skipped and the flag
              // stays false.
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
          TStruct struc = new TStruct("getInterfaceVersion_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 0 only when a non-null value was set; for example SetSuccess(null) gives
          // an empty struct, and the client answers that with MissingResult.
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
            oprot.WriteFieldEnd();
          }
          // The stop marker ends the field list; the Read loops break on it.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      /// <summary>
      /// Lists the result only when set and non-null; for example success "x" gives
      /// getInterfaceVersion_result(success: x).
      /// </summary>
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

    /// <summary>
    /// Request wrapper of the open call, carrying FOpenData as field 1.
    /// </summary>
    [Serializable]
    public sealed class fOpen_args : TBase
    {
      private FOpenData _data;
  
      /// <summary>
      /// Flags whether SetData ran; Write checks it together with the null test.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public fOpen_args()
      {
      }
  
      public FOpenData GetData()
      {
        return _data;
      }
  
      public void SetData(FOpenData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Accepts only field 1 with struct type; other ids or types are skipped, leaving data unset
      /// and null.
      /// </summary>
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
                  FOpenData _v1;
                  // A new FOpenData is filled from the stream, so a repeated field 1 replaces the
                  // earlier value.
                  _v1 = new FOpenData();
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
          TStruct struc = new TStruct("fOpen_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The field is written only when set and non-null, so an absent request reaches the
          // server as a null GetData.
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
      /// Prints fOpen_args(data: ...) using FOpenData's own ToString, or fOpen_args() when nothing
      /// is set.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("fOpen_args(");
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
    /// Reply wrapper of the open call, carrying FOpenResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class fOpen_result : TBase
    {
      private FOpenResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public fOpen_result()
      {
      }
  
      public FOpenResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(FOpenResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Reads field 0 as FOpenResult when its type is struct; anything else is skipped, which
      /// makes recv_FOpen throw MissingResult.
      /// </summary>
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
                if (field.Type == TType.Struct)
                {
                  FOpenResult _v1;
                  _v1 = new FOpenResult();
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
          TStruct struc = new TStruct("fOpen_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null result is left out, so the client sees no field 0.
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
        StringBuilder __sb = new StringBuilder("fOpen_result(");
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
    /// Request wrapper of the close call, carrying FCloseData as field 1.
    /// </summary>
    [Serializable]
    public sealed class fClose_args : TBase
    {
      private FCloseData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public fClose_args()
      {
      }
  
      public FCloseData GetData()
      {
        return _data;
      }
  
      public void SetData(FCloseData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Mirrors fOpen_args.Read: field 1 is decoded into a new FCloseData, all other fields are
      /// skipped.
      /// </summary>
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
                  FCloseData _v1;
                  _v1 = new FCloseData();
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
          TStruct struc = new TStruct("fClose_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Field 1 is written only when set and non-null, followed by the stop marker.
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
        StringBuilder __sb = new StringBuilder("fClose_args(");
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
    /// Reply wrapper of the close call, carrying FCloseResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class fClose_result : TBase
    {
      private FCloseResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public fClose_result()
      {
      }
  
      public FCloseResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(FCloseResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Field 0 with struct type becomes the result; the loop ends at the stop marker, after the
      /// nested struct's own stop.
      /// </summary>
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
                if (field.Type == TType.Struct)
                {
                  FCloseResult _v1;
                  _v1 = new FCloseResult();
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
          TStruct struc = new TStruct("fClose_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omits field 0 when the result is null, which the client turns into MissingResult.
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
        StringBuilder __sb = new StringBuilder("fClose_result(");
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
    /// Request wrapper of the read call, carrying FReadeData as field 1.
    /// </summary>
    [Serializable]
    public sealed class fRead_args : TBase
    {
      private FReadeData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public fRead_args()
      {
      }
  
      public FReadeData GetData()
      {
        return _data;
      }
  
      public void SetData(FReadeData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Decodes field 1 into a new FReadeData and skips everything else, so unknown fields never
      /// abort the read.
      /// </summary>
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
                  FReadeData _v1;
                  _v1 = new FReadeData();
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
          TStruct struc = new TStruct("fRead_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes the nested FReadeData through its own Write inside field 1, only when it is set
          // and non-null.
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
        StringBuilder __sb = new StringBuilder("fRead_args(");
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
    /// Reply wrapper of the read call, carrying FReadResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class fRead_result : TBase
    {
      private FReadResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public fRead_result()
      {
      }
  
      public FReadResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(FReadResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Field 0 of struct type becomes the result; a wrong type is skipped rather than failing the
      /// read.
      /// </summary>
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
                if (field.Type == TType.Struct)
                {
                  FReadResult _v1;
                  _v1 = new FReadResult();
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
          TStruct struc = new TStruct("fRead_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null result writes an empty struct, so the client raises MissingResult.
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
        StringBuilder __sb = new StringBuilder("fRead_result(");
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
    /// Request wrapper of the write call, carrying FWriteData as field 1.
    /// </summary>
    [Serializable]
    public sealed class fWrite_args : TBase
    {
      private FWriteData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public fWrite_args()
      {
      }
  
      public FWriteData GetData()
      {
        return _data;
      }
  
      public void SetData(FWriteData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Same pattern: field 1 is decoded into a new FWriteData, other fields are skipped, and the
      /// depth is restored in finally.
      /// </summary>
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
                  FWriteData _v1;
                  _v1 = new FWriteData();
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
          TStruct struc = new TStruct("fWrite_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The payload is written only when set and non-null; otherwise the server decodes a
          // request without data.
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
        StringBuilder __sb = new StringBuilder("fWrite_args(");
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
    /// Reply wrapper of the write call, carrying FWriteResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class fWrite_result : TBase
    {
      private FWriteResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public fWrite_result()
      {
      }
  
      public FWriteResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(FWriteResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Decodes field 0 as FWriteResult and marks it set through SetSuccess.
      /// </summary>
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
                if (field.Type == TType.Struct)
                {
                  FWriteResult _v1;
                  _v1 = new FWriteResult();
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
          TStruct struc = new TStruct("fWrite_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Field 0 is left out when the result is null, followed by the stop marker in either
          // case.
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
        StringBuilder __sb = new StringBuilder("fWrite_result(");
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
    /// Request wrapper of the verify call, carrying FVerifyData as field 1.
    /// </summary>
    [Serializable]
    public sealed class fVerify_args : TBase
    {
      private FVerifyData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public fVerify_args()
      {
      }
  
      public FVerifyData GetData()
      {
        return _data;
      }
  
      public void SetData(FVerifyData value)
      {
        __isset.data = true;
        _data = value;
      }
  
      /// <summary>
      /// Decodes field 1 into a new FVerifyData; fields with other ids or types are consumed by
      /// Skip.
      /// </summary>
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
                  FVerifyData _v1;
                  _v1 = new FVerifyData();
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
          TStruct struc = new TStruct("fVerify_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 1 only when set and non-null, so GetData on the server can be null.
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
        StringBuilder __sb = new StringBuilder("fVerify_args(");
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
    /// Reply wrapper of the verify call, carrying FVerifyResult as field 0.
    /// </summary>
    [Serializable]
    public sealed class fVerify_result : TBase
    {
      private FVerifyResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public fVerify_result()
      {
      }
  
      public FVerifyResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(FVerifyResult value)
      {
        __isset.success = true;
        _success = value;
      }
  
      /// <summary>
      /// Field 0 of struct type becomes the result; without it recv_FVerify throws MissingResult.
      /// </summary>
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
                if (field.Type == TType.Struct)
                {
                  FVerifyResult _v1;
                  _v1 = new FVerifyResult();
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
          TStruct struc = new TStruct("fVerify_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null result is left out, producing an empty reply struct.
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
  
      /// <summary>
      /// Prints fVerify_result(success: ...) when a result is set, otherwise fVerify_result().
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("fVerify_result(");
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
      /// Each value is both the processMap key and the message name the client writes, so changing
      /// one renames the call for both sides; a peer still using the old name gets UnknownMethod.
      /// </summary>
      public static readonly string FOpen = "BLFSService#1";
      public static readonly string FClose = "BLFSService#2";
      public static readonly string FRead = "BLFSService#3";
      public static readonly string FWrite = "BLFSService#4";
      public static readonly string FVerify = "BLFSService#5";
    }
  }
}
