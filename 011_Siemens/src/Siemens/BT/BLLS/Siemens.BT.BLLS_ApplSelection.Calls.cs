/*
 * Extends the ApplSelection client and processor with four remote calls: GetInterfaceVersion,
 * CleanBIDD, GetBIDDList and GoToFactoryDefaults. On the client, each public call sends a Call
 * message and then blocks while reading the next message from InputProtocol, so one call's reply
 * has to be read before another call is sent. On the processor, ProcessCall1 to ProcessCall4 read
 * the arguments, invoke the handler and write a Reply carrying the caller's seqid. For each
 * operation, the call, the reply and the missing-result error all use the same StringTable.bnp
 * value as the message name.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLLS
{
  internal sealed partial class ApplSelection
  {
    public sealed partial class Client
    {
      /// <summary>
      /// Synchronous round trip: send_ writes and flushes the request, then recv_ waits for the
      /// reply.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // SeqId comes from the client, and the processor echoes it back in its Reply header.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flush pushes the buffered message out; without it, recv_ could wait for a reply to a
        // request that was never sent.
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Can be called separately after send_GetInterfaceVersion, but it always consumes whatever
      /// message comes next on the input stream.
      /// </summary>
      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // A server-side failure arrives as an Exception message. ReadMessageEnd runs before the
        // throw so the stream is left at the next message boundary.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // A reply without the success field becomes a MissingResult exception rather than a null
        // return.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032880781));
      }

      /// <summary>
      /// Returns the server's CleanBIDDResult. It throws TApplicationException for a server
      /// exception or for a reply with no result.
      /// </summary>
      public CleanBIDDResult CleanBIDD(CleanBIDDData data)
      {
        send_CleanBIDD(data);
        return recv_CleanBIDD();
      }

      public void send_CleanBIDD(CleanBIDDData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032875407), TMessageType.Call, SeqId));
        var args = new cleanBIDD_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public CleanBIDDResult recv_CleanBIDD()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new cleanBIDD_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032875407));
      }

      public GetBIDDListResult GetBIDDList(GetBIDDListData data)
      {
        send_GetBIDDList(data);
        return recv_GetBIDDList();
      }

      public void send_GetBIDDList(GetBIDDListData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032875082), TMessageType.Call, SeqId));
        var args = new getBIDDList_args();
        args.SetData(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public GetBIDDListResult recv_GetBIDDList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getBIDDList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032875082));
      }

      /// <summary>
      /// There is no return value, so finishing without an exception is the only sign that the call
      /// completed.
      /// </summary>
      public void GoToFactoryDefaults()
      {
        send_GoToFactoryDefaults();
        recv_GoToFactoryDefaults();
      }

      public void send_GoToFactoryDefaults()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032875009), TMessageType.Call, SeqId));
        var args = new goToFactoryDefaults_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public void recv_GoToFactoryDefaults()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        // The result struct is read only to consume the reply body; this call has no success field
        // to check.
        var result = new goToFactoryDefaults_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
      }

      /// <summary>
      /// After the first call, _isDisposed is true and later calls do nothing. The protocols are
      /// disposed only when disposing is true, but the flag is set either way.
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

    /// <summary>
    /// ProcessCall1, under the id every processor uses for getInterfaceVersion, takes that call;
    /// ProcessCall2 to 4 take cleanBIDD, getBIDDList and goToFactoryDefaults in alphabetical
    /// order. The client writes the same ids, so both sides agree on the wire.
    /// </summary>
    public sealed partial class Processor
    {
      /// <summary>
      /// Ends the input message before calling the handler, then writes the handler's string as the
      /// reply's success field.
      /// </summary>
      public void ProcessCall1(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // If the handler throws, nothing is written here and the exception propagates to whoever
        // called ProcessCall1.
        result.SetSuccess(_handler.GetInterfaceVersion());
        // The incoming seqid is echoed so the client can match this Reply to its Call.
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessCall2(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new cleanBIDD_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new cleanBIDD_result();
        // The deserialised argument struct goes straight to the handler, and the handler's return
        // value becomes the reply's success field.
        result.SetSuccess(_handler.CleanBIDD(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032875407), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessCall3(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getBIDDList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getBIDDList_result();
        result.SetSuccess(_handler.GetBIDDList(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032875082), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessCall4(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new goToFactoryDefaults_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new goToFactoryDefaults_result();
        // The handler returns nothing, so the reply carries an empty result struct; the client
        // waits only for the reply to arrive.
        _handler.GoToFactoryDefaults();
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032875009), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
