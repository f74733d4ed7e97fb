/*
 * Thrift client and processor code for three operations: GetInterfaceVersion and Invoke as
 * request–reply calls, and OwInvoke as a one-way call. ProtocolPair writes each call with
 * SequenceId to OutputProtocol. For the two-way calls it reads the reply from InputProtocol and
 * turns an exception message or a missing success value into a TApplicationException.
 * ServiceProcessor reads the arguments and calls handler. Except in the one-way case, it then
 * writes a Reply tagged with the incoming seqid.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Messaging
{
  internal sealed partial class IBLTransport
  {
    public sealed partial class ProtocolPair
    {
      public String GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SequenceId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public String recv_GetInterfaceVersion()
      {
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
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      public InvokeResult Invoke(InvokeRequest invokeRequest)
      {
        send_Invoke(invokeRequest);
        return recv_Invoke();
      }

      public void send_Invoke(InvokeRequest invokeRequest)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032971640), TMessageType.Call, SequenceId));
        var args = new invoke_args();
        args.Request = invokeRequest;
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public InvokeResult recv_Invoke()
      {
        // Reads the next message as this call's reply. A reply of Exception type is decoded and
        // rethrown after its message end is consumed.
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new invoke_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032971640));
      }

      /// <summary>
      /// Only sends: there is no recv_ step, so nothing is read back and no server error can reach
      /// the caller through this method.
      /// </summary>
      public void OwInvoke(InvokeRequest invokeRequest)
      {
        send_OwInvoke(invokeRequest);
      }

      public void send_OwInvoke(InvokeRequest invokeRequest)
      {
        // Tagged Oneway; the processor's matching method writes no reply for it.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032971529), TMessageType.Oneway, SequenceId));
        var args = new owinvoke_args();
        args.Request = invokeRequest;
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// disposed is set on every call, so only the first call, and only if it passes true,
      /// disposes the two protocols.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!disposed)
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
        disposed = true;
      }
    }

    public sealed partial class ServiceProcessor
    {
      public void ProcessGetInterfaceVersion(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        result.Success = handler.GetInterfaceVersion();
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessInvoke(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new invoke_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new invoke_result();
        // The handler's InvokeResult becomes the reply's success value, which recv_Invoke on the
        // client requires to be set.
        result.Success = handler.Invoke(args.Request);
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032971640), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads the request and ends the message, then runs handler.Invoke and discards its result.
      /// No message is written to oprot, which matches the one-way call on the client.
      /// </summary>
      public void ProcessOwInvoke(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new owinvoke_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        handler.Invoke(args.Request);
      }
    }
  }
}
