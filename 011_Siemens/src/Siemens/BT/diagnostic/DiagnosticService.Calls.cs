/*
 * Carries the diagnostic service over Thrift in both directions. ServiceClient runs each operation
 * as a send half, which writes a Call message holding an args struct and flushes, and a receive
 * half, which reads the next message as the reply. DiagnosticProcessor reads an incoming args
 * struct, calls iface and writes a Reply tagged with the caller's sequence id. One StringTable key
 * per operation names the outgoing call and the reply and fills the MissingResult error, so client
 * and processor must agree on it. Receives never check the reply's name or sequence id, so calls
 * on one client must stay strictly send-then-receive.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.diagnostic
{
  internal sealed partial class DiagnosticService
  {
    public sealed partial class ServiceClient
    {
      /// <summary>
      /// Blocking round trip. The public send and receive halves can also be called separately, as
      /// long as every send is followed by its receive before the next send on this client.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // seqId is only written here. recv_GetInterfaceVersion never compares it with the reply,
        // so replies are paired with calls only by the order in which they arrive.
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, seqId));
        // This call takes no arguments, but an empty args struct is still written because a Thrift
        // message body is always a struct.
        var args = new getInterfaceVersion_args();
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        // Flushing sends the buffered call. On a buffered transport, skipping it could leave the
        // receive waiting for a reply to a request that was never sent.
        outputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        // A server-side failure comes back as an Exception message instead of a reply struct. It
        // is decoded and thrown only after ReadMessageEnd, so the input stays aligned for the next
        // call.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        // The method returns only when the reply actually contained the success field; there is no
        // null fallback.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Example: a reply whose result struct holds only the stop marker leaves success unset. It
        // ends here with a MissingResult TApplicationException whose message uses the same
        // StringTable key as the call.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Sends the token and returns the facility names from the reply. The token is only
      /// forwarded; it is never checked on this side.
      /// </summary>
      public System.Collections.Generic.List<string> GetFacilities(string authenticationToken)
      {
        send_GetFacilities(authenticationToken);
        return recv_GetFacilities();
      }

      public void send_GetFacilities(string authenticationToken)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932690), TMessageType.Call, seqId));
        var args = new getFacilities_args();
        args.SetAuthenticationToken(authenticationToken);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      /// <summary>
      /// A reply whose success field holds an empty list still returns that empty list. Only the
      /// absence of the field raises MissingResult.
      /// </summary>
      public System.Collections.Generic.List<string> recv_GetFacilities()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getFacilities_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932690));
      }

      /// <summary>
      /// Same shape as GetFacilities: the token goes out and a string list comes back, with its own
      /// StringTable key for the call name and the error text.
      /// </summary>
      public System.Collections.Generic.List<string> GetSeverities(string authenticationToken)
      {
        send_GetSeverities(authenticationToken);
        return recv_GetSeverities();
      }

      public void send_GetSeverities(string authenticationToken)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932625), TMessageType.Call, seqId));
        var args = new getSeverities_args();
        args.SetAuthenticationToken(authenticationToken);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public System.Collections.Generic.List<string> recv_GetSeverities()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getSeverities_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932625));
      }

      /// <summary>
      /// Asks for the log entries of one facility. DiagLog as shown keeps none of the fields it
      /// reads, so the returned elements carry no data beyond how many there are.
      /// </summary>
      public System.Collections.Generic.List<DiagLog> GetDiagByFacility(string authenticationToken, string facility)
      {
        send_GetDiagByFacility(authenticationToken, facility);
        return recv_GetDiagByFacility();
      }

      public void send_GetDiagByFacility(string authenticationToken, string facility)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932816), TMessageType.Call, seqId));
        // The token and the facility ride in one args struct, and neither is validated before
        // sending.
        var args = new getDiagByFacility_args();
        args.SetAuthenticationToken(authenticationToken);
        args.SetFacility(facility);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public System.Collections.Generic.List<DiagLog> recv_GetDiagByFacility()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDiagByFacility_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932816));
      }

      /// <summary>
      /// Same round trip as the facility query, with a severity string as the filter value.
      /// </summary>
      public System.Collections.Generic.List<DiagLog> GetDiagBySeverity(string authenticationToken, string severity)
      {
        send_GetDiagBySeverity(authenticationToken, severity);
        return recv_GetDiagBySeverity();
      }

      public void send_GetDiagBySeverity(string authenticationToken, string severity)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932759), TMessageType.Call, seqId));
        var args = new getDiagBySeverity_args();
        args.SetAuthenticationToken(authenticationToken);
        args.SetSeverity(severity);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Exception messages are checked before the result struct is read, because the body of an
      /// Exception message is a TApplicationException, not a result struct.
      /// </summary>
      public System.Collections.Generic.List<DiagLog> recv_GetDiagBySeverity()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDiagBySeverity_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932759));
      }

      /// <summary>
      /// Unfiltered variant: only the token is sent, and every DiagLog the server returns comes
      /// back in one list.
      /// </summary>
      public System.Collections.Generic.List<DiagLog> GetAllDiagnostics(string authenticationToken)
      {
        send_GetAllDiagnostics(authenticationToken);
        return recv_GetAllDiagnostics();
      }

      public void send_GetAllDiagnostics(string authenticationToken)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932444), TMessageType.Call, seqId));
        var args = new getAllDiagnostics_args();
        args.SetAuthenticationToken(authenticationToken);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public System.Collections.Generic.List<DiagLog> recv_GetAllDiagnostics()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getAllDiagnostics_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932444));
      }

      /// <summary>
      /// Statistics counterpart of GetDiagByFacility. Its elements are StatLog, which, like
      /// DiagLog, stores nothing it reads.
      /// </summary>
      public System.Collections.Generic.List<StatLog> GetStatByFacility(string authenticationToken, string facility)
      {
        send_GetStatByFacility(authenticationToken, facility);
        return recv_GetStatByFacility();
      }

      public void send_GetStatByFacility(string authenticationToken, string facility)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932355), TMessageType.Call, seqId));
        var args = new getStatByFacility_args();
        args.SetAuthenticationToken(authenticationToken);
        args.SetFacility(facility);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads exactly one message. If anything else had been written to this connection first,
      /// that message would be taken as this reply.
      /// </summary>
      public System.Collections.Generic.List<StatLog> recv_GetStatByFacility()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getStatByFacility_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932355));
      }

      /// <summary>
      /// Unfiltered statistics query that sends the token only.
      /// </summary>
      public System.Collections.Generic.List<StatLog> GetAllStatistics(string authenticationToken)
      {
        send_GetAllStatistics(authenticationToken);
        return recv_GetAllStatistics();
      }

      public void send_GetAllStatistics(string authenticationToken)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032932554), TMessageType.Call, seqId));
        var args = new getAllStatistics_args();
        args.SetAuthenticationToken(authenticationToken);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public System.Collections.Generic.List<StatLog> recv_GetAllStatistics()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getAllStatistics_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032932554));
      }

      /// <summary>
      /// Releases the two protocols only when disposing is true; with false it touches no managed
      /// objects. A second call finds isDisposed set and skips the disposal block.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!isDisposed)
        {
          if (disposing)
          {
            // The null checks let a client be disposed even when one of its protocols was never
            // set.
            if (inputProtocol != null)
            {
              inputProtocol.Dispose();
            }
            if (outputProtocol != null)
            {
              outputProtocol.Dispose();
            }
          }
        }
        // Set outside the guard, so the flag ends true on every path, including the
        // disposing-false one.
        isDisposed = true;
      }
    }

    public sealed partial class DiagnosticProcessor
    {
      /// <summary>
      /// Runs after the caller has already read the message header: seqid comes from that header,
      /// and iprot is positioned at the args body.
      /// </summary>
      public void ProcessGetInterfaceVersion(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // The request message is finished before the handler runs, so the input sits at the next
        // message whatever the handler does.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // No exception is caught here. If iface throws, the method exits before WriteMessageBegin
        // and writes no reply.
        result.SetSuccess(iface.GetInterfaceVersion());
        // Echoing seqid marks which request this reply answers. The message type is Reply, which
        // the client's receive tells apart from Exception.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flush hands the whole reply to the transport before returning.
        oprot.Transport.Flush();
      }

      public void ProcessGetFacilities(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getFacilities_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getFacilities_result();
        // The token decoded from the args struct goes to the handler unchanged, and the handler's
        // list becomes the success field of the reply.
        result.SetSuccess(iface.GetFacilities(args.GetAuthenticationToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932690), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessGetSeverities(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getSeverities_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getSeverities_result();
        result.SetSuccess(iface.GetSeverities(args.GetAuthenticationToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932625), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessGetDiagByFacility(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDiagByFacility_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDiagByFacility_result();
        // The token comes first and the facility second, matching the handler's parameter order.
        result.SetSuccess(iface.GetDiagByFacility(args.GetAuthenticationToken(), args.GetFacility()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932816), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessGetDiagBySeverity(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDiagBySeverity_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDiagBySeverity_result();
        // The severity from the args struct is passed straight through as the handler's filter.
        result.SetSuccess(iface.GetDiagBySeverity(args.GetAuthenticationToken(), args.GetSeverity()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932759), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessGetAllDiagnostics(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getAllDiagnostics_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getAllDiagnostics_result();
        // The handler's return value is stored as the success field without any inspection.
        result.SetSuccess(iface.GetAllDiagnostics(args.GetAuthenticationToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932444), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessGetStatByFacility(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getStatByFacility_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getStatByFacility_result();
        // Same flow as the diagnostic facility query, but the reply holds StatLog elements.
        result.SetSuccess(iface.GetStatByFacility(args.GetAuthenticationToken(), args.GetFacility()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932355), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ProcessGetAllStatistics(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getAllStatistics_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getAllStatistics_result();
        // Last of the processor's handlers: it reads the args, ends the input, calls iface, and
        // writes a Reply with the same seqid and the same StringTable key the client uses for this
        // call.
        result.SetSuccess(iface.GetAllStatistics(args.GetAuthenticationToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032932554), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
