/*
 * Carries nine request/response calls over Apache Thrift, with a client side that serializes calls
 * and a server side that dispatches them. A Client writes a call message wrapping an args struct
 * to its output protocol and flushes it. It then reads the next message from its input protocol
 * and unpacks a result struct, turning an exception message or a missing success field into a
 * thrown TApplicationException. A Processor reads one incoming message per Process call, picks a
 * handler by message name from a table filled in its constructor, unpacks the args, calls the
 * IThriftedBACnet implementation and writes a reply carrying the caller's sequence id. Both sides
 * take each call name from Names, or from one StringTable entry for the version call, so they must
 * agree on it for dispatch to succeed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  /// <summary>
  /// BACnet property services carried as Thrift calls: one data struct in, one result struct out.
  /// </summary>
  internal sealed partial class ThriftedBACnet
  {
    /// <summary>
    /// Contract shared by Client, which forwards each call over the wire, and by whatever
    /// server-side object is handed to Processor. Every call except the version query takes one
    /// data struct and returns one result struct.
    /// </summary>
    public interface IThriftedBACnet
    {
      /// <summary>
      /// Takes no arguments, and the args struct sent for it carries no fields; the reply holds a
      /// single string.
      /// </summary>
      string GetInterfaceVersion();
      ReadPropertyResult ReadProperty(ReadPropertyData data);
      ReadPropertyMultipleResult ReadPropertyMultiple(ReadPropertyMultipleData data);
      /// <summary>
      /// Takes the same data type as ReadPropertyMultiple but is a separate call with its own name
      /// and its own Ex result type.
      /// </summary>
      ReadPropertyMultipleResultEx ReadPropertyMultipleEx(ReadPropertyMultipleData data);
      ReadRangeResult ReadRange(ReadRangeData data);
      WritePropertyResult WriteProperty(WritePropertyData data);
      /// <summary>
      /// Takes its own data type, WritePropertyDataEx, but returns the same WritePropertyResult
      /// type as WriteProperty.
      /// </summary>
      WritePropertyResult WritePropertyEx(WritePropertyDataEx data);
      AcknowledgeAlarmResult AcknowledgeAlarm(AcknowledgeAlarmData data);
      RestartDeviceResult RestartDevice(RestartDeviceData data);
    }

    public sealed partial class Client : IDisposable, IThriftedBACnet
    {
      /// <summary>
      /// Protocol that replies are read from; each recv_ method consumes exactly one message from
      /// it.
      /// </summary>
      protected TProtocol InputProtocol;
      /// <summary>
      /// Protocol that calls are written to; each send_ method flushes its transport after writing
      /// one message.
      /// </summary>
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Sequence id stamped on each outgoing call message. The recv_ methods do not compare it
      /// with the id in the reply.
      /// </summary>
      protected int SeqId;
      /// <summary>
      /// Set once Dispose(bool) has run, so that a second Dispose skips releasing the protocols.
      /// </summary>
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol for both directions, so InputProtocol and OutputProtocol refer to the
      /// same object.
      /// </summary>
      public Client(TProtocol prot) : this(prot, prot)
      {
      }

      /// <summary>
      /// Stores the two protocols as given. No null check is made here, so a null protocol fails
      /// with a null reference on first use.
      /// </summary>
      public Client(TProtocol iprot, TProtocol oprot)
      {
        InputProtocol = iprot;
        OutputProtocol = oprot;
      }

      /// <summary>
      /// Releases both protocols through Dispose(bool) with disposing set to true.
      /// </summary>
      public void Dispose()
      {
        Dispose(true);
      }
    }

    public sealed partial class Processor : TProcessor
    {
      /// <summary>
      /// Implementation that every handler delegates to; it is set once by the constructor.
      /// </summary>
      private IThriftedBACnet iface;
      /// <summary>
      /// Maps a message name to its handler. Process looks up each incoming name here, so a name
      /// missing from this table gets an UnknownMethod exception reply.
      /// </summary>
      protected Dictionary<string, ProcessFunction> processMap = new Dictionary<string, ProcessFunction>();

      /// <summary>
      /// Shape shared by all handlers: the caller's sequence id, the protocol to finish reading the
      /// args from, and the protocol to write the reply to.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, TProtocol iprot, TProtocol oprot);

      /// <summary>
      /// Registers one handler for each of the nine interface calls. The keys must equal the names
      /// the client writes, which is why both sides read them from Names and from the same
      /// StringTable entry.
      /// </summary>
      public Processor(IThriftedBACnet iface)
      {
        this.iface = iface;
        // The version call's name comes from StringTable with the same key that
        // send_GetInterfaceVersion and getInterfaceVersion_Process use, so the three stay in step.
        processMap[StringTable.Get(1032880781)] = getInterfaceVersion_Process;
        processMap[Names.ReadProperty] = readProperty_Process;
        processMap[Names.ReadPropertyMultiple] = readPropertyMultiple_Process;
        processMap[Names.ReadPropertyMultipleEx] = readPropertyMultipleEx_Process;
        processMap[Names.ReadRange] = readRange_Process;
        processMap[Names.WriteProperty] = writeProperty_Process;
        processMap[Names.WritePropertyEx] = writePropertyEx_Process;
        processMap[Names.AcknowledgeAlarm] = acknowledgeAlarm_Process;
        processMap[Names.RestartDevice] = restartDevice_Process;
      }

      /// <summary>
      /// Handles exactly one incoming message and returns whether the connection can keep going. A
      /// serving loop is expected to call it repeatedly with the same pair of protocols.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          // Reads the message header: the name picks the handler, and the SeqID is echoed back in
          // the reply.
          TMessage msg = iprot.ReadMessageBegin();
          ProcessFunction fn;
          // TryGetValue leaves fn null for an unknown name instead of throwing.
          processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // Consumes the args struct that no handler will read, then the message end, so the
            // input stays aligned on the next message boundary.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            // Builds an UnknownMethod error whose text wraps the received name between two
            // StringTable strings.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The error goes back as an Exception-type message with the request's name and
            // sequence id. The client's recv_ path turns that into a thrown TApplicationException.
            oprot.WriteMessageBegin(new TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            x.Write(oprot);
            oprot.WriteMessageEnd();
            oprot.Transport.Flush();
            // Returns true because the unknown call was answered, so the caller can move on to the
            // next message.
            return true;
          }
          // The handler reads the rest of the request and writes its own reply. Any exception it
          // throws other than IOException leaves Process without a reply being written.
          fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // An IOException, such as one raised by the transport, is reported as false so the
          // serving loop can stop for this connection. Every other exception type propagates to
          // the caller.
          return false;
        }
        return true;
      }
    }

    public sealed partial class Client
    {
      /// <summary>
      /// Blocking round trip: writes the call, then waits for the next message on InputProtocol and
      /// unpacks it.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      /// <summary>
      /// Writes a Call message carrying the version call's name and the current SeqId around an
      /// empty args struct.
      /// </summary>
      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes the buffered message onto the transport. Without it, the call could stay
        // inside a buffering transport while recv waits for a reply that never comes.
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads the reply that must follow send_GetInterfaceVersion. The message name and sequence
      /// id are not checked, so calls on one client must not interleave: each send_ needs its recv_
      /// before the next send_.
      /// </summary>
      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // An Exception message means the server answered with an error, such as the UnknownMethod
        // reply written by Processor.Process.
        if (msg.Type == TMessageType.Exception)
        {
          // The error struct is read and the message closed before throwing, so the input stays at
          // a message boundary for the next call.
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Success counts only when field 0 actually arrived; an empty result struct falls through
        // to MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The error text is the call name itself, taken from the same StringTable entry used when
        // sending.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Round trip for ReadProperty: send_ReadProperty followed by recv_ReadProperty, in that
      /// order, on the same client.
      /// </summary>
      public ReadPropertyResult ReadProperty(ReadPropertyData data)
      {
        send_ReadProperty(data);
        return recv_ReadProperty();
      }

      public void send_ReadProperty(ReadPropertyData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ReadProperty, TMessageType.Call, SeqId));
        var args = new readProperty_args();
        // SetData marks the field as set. A null data value is still sent, as an args struct with
        // no field 1, because Write skips null values.
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Same reply handling as recv_GetInterfaceVersion, but it unpacks a ReadPropertyResult
      /// struct.
      /// </summary>
      public ReadPropertyResult recv_ReadProperty()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readProperty_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // If the server's implementation returned null, the reply carries no field 0 and this
        // check fails. A null result therefore reaches the caller as a MissingResult exception,
        // not as null.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ReadProperty);
      }

      /// <summary>
      /// Round trip for ReadPropertyMultiple. It shares its data type with ReadPropertyMultipleEx
      /// but uses its own call name and its own result struct.
      /// </summary>
      public ReadPropertyMultipleResult ReadPropertyMultiple(ReadPropertyMultipleData data)
      {
        send_ReadPropertyMultiple(data);
        return recv_ReadPropertyMultiple();
      }

      public void send_ReadPropertyMultiple(ReadPropertyMultipleData data)
      {
        // The name from Names must match the key Processor registered, or the server answers
        // UnknownMethod.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ReadPropertyMultiple, TMessageType.Call, SeqId));
        var args = new readPropertyMultiple_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Throws the server's TApplicationException for an Exception message; otherwise it decodes
      /// readPropertyMultiple_result.
      /// </summary>
      public ReadPropertyMultipleResult recv_ReadPropertyMultiple()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyMultiple_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Raised with the call name when the reply held no success field, for example because the
        // server's implementation returned null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ReadPropertyMultiple);
      }

      /// <summary>
      /// Sends the same ReadPropertyMultipleData as ReadPropertyMultiple; only the call name and
      /// the result struct that gets decoded differ.
      /// </summary>
      public ReadPropertyMultipleResultEx ReadPropertyMultipleEx(ReadPropertyMultipleData data)
      {
        send_ReadPropertyMultipleEx(data);
        return recv_ReadPropertyMultipleEx();
      }

      public void send_ReadPropertyMultipleEx(ReadPropertyMultipleData data)
      {
        // The Ex name is what lets the Processor route this message to
        // readPropertyMultipleEx_Process rather than to the plain multiple read.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ReadPropertyMultipleEx, TMessageType.Call, SeqId));
        var args = new readPropertyMultipleEx_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Decodes readPropertyMultipleEx_result, whose field 0 is a ReadPropertyMultipleResultEx,
      /// and returns it when that field was received.
      /// </summary>
      public ReadPropertyMultipleResultEx recv_ReadPropertyMultipleEx()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyMultipleEx_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ReadPropertyMultipleEx);
      }

      /// <summary>
      /// Round trip for ReadRange; the reply must be read before any other call is sent on this
      /// client.
      /// </summary>
      public ReadRangeResult ReadRange(ReadRangeData data)
      {
        send_ReadRange(data);
        return recv_ReadRange();
      }

      /// <summary>
      /// Wraps the ReadRangeData as field 1 of readRange_args; a null value is sent as an empty
      /// args struct.
      /// </summary>
      public void send_ReadRange(ReadRangeData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(Names.ReadRange, TMessageType.Call, SeqId));
        var args = new readRange_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply message; an Exception-type reply is rethrown, and a reply without field 0
      /// becomes MissingResult.
      /// </summary>
      public ReadRangeResult recv_ReadRange()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readRange_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.ReadRange);
      }

      /// <summary>
      /// Round trip for WriteProperty, returning the server's WritePropertyResult.
      /// </summary>
      public WritePropertyResult WriteProperty(WritePropertyData data)
      {
        send_WriteProperty(data);
        return recv_WriteProperty();
      }

      public void send_WriteProperty(WritePropertyData data)
      {
        // Call message with the WriteProperty name; the args struct follows inside the same
        // message.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.WriteProperty, TMessageType.Call, SeqId));
        var args = new writeProperty_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Decodes writeProperty_result; the reply's message name is not compared, so a reply meant
      /// for another call would be decoded here just the same.
      /// </summary>
      public WritePropertyResult recv_WriteProperty()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new writeProperty_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.WriteProperty);
      }

      /// <summary>
      /// Round trip for WritePropertyEx; the reply decodes to the same WritePropertyResult type
      /// that WriteProperty returns.
      /// </summary>
      public WritePropertyResult WritePropertyEx(WritePropertyDataEx data)
      {
        send_WritePropertyEx(data);
        return recv_WritePropertyEx();
      }

      public void send_WritePropertyEx(WritePropertyDataEx data)
      {
        // The name differs from WriteProperty, so the server dispatches this message to
        // writePropertyEx_Process, which reads a WritePropertyDataEx.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.WritePropertyEx, TMessageType.Call, SeqId));
        var args = new writePropertyEx_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Uses writePropertyEx_result, a separate wrapper that still holds a WritePropertyResult in
      /// field 0.
      /// </summary>
      public WritePropertyResult recv_WritePropertyEx()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new writePropertyEx_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.WritePropertyEx);
      }

      /// <summary>
      /// Round trip for AcknowledgeAlarm.
      /// </summary>
      public AcknowledgeAlarmResult AcknowledgeAlarm(AcknowledgeAlarmData data)
      {
        send_AcknowledgeAlarm(data);
        return recv_AcknowledgeAlarm();
      }

      public void send_AcknowledgeAlarm(AcknowledgeAlarmData data)
      {
        // Writes the call header, then the acknowledgeAlarm_args struct holding the data in field
        // 1.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.AcknowledgeAlarm, TMessageType.Call, SeqId));
        var args = new acknowledgeAlarm_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Rethrows a server-side TApplicationException, or returns the AcknowledgeAlarmResult taken
      /// from field 0.
      /// </summary>
      public AcknowledgeAlarmResult recv_AcknowledgeAlarm()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new acknowledgeAlarm_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.AcknowledgeAlarm);
      }

      /// <summary>
      /// Round trip for RestartDevice; like every other call here, it blocks until the reply is
      /// read.
      /// </summary>
      public RestartDeviceResult RestartDevice(RestartDeviceData data)
      {
        send_RestartDevice(data);
        return recv_RestartDevice();
      }

      public void send_RestartDevice(RestartDeviceData data)
      {
        // Same message layout as the other calls: a Call header with SeqId, one args struct, then
        // the message end.
        OutputProtocol.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Call, SeqId));
        var args = new restartDevice_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Decodes restartDevice_result; a reply with no field 0 raises MissingResult carrying the
      /// RestartDevice name.
      /// </summary>
      public RestartDeviceResult recv_RestartDevice()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new restartDevice_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, Names.RestartDevice);
      }

      /// <summary>
      /// With disposing true, disposes each non-null protocol. With disposing false nothing is
      /// released, but the object is still marked disposed.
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
        // Set outside the if, so every later call does nothing, whatever its argument.
        _isDisposed = true;
      }
    }

    public sealed partial class Processor
    {
      /// <summary>
      /// Finishes reading the request that Process started, first the empty args struct and then
      /// the message end, before calling the implementation.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // SetSuccess marks the field as set even when the implementation returns null; Write then
        // leaves it out, and the client throws MissingResult.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply reuses the request's name and sequence id, so the client's message matches the
        // call it sent.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads readProperty_args; if field 1 was absent, GetData returns null and that null is what
      /// the implementation receives.
      /// </summary>
      public void readProperty_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readProperty_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readProperty_result();
        // The input message must be closed before the reply is written; the implementation runs
        // between the two steps.
        result.SetSuccess(iface.ReadProperty(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ReadProperty, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of ReadPropertyMultiple: decode the args, call the implementation, write a
      /// Reply message, flush.
      /// </summary>
      public void readPropertyMultiple_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyMultiple_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyMultiple_result();
        // Any exception thrown here propagates out of Process, and no reply is sent for this
        // sequence id.
        result.SetSuccess(iface.ReadPropertyMultiple(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ReadPropertyMultiple, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of ReadPropertyMultipleEx. The args carry the same data type as the plain
      /// call, but the result goes into readPropertyMultipleEx_result.
      /// </summary>
      public void readPropertyMultipleEx_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyMultipleEx_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyMultipleEx_result();
        result.SetSuccess(iface.ReadPropertyMultipleEx(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ReadPropertyMultipleEx, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of ReadRange, following the same read, call, reply and flush order as every
      /// handler.
      /// </summary>
      public void readRange_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readRange_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readRange_result();
        result.SetSuccess(iface.ReadRange(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.ReadRange, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // The flush sends the reply at once; without it a buffering transport could hold the reply
        // while the client waits.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of WriteProperty; the implementation receives whatever WritePropertyData field
      /// 1 held, or null.
      /// </summary>
      public void writeProperty_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new writeProperty_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new writeProperty_result();
        result.SetSuccess(iface.WriteProperty(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.WriteProperty, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of WritePropertyEx, which decodes a WritePropertyDataEx and replies with a
      /// WritePropertyResult.
      /// </summary>
      public void writePropertyEx_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new writePropertyEx_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new writePropertyEx_result();
        result.SetSuccess(iface.WritePropertyEx(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.WritePropertyEx, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of AcknowledgeAlarm; the reply carries the AcknowledgeAlarmResult in field 0
      /// when it is non-null.
      /// </summary>
      public void acknowledgeAlarm_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new acknowledgeAlarm_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new acknowledgeAlarm_result();
        result.SetSuccess(iface.AcknowledgeAlarm(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.AcknowledgeAlarm, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Server side of RestartDevice; the reply name comes from Names, so it matches the name the
      /// client sent.
      /// </summary>
      public void restartDevice_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new restartDevice_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new restartDevice_result();
        result.SetSuccess(iface.RestartDevice(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(Names.RestartDevice, TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }

    /// <summary>
    /// Empty argument struct for the version call. It is written as a struct holding only a stop
    /// marker, and read by skipping any fields that arrive.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
  
      public getInterfaceVersion_args()
      {
      }
  
      public void Read(TProtocol iprot)
      {
        // Counts nesting on the protocol, which throws once its depth limit is passed; the finally
        // below undoes the count even when reading fails.
        iprot.IncrementRecursionDepth();
        try
        {
          TField field;
          iprot.ReadStructBegin();
          while (true)
          {
            // Loops until the stop marker. This struct declares no fields, so every field id goes
            // to the default branch.
            field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
            {
              break;
            }
            switch (field.ID)
            {
              default:
                // Skip consumes the whole value of the given type, nested structs and containers
                // included, so extra fields don't throw the stream out of step.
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
          // Only the stop marker is written, since the struct has no fields.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }
  
      /// <summary>
      /// Always yields the struct name followed by empty parentheses.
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
    /// Result wrapper for the version call: field 0 holds the returned string.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      private string _success;
  
      /// <summary>
      /// Records whether success was assigned, separately from its value; a new instance starts
      /// with the flag false.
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
      /// Setting the value flags the field even for null, but Write still leaves out a null value.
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
              // Field 0 is accepted only with the string type. A field 0 of any other type is
              // skipped, and success stays unset.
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
          // Both checks must pass. A null success with the flag set writes a struct with no
          // fields, which the client reads as MissingResult.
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
        // Example: with success set to a string s the output is
        // getInterfaceVersion_result(success: s); when unset it is getInterfaceVersion_result().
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
    /// Argument wrapper for ReadProperty: the data struct travels as field 1.
    /// </summary>
    [Serializable]
    public sealed class readProperty_args : TBase
    {
      private ReadPropertyData _data;
  
      /// <summary>
      /// Flag for whether SetData has been called, kept apart from the value itself.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public readProperty_args()
      {
      }
  
      public ReadPropertyData GetData()
      {
        return _data;
      }
  
      /// <summary>
      /// Marks data as present and stores the reference as given.
      /// </summary>
      public void SetData(ReadPropertyData value)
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
                // A field 1 that isn't a struct is skipped, leaving data unset and GetData
                // returning null.
                if (field.Type == TType.Struct)
                {
                  ReadPropertyData _v1;
                  // The nested struct reads itself from the same protocol and so shares the
                  // recursion depth count.
                  _v1 = new ReadPropertyData();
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
          TStruct struc = new TStruct("readProperty_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Field 1 is written only when data is both non-null and flagged; otherwise the struct
          // carries just the stop marker.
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
        StringBuilder __sb = new StringBuilder("readProperty_args(");
        bool __first = true;
        // Formats as readProperty_args(data: ...) using the data struct's own ToString. With a
        // single field, the __first flag never adds a comma.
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
    /// Result wrapper for ReadProperty; success is field 0, the id every result wrapper in this
    /// class uses.
    /// </summary>
    [Serializable]
    public sealed class readProperty_result : TBase
    {
      private ReadPropertyResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public readProperty_result()
      {
      }
  
      public ReadPropertyResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ReadPropertyResult value)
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
              // Only a struct-typed field 0 fills success; anything else is skipped, which later
              // makes the client throw MissingResult.
              case 0:
                if (field.Type == TType.Struct)
                {
                  ReadPropertyResult _v1;
                  _v1 = new ReadPropertyResult();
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
          TStruct struc = new TStruct("readProperty_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null or unset success writes an empty struct, so the null never reaches the wire.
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
        StringBuilder __sb = new StringBuilder("readProperty_result(");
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
    /// Argument wrapper for ReadPropertyMultiple, holding a ReadPropertyMultipleData in field 1.
    /// </summary>
    [Serializable]
    public sealed class readPropertyMultiple_args : TBase
    {
      private ReadPropertyMultipleData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public readPropertyMultiple_args()
      {
      }
  
      public ReadPropertyMultipleData GetData()
      {
        return _data;
      }
  
      public void SetData(ReadPropertyMultipleData value)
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
              // Field 1 with struct type is decoded into a fresh ReadPropertyMultipleData; a
              // mismatched type is skipped.
              case 1:
                if (field.Type == TType.Struct)
                {
                  ReadPropertyMultipleData _v1;
                  _v1 = new ReadPropertyMultipleData();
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
          TStruct struc = new TStruct("readPropertyMultiple_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Same guard as every args struct: value non-null and flag set, or no field at all.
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
        StringBuilder __sb = new StringBuilder("readPropertyMultiple_args(");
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
    /// Result wrapper for ReadPropertyMultiple, with success in field 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyMultiple_result : TBase
    {
      private ReadPropertyMultipleResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public readPropertyMultiple_result()
      {
      }
  
      public ReadPropertyMultipleResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ReadPropertyMultipleResult value)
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
              // Decodes field 0 into a new ReadPropertyMultipleResult and flags it through
              // SetSuccess.
              case 0:
                if (field.Type == TType.Struct)
                {
                  ReadPropertyMultipleResult _v1;
                  _v1 = new ReadPropertyMultipleResult();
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
          TStruct struc = new TStruct("readPropertyMultiple_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 0 only for a non-null, flagged success; Processor relies on this after
          // SetSuccess.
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
        StringBuilder __sb = new StringBuilder("readPropertyMultiple_result(");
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
    /// Argument wrapper for ReadPropertyMultipleEx. Its layout matches readPropertyMultiple_args;
    /// only the struct name written differs.
    /// </summary>
    [Serializable]
    public sealed class readPropertyMultipleEx_args : TBase
    {
      private ReadPropertyMultipleData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public readPropertyMultipleEx_args()
      {
      }
  
      public ReadPropertyMultipleData GetData()
      {
        return _data;
      }
  
      public void SetData(ReadPropertyMultipleData value)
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
              // Field 1 must be a struct; the same data type as the plain multiple read is built
              // here.
              case 1:
                if (field.Type == TType.Struct)
                {
                  ReadPropertyMultipleData _v1;
                  _v1 = new ReadPropertyMultipleData();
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
          // The struct name passed to TStruct differs from readPropertyMultiple_args; the field
          // layout is the same.
          TStruct struc = new TStruct("readPropertyMultipleEx_args");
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
        StringBuilder __sb = new StringBuilder("readPropertyMultipleEx_args(");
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
    /// Result wrapper for ReadPropertyMultipleEx, holding a ReadPropertyMultipleResultEx in field
    /// 0.
    /// </summary>
    [Serializable]
    public sealed class readPropertyMultipleEx_result : TBase
    {
      private ReadPropertyMultipleResultEx _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public readPropertyMultipleEx_result()
      {
      }
  
      public ReadPropertyMultipleResultEx GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ReadPropertyMultipleResultEx value)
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
              // Decodes field 0 as the Ex result type; other ids and types are skipped.
              case 0:
                if (field.Type == TType.Struct)
                {
                  ReadPropertyMultipleResultEx _v1;
                  _v1 = new ReadPropertyMultipleResultEx();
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
          TStruct struc = new TStruct("readPropertyMultipleEx_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Null or unset success leaves out field 0, and recv_ReadPropertyMultipleEx then throws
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
        StringBuilder __sb = new StringBuilder("readPropertyMultipleEx_result(");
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
    /// Argument wrapper for ReadRange, with the ReadRangeData in field 1.
    /// </summary>
    [Serializable]
    public sealed class readRange_args : TBase
    {
      private ReadRangeData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public readRange_args()
      {
      }
  
      public ReadRangeData GetData()
      {
        return _data;
      }
  
      public void SetData(ReadRangeData value)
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
              // Field 1 of struct type becomes a new ReadRangeData that reads itself in place.
              case 1:
                if (field.Type == TType.Struct)
                {
                  ReadRangeData _v1;
                  _v1 = new ReadRangeData();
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
          TStruct struc = new TStruct("readRange_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omits field 1 for a null or unset value, so the server then sees GetData return null.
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
        StringBuilder __sb = new StringBuilder("readRange_args(");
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
    /// Result wrapper for ReadRange, with success in field 0.
    /// </summary>
    [Serializable]
    public sealed class readRange_result : TBase
    {
      private ReadRangeResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public readRange_result()
      {
      }
  
      public ReadRangeResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(ReadRangeResult value)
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
              // Decodes field 0 into a new ReadRangeResult; unknown fields are skipped and do not
              // end the loop.
              case 0:
                if (field.Type == TType.Struct)
                {
                  ReadRangeResult _v1;
                  _v1 = new ReadRangeResult();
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
          TStruct struc = new TStruct("readRange_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 0 only when success is present and flagged.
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
        StringBuilder __sb = new StringBuilder("readRange_result(");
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
    /// Argument wrapper for WriteProperty, carrying a WritePropertyData in field 1.
    /// </summary>
    [Serializable]
    public sealed class writeProperty_args : TBase
    {
      private WritePropertyData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public writeProperty_args()
      {
      }
  
      public WritePropertyData GetData()
      {
        return _data;
      }
  
      public void SetData(WritePropertyData value)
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
              // Field 1 of struct type fills data through SetData, which also sets the flag.
              case 1:
                if (field.Type == TType.Struct)
                {
                  WritePropertyData _v1;
                  _v1 = new WritePropertyData();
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
          TStruct struc = new TStruct("writeProperty_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null value is left out, and the server's implementation receives null for it.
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
        StringBuilder __sb = new StringBuilder("writeProperty_args(");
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
    /// Result wrapper for WriteProperty, with success in field 0.
    /// </summary>
    [Serializable]
    public sealed class writeProperty_result : TBase
    {
      private WritePropertyResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public writeProperty_result()
      {
      }
  
      public WritePropertyResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(WritePropertyResult value)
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
              // Field 0 must be a struct; it becomes a new WritePropertyResult.
              case 0:
                if (field.Type == TType.Struct)
                {
                  WritePropertyResult _v1;
                  _v1 = new WritePropertyResult();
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
          TStruct struc = new TStruct("writeProperty_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Skips field 0 for a null or unset success, which leaves only the stop marker.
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
        StringBuilder __sb = new StringBuilder("writeProperty_result(");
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
    /// Argument wrapper for WritePropertyEx, carrying a WritePropertyDataEx in field 1.
    /// </summary>
    [Serializable]
    public sealed class writePropertyEx_args : TBase
    {
      private WritePropertyDataEx _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public writePropertyEx_args()
      {
      }
  
      public WritePropertyDataEx GetData()
      {
        return _data;
      }
  
      public void SetData(WritePropertyDataEx value)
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
              // Decodes field 1 into a WritePropertyDataEx, not the WritePropertyData used by
              // writeProperty_args.
              case 1:
                if (field.Type == TType.Struct)
                {
                  WritePropertyDataEx _v1;
                  _v1 = new WritePropertyDataEx();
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
          TStruct struc = new TStruct("writePropertyEx_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 1 only when data is non-null and flagged.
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
        StringBuilder __sb = new StringBuilder("writePropertyEx_args(");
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
    /// Result wrapper for WritePropertyEx. It holds the same WritePropertyResult type as
    /// writeProperty_result but writes its own struct name.
    /// </summary>
    [Serializable]
    public sealed class writePropertyEx_result : TBase
    {
      private WritePropertyResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public writePropertyEx_result()
      {
      }
  
      public WritePropertyResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(WritePropertyResult value)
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
              // Field 0 of struct type is decoded as a WritePropertyResult.
              case 0:
                if (field.Type == TType.Struct)
                {
                  WritePropertyResult _v1;
                  _v1 = new WritePropertyResult();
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
          TStruct struc = new TStruct("writePropertyEx_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Same guard as the other result wrappers: no field 0 for null or unset success.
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
        StringBuilder __sb = new StringBuilder("writePropertyEx_result(");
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
    /// Argument wrapper for AcknowledgeAlarm, carrying an AcknowledgeAlarmData in field 1.
    /// </summary>
    [Serializable]
    public sealed class acknowledgeAlarm_args : TBase
    {
      private AcknowledgeAlarmData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public acknowledgeAlarm_args()
      {
      }
  
      public AcknowledgeAlarmData GetData()
      {
        return _data;
      }
  
      public void SetData(AcknowledgeAlarmData value)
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
              // Field 1 of struct type becomes a new AcknowledgeAlarmData; a mismatched type is
              // skipped, leaving data null.
              case 1:
                if (field.Type == TType.Struct)
                {
                  AcknowledgeAlarmData _v1;
                  _v1 = new AcknowledgeAlarmData();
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
          TStruct struc = new TStruct("acknowledgeAlarm_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 1 only for a present, flagged value.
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
        StringBuilder __sb = new StringBuilder("acknowledgeAlarm_args(");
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
    /// Result wrapper for AcknowledgeAlarm, with success in field 0.
    /// </summary>
    [Serializable]
    public sealed class acknowledgeAlarm_result : TBase
    {
      private AcknowledgeAlarmResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public acknowledgeAlarm_result()
      {
      }
  
      public AcknowledgeAlarmResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(AcknowledgeAlarmResult value)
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
              // Decodes field 0 as an AcknowledgeAlarmResult and flags it as set.
              case 0:
                if (field.Type == TType.Struct)
                {
                  AcknowledgeAlarmResult _v1;
                  _v1 = new AcknowledgeAlarmResult();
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
          TStruct struc = new TStruct("acknowledgeAlarm_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // A null success is left out, so the client reports MissingResult for it.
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
        StringBuilder __sb = new StringBuilder("acknowledgeAlarm_result(");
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
    /// Argument wrapper for RestartDevice, carrying a RestartDeviceData in field 1.
    /// </summary>
    [Serializable]
    public sealed class restartDevice_args : TBase
    {
      private RestartDeviceData _data;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
  
      public restartDevice_args()
      {
      }
  
      public RestartDeviceData GetData()
      {
        return _data;
      }
  
      public void SetData(RestartDeviceData value)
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
              // Field 1 of struct type is decoded into a new RestartDeviceData.
              case 1:
                if (field.Type == TType.Struct)
                {
                  RestartDeviceData _v1;
                  _v1 = new RestartDeviceData();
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
          TStruct struc = new TStruct("restartDevice_args");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Omits field 1 when data is null or unset, so an empty args struct is sent.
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
        StringBuilder __sb = new StringBuilder("restartDevice_args(");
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
    /// Result wrapper for RestartDevice, with success in field 0.
    /// </summary>
    [Serializable]
    public sealed class restartDevice_result : TBase
    {
      private RestartDeviceResult _success;
  
      public Isset __isset;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
  
      public restartDevice_result()
      {
      }
  
      public RestartDeviceResult GetSuccess()
      {
        return _success;
      }
  
      public void SetSuccess(RestartDeviceResult value)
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
              // Field 0 of struct type becomes a RestartDeviceResult; anything else is skipped.
              case 0:
                if (field.Type == TType.Struct)
                {
                  RestartDeviceResult _v1;
                  _v1 = new RestartDeviceResult();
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
          TStruct struc = new TStruct("restartDevice_result");
          oprot.WriteStructBegin(struc);
          TField field = new TField();
          // Writes field 0 only for a non-null, flagged success; otherwise the struct carries just
          // the stop marker.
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
      /// Formats as restartDevice_result(success: ...) when success is present, and as
      /// restartDevice_result() otherwise.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("restartDevice_result(");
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
      /// Each value is a message name on the wire. The client and the server must be built from the
      /// same values, or Process answers UnknownMethod.
      /// </summary>
      public static readonly string ReadProperty = "ThriftedBACnet#1";
      public static readonly string ReadPropertyMultiple = "ThriftedBACnet#2";
      public static readonly string ReadPropertyMultipleEx = "ThriftedBACnet#3";
      public static readonly string ReadRange = "ThriftedBACnet#4";
      public static readonly string WriteProperty = "ThriftedBACnet#5";
      public static readonly string WritePropertyEx = "ThriftedBACnet#6";
      public static readonly string AcknowledgeAlarm = "ThriftedBACnet#7";
      /// <summary>
      /// Last of the eight names here; the version call's name is not among them and comes from
      /// StringTable instead.
      /// </summary>
      public static readonly string RestartDevice = "ThriftedBACnet#8";
    }
  }
}
