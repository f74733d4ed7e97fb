/*
 * Client and server halves of a Thrift service with four calls: GetInterfaceVersion, GetVersion,
 * GetServiceList and GetCapabilities. On the client, each public call runs its send_ method and
 * then its recv_ method. The send_ method writes a Call message with the current SeqId and the
 * args struct, then flushes. The recv_ method reads the reply and either throws the server's
 * TApplicationException or returns the result's success value. The processor reads the args,
 * passes them to _handler, and writes a Reply under the caller's seqid with the same method name
 * string.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Messaging
{
  internal sealed partial class IBLServiceRegistry
  {
    public sealed partial class ServiceClient
    {
      /// <summary>
      /// Calls are synchronous: the reply must be read before another call goes out on the same
      /// protocols, since recv_ takes the next message to be this call's answer.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes the buffered call to the peer; with a buffering transport, recv_ would
        // otherwise wait for a reply to a request that was never sent.
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // An Exception-type message carries a TApplicationException instead of a result. The
        // message end is read before rethrowing, so the input stream stays positioned at the next
        // message.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // A reply whose success flag is not set raises MissingResult, carrying the method name,
        // instead of returning a default value.
        if (result.__isset.success)
        {
          return result.Success();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032880781));
      }

      public GetVersionResult GetVersion(GetVersionData data)
      {
        send_GetVersion(data);
        return recv_GetVersion();
      }

      public void send_GetVersion(GetVersionData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032854397), TMessageType.Call, SeqId));
        var args = new getVersion_args();
        // The request struct is attached to the args wrapper, which writes it as the call's
        // parameter.
        args.Data(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public GetVersionResult recv_GetVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getVersion_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032854397));
      }

      public GetServiceListResult GetServiceList(GetServiceListData data)
      {
        send_GetServiceList(data);
        return recv_GetServiceList();
      }

      public void send_GetServiceList(GetServiceListData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032854326), TMessageType.Call, SeqId));
        var args = new getServiceList_args();
        args.Data(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public GetServiceListResult recv_GetServiceList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getServiceList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032854326));
      }

      public GetCapabilitiesResult GetCapabilities(GetCapabilitiesData data)
      {
        send_GetCapabilities(data);
        return recv_GetCapabilities();
      }

      public void send_GetCapabilities(GetCapabilitiesData data)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032854519), TMessageType.Call, SeqId));
        var args = new getCapabilities_args();
        args.Data(data);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public GetCapabilitiesResult recv_GetCapabilities()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getCapabilities_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032854519));
      }

      /// <summary>
      /// _disposed is set on every call, so only the first call can release anything, and only if
      /// that call passes true; both protocols are then disposed where non-null.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_disposed)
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
        _disposed = true;
      }
    }

    public sealed partial class ServiceProcessor
    {
      /// <summary>
      /// Reads the args and closes the incoming message before calling the handler. If the handler
      /// throws, the exception propagates and no reply is written here.
      /// </summary>
      public void GetInterfaceVersionProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        result.Success(_handler.GetInterfaceVersion());
        // The reply reuses the request's seqid so the client can pair it with its call.
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void GetVersionProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getVersion_result();
        result.Success(_handler.GetVersion(args.Data()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032854397), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void GetServiceListProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getServiceList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getServiceList_result();
        result.Success(_handler.GetServiceList(args.Data()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032854326), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Follows the same read, dispatch and reply sequence as the other processors; only the args,
      /// result and method name differ.
      /// </summary>
      public void GetCapabilitiesProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getCapabilities_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getCapabilities_result();
        result.Success(_handler.GetCapabilities(args.Data()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032854519), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
