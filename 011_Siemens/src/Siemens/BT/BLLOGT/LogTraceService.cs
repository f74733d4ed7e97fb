/*
 * Defines a Thrift log and trace service: an interface of seven calls, a blocking client that
 * sends each call and waits for its reply, and a processor that dispatches incoming calls to an
 * implementation of the interface. For each call there is an args struct, carrying the request in
 * field 1, and a result struct, carrying the return value in field 0. The client writes the args
 * and reads the result, and the processor does the reverse. Both sides find a call by its message
 * name, taken from the Names fields or a StringTable entry, so client and processor must use the
 * same name for each call. A reply without a success value makes the client throw a MissingResult
 * exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLLOGT
{
  /// <summary>
  /// Log and trace service: directory of logs, open, read, start, stop and close.
  /// </summary>
  internal sealed partial class LogTraceService
  {
    /// <summary>
    /// The contract served by LogTraceProcessor and implemented by LogTraceClient. Every method
    /// takes at most one struct and returns one struct or a string.
    /// </summary>
    public interface ILogTraceService
    {
      string GetInterfaceVersion();
      DirectoryResult GetDirectory();
      OpenResult Open(OpenData data);
      CloseResult Close(CloseData data);
      ReadResult Read2(ReadData data);
      StartResult Start(StartData data);
      StopResult Stop(StopData data);
    }

    public sealed partial class LogTraceClient : IDisposable, ILogTraceService
    {
      /// <summary>
      /// Replies are read from InputProtocol, and calls are written to OutputProtocol.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sent as the sequence ID of every call. The recv methods never compare it with the reply's
      /// ID, so replies are matched to calls only by their order on the connection.
      /// </summary>
      protected int SeqId;
      private bool _isDisposed;

      /// <summary>
      /// With this constructor both fields refer to the same protocol object, which is then used in
      /// both directions.
      /// </summary>
      public LogTraceClient(TProtocol prot) : this(prot, prot)
      {
      }

      public LogTraceClient(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Releases both protocols through Dispose(bool).
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class LogTraceProcessor : TProcessor
    {
      /// <summary>
      /// The implementation that every handler calls. The constructor takes it as given, with no
      /// null check.
      /// </summary>
      private ILogTraceService iface;
      /// <summary>
      /// Keys are wire message names, and values are the handler methods. Process looks up each
      /// incoming message name here.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      /// <summary>
      /// Registers one handler for each interface method. Each key must match the name the client
      /// writes in its Call message, which it takes from the same Names field or StringTable entry.
      /// Assigning through the indexer means a repeated name would replace the earlier handler.
      /// </summary>
      public LogTraceProcessor(ILogTraceService iface)
      {
        this.iface = iface;
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.GetDirectory] = getDirectory_Process;
        processMap[Names.Open] = open_Process;
        processMap[Names.Close] = close_Process;
        processMap[Names.Read2] = read2_Process;
        processMap[Names.Start] = start_Process;
        processMap[Names.Stop] = stop_Process;
      }

      /// <summary>
      /// Handles one incoming message and returns false only when an IOException occurs. Any other
      /// exception, including one thrown by the service implementation, propagates to the caller. A
      /// known name hands all further reading and writing to its handler.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // On a miss, TryGetValue leaves fn null, which selects the unknown-method branch.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // Skips the unread argument struct and closes the message before replying, so the
            // input stays aligned for the next message.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // The message text combines two StringTable entries around the name that was received.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // Reusing the incoming name and SeqID, with the Exception message type, lets the
            // client's recv method read this as an error and throw it.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // Returns true because the stream stays in step, so the caller can go on processing
            // further messages.
            return true;
          }
          // The handler reads the args and the message end, calls the service and writes the
          // reply.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // A false return tells the caller that the transport failed during this message.
          return false;
        }
        return true;
      }
    }

    public sealed partial class LogTraceClient
    {
      /// <summary>
      /// Sends the call, then blocks until the reply is read. Because replies are matched only by
      /// order, each call has to finish before the next one starts on the same client.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // The message name comes from the same StringTable entry the processor registers, so the
        // two must stay identical.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        // Even with no arguments, an empty struct holding only the Stop marker is written. The
        // server's getInterfaceVersion_args.Read consumes it.
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes the buffered call onto the transport, so the server can respond before
        // recv starts reading.
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // An Exception-type reply, such as one for an unknown method, is read completely and
        // closed, then thrown as a TApplicationException.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The server omits success when its return value was null, so this check fails in that
        // case and the method throws instead of returning null.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Same round trip as GetInterfaceVersion, but the result carries a DirectoryResult struct.
      /// </summary>
      public DirectoryResult GetDirectory()
      {
        send_GetDirectory();
        return recv_GetDirectory();
      }

      public void send_GetDirectory()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.GetDirectory, TMessageType.Call, SeqId));
        var args = new getDirectory_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the reply. An Exception message is thrown, and a result with no field 0 raises
      /// MissingResult naming the call.
      /// </summary>
      public DirectoryResult recv_GetDirectory()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDirectory_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.GetDirectory);
      }

      /// <summary>
      /// One round trip that sends data in open_args field 1 and returns the OpenResult from
      /// open_result field 0.
      /// </summary>
      public OpenResult Open(OpenData data)
      {
        send_Open(data);
        return recv_Open();
      }

      public void send_Open(OpenData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Open, TMessageType.Call, SeqId));
        var args = new open_args();
        // If data is null, the flag is still set, but open_args.Write drops the field. The server
        // then reads args with no data and passes null to Open.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Exceptions and missing results are handled as in the other recv methods. The reply's SeqID
      /// is read but not checked.
      /// </summary>
      public OpenResult recv_Open()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new open_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.Open);
      }

      /// <summary>
      /// One round trip carrying a CloseData in close_args and returning the CloseResult from
      /// close_result.
      /// </summary>
      public CloseResult Close(CloseData data)
      {
        send_Close(data);
        return recv_Close();
      }

      public void send_Close(CloseData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Close, TMessageType.Call, SeqId));
        var args = new close_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Throws the server's TApplicationException, or MissingResult when the reply holds no
      /// success field.
      /// </summary>
      public CloseResult recv_Close()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new close_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.Close);
      }

      /// <summary>
      /// One round trip carrying a ReadData in read2_args and returning the ReadResult from
      /// read2_result.
      /// </summary>
      public ReadResult Read2(ReadData data)
      {
        send_Read2(data);
        return recv_Read2();
      }

      public void send_Read2(ReadData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Read2, TMessageType.Call, SeqId));
        var args = new read2_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Parses the reply to Read2 with the same exception and missing-result rules as the other
      /// calls.
      /// </summary>
      public ReadResult recv_Read2()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new read2_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.Read2);
      }

      /// <summary>
      /// One round trip carrying a StartData and returning the StartResult.
      /// </summary>
      public StartResult Start(StartData data)
      {
        send_Start(data);
        return recv_Start();
      }

      public void send_Start(StartData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Start, TMessageType.Call, SeqId));
        var args = new start_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reply handling matches the other calls: an Exception message is thrown, and an absent
      /// success field gives MissingResult.
      /// </summary>
      public StartResult recv_Start()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new start_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.Start);
      }

      /// <summary>
      /// One round trip carrying a StopData and returning the StopResult.
      /// </summary>
      public StopResult Stop(StopData data)
      {
        send_Stop(data);
        return recv_Stop();
      }

      public void send_Stop(StopData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.Stop, TMessageType.Call, SeqId));
        var args = new stop_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the Stop reply under the same rules as every other recv method.
      /// </summary>
      public StopResult recv_Stop()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new stop_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.Stop);
      }

      /// <summary>
      /// Disposes the input protocol and then the output protocol, once only, guarded by
      /// _isDisposed. Null fields are skipped.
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
        // Set outside the disposing branch, so even a call with disposing false marks the client
        // as disposed, and later calls do nothing.
        _isDisposed = true;
      }
    }

    public sealed partial class LogTraceProcessor
    {
      /// <summary>
      /// Fully consumes the request, meaning the args and then the message end, before calling the
      /// service, and only then writes the reply. That order keeps the input ready for the next
      /// message.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // A null return still sets the flag, but getInterfaceVersion_result.Write omits a null
        // string, so the client gets no field 0 and throws MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply echoes the caller's seqid and uses the same name as the request.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles GetDirectory: reads the empty args, calls the service, and replies with the
      /// DirectoryResult in field 0.
      /// </summary>
      public void getDirectory_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDirectory_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDirectory_result();
        result.SetSuccess(iface.GetDirectory());
        oprot.WriteMessageBegin(new TMessage(Names.GetDirectory, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void open_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new open_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new open_result();
        // args.GetData() is null when the request had no usable field 1, and the service receives
        // that null unchanged.
        result.SetSuccess(iface.Open(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.Open, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles Close the same way as open_Process, passing the decoded CloseData, which may be
      /// null, to the service.
      /// </summary>
      public void close_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new close_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new close_result();
        result.SetSuccess(iface.Close(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.Close, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles Read2, passing the decoded ReadData to the service and replying with its
      /// ReadResult.
      /// </summary>
      public void read2_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new read2_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new read2_result();
        result.SetSuccess(iface.Read2(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.Read2, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles Start: decodes the StartData, calls the service and writes the StartResult as the
      /// reply.
      /// </summary>
      public void start_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new start_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new start_result();
        result.SetSuccess(iface.Start(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.Start, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Handles Stop: decodes the StopData, calls the service and writes the StopResult as the
      /// reply.
      /// </summary>
      public void stop_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new stop_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new stop_result();
        result.SetSuccess(iface.Stop(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.Stop, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// An empty argument struct. Write emits only the Stop marker, and Read skips any field it
    /// meets.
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
  
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("getInterfaceVersion_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Holds the return value of GetInterfaceVersion in field ID 0, the slot both sides use for a
    /// call's result.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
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
                // The version must arrive as a String. Any other type is skipped, and the client
                // then reports MissingResult.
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
          // Both a set flag and a non-null value are needed, so a null return writes an empty
          // result.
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

    /// <summary>
    /// The argument struct for GetDirectory, which has no fields of its own.
    /// </summary>
    [Serializable]
    public sealed class getDirectory_args : TBase
    {
  
      public getDirectory_args()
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
          TStruct struc = new TStruct("getDirectory_args");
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
        StringBuilder __sb = new StringBuilder("getDirectory_args(");
        bool __first = true;
        __sb.Append(")");
        return __sb.ToString();
      }
    }

    /// <summary>
    /// Wraps the DirectoryResult returned by GetDirectory in field 0.
    /// </summary>
    [Serializable]
    public sealed class getDirectory_result : TBase
    {
      private DirectoryResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public getDirectory_result()
      {
      }
  
      public DirectoryResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(DirectoryResult value)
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
                if (field.Type == TType.Struct)
                {
                  // The nested struct is parsed by its own Read, which raises the protocol's
                  // nesting count one level further while it runs.
                  DirectoryResult _v1;
                  _v1 = new DirectoryResult();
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
          TStruct struc = new TStruct("getDirectory_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          if (GetSuccess() != null && __isset.success)
          {
            field.Name = "success";
            field.Type = TType.Struct;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            // The nested struct writes itself within this field's begin and end markers.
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
        StringBuilder __sb = new StringBuilder("getDirectory_result(");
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
    /// Wraps the OpenData argument of Open in field ID 1.
    /// </summary>
    [Serializable]
    public sealed class open_args : TBase
    {
      private OpenData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public open_args()
      {
      }
  
      public OpenData GetData()
      {
        return _data;
      }
  
      public void SetData(OpenData value)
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
                  OpenData _v1;
                  _v1 = new OpenData();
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
          TStruct struc = new TStruct("open_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null OpenData is left out even when its flag is set, which the server decodes as no
          // argument.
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
        StringBuilder __sb = new StringBuilder("open_args(");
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
    /// Wraps the OpenResult returned by Open in field 0.
    /// </summary>
    [Serializable]
    public sealed class open_result : TBase
    {
      private OpenResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public open_result()
      {
      }
  
      public OpenResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(OpenResult value)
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
                if (field.Type == TType.Struct)
                {
                  OpenResult _v1;
                  _v1 = new OpenResult();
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
          TStruct struc = new TStruct("open_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // The success field is written only when the service returned a non-null OpenResult.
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
        StringBuilder __sb = new StringBuilder("open_result(");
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
    /// Wraps the CloseData argument of Close in field 1.
    /// </summary>
    [Serializable]
    public sealed class close_args : TBase
    {
      private CloseData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public close_args()
      {
      }
  
      public CloseData GetData()
      {
        return _data;
      }
  
      public void SetData(CloseData value)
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
                  CloseData _v1;
                  _v1 = new CloseData();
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
          TStruct struc = new TStruct("close_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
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
        StringBuilder __sb = new StringBuilder("close_args(");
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
    /// Wraps the CloseResult returned by Close in field 0.
    /// </summary>
    [Serializable]
    public sealed class close_result : TBase
    {
      private CloseResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public close_result()
      {
      }
  
      public CloseResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(CloseResult value)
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
                if (field.Type == TType.Struct)
                {
                  CloseResult _v1;
                  _v1 = new CloseResult();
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
          TStruct struc = new TStruct("close_result");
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
        StringBuilder __sb = new StringBuilder("close_result(");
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
    /// Wraps the ReadData argument of Read2 in field 1.
    /// </summary>
    [Serializable]
    public sealed class read2_args : TBase
    {
      private ReadData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public read2_args()
      {
      }
  
      public ReadData GetData()
      {
        return _data;
      }
  
      public void SetData(ReadData value)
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
                  ReadData _v1;
                  _v1 = new ReadData();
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
          TStruct struc = new TStruct("read2_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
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
        StringBuilder __sb = new StringBuilder("read2_args(");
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
    /// Wraps the ReadResult returned by Read2 in field 0.
    /// </summary>
    [Serializable]
    public sealed class read2_result : TBase
    {
      private ReadResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public read2_result()
      {
      }
  
      public ReadResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ReadResult value)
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
                // A field 0 that is not a struct is skipped, leaving success unset, so the client
                // reports MissingResult.
                if (field.Type == TType.Struct)
                {
                  ReadResult _v1;
                  _v1 = new ReadResult();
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
          TStruct struc = new TStruct("read2_result");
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
        StringBuilder __sb = new StringBuilder("read2_result(");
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
    /// Wraps the StartData argument of Start in field 1.
    /// </summary>
    [Serializable]
    public sealed class start_args : TBase
    {
      private StartData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public start_args()
      {
      }
  
      public StartData GetData()
      {
        return _data;
      }
  
      public void SetData(StartData value)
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
                  StartData _v1;
                  _v1 = new StartData();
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
          TStruct struc = new TStruct("start_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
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
        StringBuilder __sb = new StringBuilder("start_args(");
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
    /// Wraps the StartResult returned by Start in field 0.
    /// </summary>
    [Serializable]
    public sealed class start_result : TBase
    {
      private StartResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public start_result()
      {
      }
  
      public StartResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(StartResult value)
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
                if (field.Type == TType.Struct)
                {
                  StartResult _v1;
                  _v1 = new StartResult();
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
          TStruct struc = new TStruct("start_result");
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
        StringBuilder __sb = new StringBuilder("start_result(");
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
    /// Wraps the StopData argument of Stop in field 1.
    /// </summary>
    [Serializable]
    public sealed class stop_args : TBase
    {
      private StopData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public stop_args()
      {
      }
  
      public StopData GetData()
      {
        return _data;
      }
  
      public void SetData(StopData value)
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
                  StopData _v1;
                  _v1 = new StopData();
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
          TStruct struc = new TStruct("stop_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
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
      /// For example, with no data set, or data set to null, the output is just stop_args().
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("stop_args(");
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
    /// Wraps the StopResult returned by Stop in field 0.
    /// </summary>
    [Serializable]
    public sealed class stop_result : TBase
    {
      private StopResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public stop_result()
      {
      }
  
      public StopResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(StopResult value)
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
                if (field.Type == TType.Struct)
                {
                  StopResult _v1;
                  _v1 = new StopResult();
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
          TStruct struc = new TStruct("stop_result");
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
        StringBuilder __sb = new StringBuilder("stop_result(");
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
      /// Each value is used both as a processMap key and as a client message name, so the values
      /// must stay distinct and must not change on only one side.
      /// </summary>
      public static readonly string GetDirectory = "LogTraceService#1";
      public static readonly string Open = "LogTraceService#2";
      public static readonly string Close = "LogTraceService#3";
      public static readonly string Read2 = "LogTraceService#4";
      public static readonly string Start = "LogTraceService#5";
      public static readonly string Stop = "LogTraceService#6";
    }
  }
}
