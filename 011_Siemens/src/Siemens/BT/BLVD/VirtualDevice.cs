/*
 * Implements both ends of a Thrift RPC service with five calls: a version query, a datapoint list
 * request, a read, an update and a pending-updates poll. On the calling side, Client writes a Call
 * message holding an args struct, flushes it, then blocks reading the reply and unwraps a result
 * struct, turning an Exception message or a missing success field into a TApplicationException. On
 * the serving side, Processor reads a message header and looks the method name up in a
 * name-to-handler map. Each handler reads the args, calls an IVirtualDevice implementation and
 * writes a Reply carrying the request's sequence id. The nested args and result classes hold the
 * wire encoding, and both sides must use the same wire name for a call to be routed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLVD
{
  /// <summary>
  /// Virtual device: its datapoint list, reads and updates of datapoint values.
  /// </summary>
  internal sealed partial class VirtualDevice
  {
    /// <summary>
    /// Contract that a server implementation supplies to Processor and that Client also implements,
    /// so a remote device can be called through the same five methods as a local one.
    /// </summary>
    public interface IVirtualDevice
    {
      /// <summary>
      /// Takes no argument; the reply carries a single string in result field 0.
      /// </summary>
      string GetInterfaceVersion();
      /// <summary>
      /// The argument travels as struct field 1 of the args and the return value as struct field 0
      /// of the result; ReadData and UpdateData use the same layout.
      /// </summary>
      GetDatapointListResult GetDatapointList(GetDatapointListData data);
      ReadDataResult ReadData(ReadDataData data);
      UpdateDataResult UpdateData(UpdateDataData data);
      /// <summary>
      /// Takes no argument, like GetInterfaceVersion, but returns a struct.
      /// </summary>
      GetPendingUpdatesResult GetPendingUpdates();
    }

    public sealed partial class Client : IDisposable, IVirtualDevice
    {
      /// <summary>
      /// Protocol that replies are read from; with the one-argument constructor it is the same
      /// instance as OutputProtocol.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence number written into each outgoing Call header; the recv_ methods do not compare
      /// the reply's sequence id with it.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Lets Dispose(bool) recognise a repeated call and skip disposing the protocols again.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol for both directions, for a transport that both sends and receives.
      /// </summary>
      public Client(TProtocol prot) : this(prot, prot)
      {
      }

      /// <summary>
      /// Separate protocols allow requests and replies to travel over different transports.
      /// </summary>
      public Client(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Passes true so that Dispose(bool) disposes both protocols.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// Implementation that every handler calls; the processor itself only reads and writes the
      /// wire format.
      /// </summary>
      private IVirtualDevice iface;
      /// <summary>
      /// Maps a wire method name to its handler; filled in the constructor, so a name that is not
      /// added there gets the unknown-method reply in Process.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Handler shape: Process has already read the message header, so a handler receives the
      /// sequence id to echo, must read the rest of the request and must write the complete reply.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      public Processor(IVirtualDevice iface)
      {
        this.iface = iface;
        // The version call's key comes from the string table while the other four come from Names;
        // send_GetInterfaceVersion uses the same entry, so the two stay matched.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.GetDatapointList] = getDatapointList_Process;
        processMap[Names.ReadData] = readData_Process;
        processMap[Names.UpdateData] = updateData_Process;
        processMap[Names.GetPendingUpdates] = getPendingUpdates_Process;
      }

      /// <summary>
      /// Serves exactly one request message per call. It returns false only when an IOException is
      /// caught, which lets a serving loop stop on a broken connection. Any other exception,
      /// including one thrown by the implementation or a protocol error, propagates to the caller.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // On a miss TryGetValue leaves fn null, which the next check relies on.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The unread request body is consumed first; otherwise its bytes would stay in the
            // input and be read as the next message header.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // The error text is built from two string-table fragments placed around the requested
            // name.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The error reply reuses the caller's method name and sequence id, and its Exception
            // type makes the client's recv_ method decode and throw it.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // Returns true because the connection can still carry further requests after an
            // unknown-method reply.
            return true;
          }
          // The handler reads the rest of the request, calls the implementation and writes the
          // reply before returning.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          return false;
        }
        return true;
      }
    }

    public sealed partial class Client
    {
      /// <summary>
      /// Blocking round trip: the request is fully written and flushed before the reply is read.
      /// Calls on one client must not overlap, because each reply is read in order from the shared
      /// input protocol.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // Uses the same string-table entry as the processor's map key, so the server finds the
        // handler.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes the buffered request out before the receive half starts waiting for a
        // reply.
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply. An Exception-type message is decoded and thrown; otherwise the result
      /// struct is read and its success field returned. If the server's result has no field 0, for
      /// example because the implementation returned null and Write left the field out, this throws
      /// MissingResult instead of returning null.
      /// </summary>
      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          // The message is ended before throwing, so the input sits at the start of the next
          // message.
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The flag is set only when Read met field 0 with the expected type.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Same send-then-receive pairing as GetInterfaceVersion, with the argument carried in field
      /// 1 of getDatapointList_args.
      /// </summary>
      public GetDatapointListResult GetDatapointList(GetDatapointListData data)
      {
        send_GetDatapointList(data);
        return recv_GetDatapointList();
      }

      public void send_GetDatapointList(GetDatapointListData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetDatapointList, TMessageType.Call, SeqId));
        var args = new getDatapointList_args();
        // SetData marks the field as present even for null, but Write still leaves a null value
        // out, so the server then receives args without field 1.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Handles replies in the same way as recv_GetInterfaceVersion, with a struct in place of a
      /// string.
      /// </summary>
      public GetDatapointListResult recv_GetDatapointList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDatapointList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The exception message carries only the call's wire name.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetDatapointList);
      }

      /// <summary>
      /// Round trip for a read request; the reply has to be received before this client sends
      /// anything else.
      /// </summary>
      public ReadDataResult ReadData(ReadDataData data)
      {
        send_ReadData(data);
        return recv_ReadData();
      }

      /// <summary>
      /// The request goes out under the ReadData wire name, which the processor maps to
      /// readData_Process.
      /// </summary>
      public void send_ReadData(ReadDataData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ReadData, TMessageType.Call, SeqId));
        var args = new readData_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Throws a server-sent exception as is, and throws MissingResult when field 0 is absent or
      /// has an unexpected type.
      /// </summary>
      public ReadDataResult recv_ReadData()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readData_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ReadData);
      }

      /// <summary>
      /// Round trip for an update request, with the same blocking order as the other calls.
      /// </summary>
      public UpdateDataResult UpdateData(UpdateDataData data)
      {
        send_UpdateData(data);
        return recv_UpdateData();
      }

      /// <summary>
      /// The update payload is wrapped in field 1 of updateData_args before it is written.
      /// </summary>
      public void send_UpdateData(UpdateDataData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.UpdateData, TMessageType.Call, SeqId));
        var args = new updateData_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Unwraps the update reply; a result without field 0 becomes a MissingResult exception.
      /// </summary>
      public UpdateDataResult recv_UpdateData()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new updateData_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.UpdateData);
      }

      /// <summary>
      /// Round trip for the pending-updates poll, which sends an empty args struct.
      /// </summary>
      public GetPendingUpdatesResult GetPendingUpdates()
      {
        send_GetPendingUpdates();
        return recv_GetPendingUpdates();
      }

      /// <summary>
      /// Only a header, an empty struct and a flush go out, because the call has no arguments.
      /// </summary>
      public void send_GetPendingUpdates()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetPendingUpdates, TMessageType.Call, SeqId));
        var args = new getPendingUpdates_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Returns the pending-updates struct from result field 0, or throws as the other recv_
      /// methods do.
      /// </summary>
      public GetPendingUpdatesResult recv_GetPendingUpdates()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPendingUpdates_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetPendingUpdates);
      }

      /// <summary>
      /// Disposes the input protocol and then the output protocol on the first call; later calls
      /// find _isDisposed set and do nothing.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_isDisposed)
        {
          // The public Dispose passes true; with false no protocol is disposed, although the
          // object is still marked as disposed.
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
        // Set outside the check, so the flag ends up true whichever branch ran.
        _isDisposed = true;
      }
    }

    public sealed partial class Processor
    {
      /// <summary>
      /// Reads the empty args and ends the input message before calling the implementation, so the
      /// reply is written only after the request has been fully consumed. The reply echoes seqid so
      /// the client can pair it with its call.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // If the implementation returns null, the field is marked as set but Write leaves it out,
        // and the client raises MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// An exception from the implementation leaves this method before any reply is written, and
      /// Process lets it propagate.
      /// </summary>
      public void getDatapointList_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDatapointList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDatapointList_result();
        // GetData() is null when the request had no usable field 1, and that null is passed
        // straight to the implementation.
        result.SetSuccess(iface.GetDatapointList(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.GetDatapointList, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same read, call and reply sequence as getDatapointList_Process, for the read call.
      /// </summary>
      public void readData_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readData_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readData_result();
        // The implementation's return value becomes result field 0; a null value is marked as set
        // but is not written.
        result.SetSuccess(iface.ReadData(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ReadData, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same sequence for the update call; the reply goes out only after the implementation has
      /// returned.
      /// </summary>
      public void updateData_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new updateData_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new updateData_result();
        // A null argument reaches the implementation when the client sent args without field 1.
        result.SetSuccess(iface.UpdateData(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.UpdateData, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads the empty args first so the input is positioned at the next message before the
      /// implementation runs.
      /// </summary>
      public void getPendingUpdates_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPendingUpdates_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPendingUpdates_result();
        // Calls the implementation with no arguments.
        result.SetSuccess(iface.GetPendingUpdates());
        oprot.WriteMessageBegin(new TMessage(Names.GetPendingUpdates, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flushing sends the reply immediately rather than leaving it in a transport buffer.
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Empty argument struct for the version call: it writes only a struct header and a stop
    /// marker, and on read skips whatever fields it finds.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
  
      public getInterfaceVersion_args()
      {
      }
  
      public void Read(TProtocol iprot)
      {
        // The recursion depth is raised around each struct so that nested reads stay within the
        // protocol's depth limit, and the finally restores it even when reading throws.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            field = iprot.ReadFieldBegin();
            // A Stop field marks the end of the struct, and the only way out of the loop.
            if (field.Type == TType.Stop)
            {
              break;
            }
            // With no known fields, each field id falls to default and is skipped, so a sender
            // that adds fields remains readable.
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
          // The struct name is handed to the protocol, and the protocol decides whether it is
          // written.
          TStruct struc = new TStruct("getInterfaceVersion_args");
          oprot.WriteStructBegin(struc);
          // A stop marker alone encodes a struct with no fields.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      /// <summary>
      /// Always yields the class name followed by empty parentheses.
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
    /// Reply struct for the version call, holding the returned string as field 0.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      /// <summary>
      /// Holds the returned version string; it is null until SetSuccess or Read assigns it.
      /// </summary>
      private string _success;
  
      /// <summary>
      /// Records which fields were received or assigned; it is a public field, so callers can also
      /// set or clear a flag directly.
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
        // The flag is set even for a null value, which is why Write also checks for null.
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
                // A field 0 of any type other than String is skipped, which leaves success unset,
                // so the client reports MissingResult.
                if (field.Type == TType.String)
                {
                  string _v1;
                  _v1 = iprot.ReadString();
                  SetSuccess(_v1);
                }
                else
                {
                  // Skip consumes the unexpected value so that the next field header is read from
                  // the right position.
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
          // Both conditions must hold: a null string cannot be written, and an unset flag means no
          // value was given.
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetSuccess());
            oprot.WriteFieldEnd();
          }
          // The stop marker is written even when the field is omitted, so the reader's loop always
          // terminates.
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
        // Prints success only when Write would also send it, e.g.
        // getInterfaceVersion_result(success: 2.0).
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
    /// Argument struct for the datapoint list call, carrying the request as struct field 1.
    /// </summary>
    [Serializable]
    public sealed class getDatapointList_args : TBase
    {
      private GetDatapointListData _data;
  
      /// <summary>
      /// Its data flag is set by SetData or by Read when field 1 arrives as a struct.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public getDatapointList_args()
      {
      }
  
      public GetDatapointListData GetData()
      {
        return _data;
      }
  
      public void SetData(GetDatapointListData value)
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
              // The id must match the one Write uses; a value that arrives under another id is
              // skipped, and the implementation then gets null.
              case 1:
                if (field.Type == TType.Struct)
                {
                  GetDatapointListData _v1;
                  _v1 = new GetDatapointListData();
                  // The nested struct reads itself from the same protocol, inside the depth
                  // increment taken above.
                  _v1.Read(iprot);
                  SetData(_v1);
                }
                else
                {
                  // A field 1 with the wrong type is skipped, which leaves data unset and null.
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
          TStruct struc = new TStruct("getDatapointList_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null or unset argument is left out entirely rather than written as an empty struct.
          if (GetData() != null && __isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            // The nested struct writes its own fields and stop marker between this field's begin
            // and end.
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
        StringBuilder __sb = new StringBuilder("getDatapointList_args(");
        bool __first = true;
        // Follows the Write condition, so the text shows only what would be sent.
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
    /// Reply struct for the datapoint list call, holding the returned struct as field 0.
    /// </summary>
    [Serializable]
    public sealed class getDatapointList_result : TBase
    {
      /// <summary>
      /// Null until SetSuccess or a successful Read assigns it.
      /// </summary>
      private GetDatapointListResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getDatapointList_result()
      {
      }
  
      public GetDatapointListResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(GetDatapointListResult value)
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
              // Field 0 is the id these result structs use for a normal return value.
              case 0:
                if (field.Type == TType.Struct)
                {
                  GetDatapointListResult _v1;
                  _v1 = new GetDatapointListResult();
                  // Reads the nested reply struct in place; any protocol error it raises leaves
                  // success unset and propagates after the depth is restored.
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
          TStruct struc = new TStruct("getDatapointList_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Leaving a null result out is what makes the client's recv_GetDatapointList throw
          // MissingResult.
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
        StringBuilder __sb = new StringBuilder("getDatapointList_result(");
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
    /// Argument struct for the read call, with the same field 1 layout as getDatapointList_args.
    /// </summary>
    [Serializable]
    public sealed class readData_args : TBase
    {
      /// <summary>
      /// Request payload passed to the implementation's ReadData; null when not received.
      /// </summary>
      private ReadDataData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public readData_args()
      {
      }
  
      public ReadDataData GetData()
      {
        return _data;
      }
  
      public void SetData(ReadDataData value)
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
              // Only a struct under id 1 is accepted as the read request.
              case 1:
                if (field.Type == TType.Struct)
                {
                  ReadDataData _v1;
                  _v1 = new ReadDataData();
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
          TStruct struc = new TStruct("readData_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omitted when null or unset, so the server sees a read request without data.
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
        StringBuilder __sb = new StringBuilder("readData_args(");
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
    /// Reply struct for the read call, holding the returned struct as field 0.
    /// </summary>
    [Serializable]
    public sealed class readData_result : TBase
    {
      private ReadDataResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public readData_result()
      {
      }
  
      public ReadDataResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ReadDataResult value)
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
              // A successful read reply arrives under id 0; other ids are skipped.
              case 0:
                if (field.Type == TType.Struct)
                {
                  ReadDataResult _v1;
                  _v1 = new ReadDataResult();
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
          TStruct struc = new TStruct("readData_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The null check keeps Write from calling Write on a missing struct.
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
        StringBuilder __sb = new StringBuilder("readData_result(");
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
    /// Argument struct for the update call, with the payload carried as struct field 1.
    /// </summary>
    [Serializable]
    public sealed class updateData_args : TBase
    {
      /// <summary>
      /// Update payload passed to the implementation's UpdateData; null when not received.
      /// </summary>
      private UpdateDataData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public updateData_args()
      {
      }
  
      public UpdateDataData GetData()
      {
        return _data;
      }
  
      public void SetData(UpdateDataData value)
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
              // Only a struct under id 1 becomes the update payload; anything else is skipped.
              case 1:
                if (field.Type == TType.Struct)
                {
                  UpdateDataData _v1;
                  _v1 = new UpdateDataData();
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
          TStruct struc = new TStruct("updateData_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omitted when null or unset, so the server then calls UpdateData with null.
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
        StringBuilder __sb = new StringBuilder("updateData_args(");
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
    /// Reply struct for the update call, holding the returned struct as field 0.
    /// </summary>
    [Serializable]
    public sealed class updateData_result : TBase
    {
      private UpdateDataResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public updateData_result()
      {
      }
  
      public UpdateDataResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(UpdateDataResult value)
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
              // A struct under id 0 becomes the update result and sets the success flag.
              case 0:
                if (field.Type == TType.Struct)
                {
                  UpdateDataResult _v1;
                  _v1 = new UpdateDataResult();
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
          TStruct struc = new TStruct("updateData_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Same presence rule as the other result structs: a value is written only when it is
          // both set and non-null.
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
        StringBuilder __sb = new StringBuilder("updateData_result(");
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
    /// Empty argument struct for the pending-updates poll, encoded the same way as
    /// getInterfaceVersion_args.
    /// </summary>
    [Serializable]
    public sealed class getPendingUpdates_args : TBase
    {
  
      public getPendingUpdates_args()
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
              // Every incoming field is skipped, because this call defines none.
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
          TStruct struc = new TStruct("getPendingUpdates_args");
          oprot.WriteStructBegin(struc);
          // Only the stop marker is written, because the poll has no arguments.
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
        StringBuilder __sb = new StringBuilder("getPendingUpdates_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Reply struct for the pending-updates poll, holding the returned struct as field 0.
    /// </summary>
    [Serializable]
    public sealed class getPendingUpdates_result : TBase
    {
      private GetPendingUpdatesResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getPendingUpdates_result()
      {
      }
  
      public GetPendingUpdatesResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(GetPendingUpdatesResult value)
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
              // A struct under id 0 becomes the returned pending updates.
              case 0:
                if (field.Type == TType.Struct)
                {
                  GetPendingUpdatesResult _v1;
                  _v1 = new GetPendingUpdatesResult();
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
          TStruct struc = new TStruct("getPendingUpdates_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null return from the implementation produces a result with no fields, which the
          // client turns into MissingResult.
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
        StringBuilder __sb = new StringBuilder("getPendingUpdates_result(");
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
      /// The client's message names and the processor's map keys both read these values, so
      /// changing one keeps this code consistent but breaks the call for a peer that still uses the
      /// old name, which then receives an UnknownMethod reply.
      /// </summary>
      public static readonly string GetDatapointList = "VirtualDevice#1";
      public static readonly string ReadData = "VirtualDevice#2";
      public static readonly string UpdateData = "VirtualDevice#3";
      public static readonly string GetPendingUpdates = "VirtualDevice#4";
    }
  }
}
