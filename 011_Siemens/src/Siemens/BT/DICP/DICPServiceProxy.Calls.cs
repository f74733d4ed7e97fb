/*
 * Carries the synchronous client calls and the server-side handlers of the DICP service proxy.
 * Each client operation has a send_ method that writes a Call message with its args struct and
 * flushes, a recv_ method that reads one reply, and a wrapper that runs the two in that order;
 * code that splits them must call recv_ once per send_ on the same connection, since replies are
 * read in stream order. Each ServiceProcessor method reads the matching args, asks _handler for
 * the value and writes it back as a Reply under the request's sequence id. Message names are
 * StringTable entries shared by the send, the reply and the missing-result error.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  internal sealed partial class DICPServiceProxy
  {
    public sealed partial class ServiceClient
    {
      /// <summary>
      /// Blocks until the reply is read; the result is the string the server stored in success, or
      /// an exception from recv_GetInterfaceVersion.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      /// <summary>
      /// getInterfaceVersion_args is written without setting anything, so the body is an argument
      /// struct with no data; SequenceId goes into the header and the processor echoes it back.
      /// </summary>
      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SequenceId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// An Exception message is decoded into a TApplicationException and thrown only after
      /// ReadMessageEnd, leaving the input at the next message. Otherwise the result struct is
      /// read, and the success flag alone decides between returning its value and throwing
      /// MissingResult.
      /// </summary>
      public string recv_GetInterfaceVersion()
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
          return result.GetSuccess();
        }
        // The error text is the same StringTable entry used as the message name, which identifies
        // the failed call.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Returns the int computed by the server handler for Discover; exceptions from either half
      /// reach the caller and nothing is retried.
      /// </summary>
      public int Discover(DiscoverServiceData p0)
      {
        send_Discover(p0);
        return recv_Discover();
      }

      /// <summary>
      /// Uses the same message-name entry as DICPService.DICPClient.Handle(DiscoverServiceData), so
      /// a server handler sees both clients' requests alike.
      /// </summary>
      public void send_Discover(DiscoverServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856342), TMessageType.Call, SequenceId));
        var args = new discover_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// A success value of 0 is returned like any other, because only the isset flag, not the
      /// value, chooses between returning and throwing MissingResult.
      /// </summary>
      public int recv_Discover()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new discover_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032856342));
      }

      /// <summary>
      /// Sends the wink request and waits for the int result the server handler returned.
      /// </summary>
      public int Wink(WinkServiceData p0)
      {
        send_Wink(p0);
        return recv_Wink();
      }

      /// <summary>
      /// SetData marks the data field as set before Write; the message name matches DICPClient's
      /// wink request.
      /// </summary>
      public void send_Wink(WinkServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856325), TMessageType.Call, SequenceId));
        var args = new wink_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reply handling follows recv_Discover; the int comes from wink_result only when its success
      /// flag was set while reading.
      /// </summary>
      public int recv_Wink()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new wink_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032856325));
      }

      /// <summary>
      /// Sends the configuration data and returns the handler's int result once the reply has been
      /// read.
      /// </summary>
      public int Configure(ConfigureServiceData p0)
      {
        send_Configure(p0);
        return recv_Configure();
      }

      /// <summary>
      /// The args struct carries only the single data field; the message name entry matches
      /// DICPClient's configure request.
      /// </summary>
      public void send_Configure(ConfigureServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856368), TMessageType.Call, SequenceId));
        var args = new configure_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// An Exception reply is rethrown after the message is closed; a normal reply without success
      /// becomes MissingResult.
      /// </summary>
      public int recv_Configure()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new configure_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032856368));
      }

      /// <summary>
      /// Round trip for unconfigure: send_Unconfigure first, then recv_Unconfigure for the int
      /// result.
      /// </summary>
      public int Unconfigure(UnconfigureServiceData p0)
      {
        send_Unconfigure(p0);
        return recv_Unconfigure();
      }

      /// <summary>
      /// Shares its message-name entry with DICPClient.Handle(UnconfigureServiceData).
      /// </summary>
      public void send_Unconfigure(UnconfigureServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856352), TMessageType.Call, SequenceId));
        var args = new unconfigure_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Same three outcomes as the other recv_ methods: rethrown server exception, the success
      /// value, or MissingResult.
      /// </summary>
      public int recv_Unconfigure()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new unconfigure_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032856352));
      }

      /// <summary>
      /// Sends the time data and waits for the handler's int result.
      /// </summary>
      public int SetTime(SetTimeServiceData p0)
      {
        send_SetTime(p0);
        return recv_SetTime();
      }

      /// <summary>
      /// Writes the same message name as DICPClient.Handle(SetTimeServiceData) and
      /// DICPClient.SendSetTime.
      /// </summary>
      public void send_SetTime(SetTimeServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856530), TMessageType.Call, SequenceId));
        var args = new settime_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// The int result is taken from settime_result only when the reply set its success field.
      /// </summary>
      public int recv_SetTime()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new settime_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032856530));
      }

      /// <summary>
      /// Sends the password data and returns the handler's int result after the reply is read.
      /// </summary>
      public int SetPassword(SetPasswordServiceData p0)
      {
        send_SetPassword(p0);
        return recv_SetPassword();
      }

      /// <summary>
      /// Shares its message-name entry with DICPClient.Handle(SetPasswordServiceData).
      /// </summary>
      public void send_SetPassword(SetPasswordServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032856512), TMessageType.Call, SequenceId));
        var args = new setpassword_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply; a server exception is rethrown and a missing success value raises
      /// MissingResult with the call's name entry.
      /// </summary>
      public int recv_SetPassword()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setpassword_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032856512));
      }

      /// <summary>
      /// Unlike the int calls, this returns a GetIdentificationsResult struct decoded from the
      /// reply.
      /// </summary>
      public GetIdentificationsResult GetIdentifications(GetIdentificationsData p0)
      {
        send_GetIdentifications(p0);
        return recv_GetIdentifications();
      }

      /// <summary>
      /// Only the data field is sent in getIdentifications_args; the header carries the current
      /// SequenceId.
      /// </summary>
      public void send_GetIdentifications(GetIdentificationsData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032859090), TMessageType.Call, SequenceId));
        var args = new getIdentifications_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// The returned struct is the one decoded into getIdentifications_result; a reply lacking it
      /// raises MissingResult instead of returning null.
      /// </summary>
      public GetIdentificationsResult recv_GetIdentifications()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getIdentifications_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032859090));
      }

      /// <summary>
      /// Round trip that returns a WhoAreYouResult struct decoded from the reply.
      /// </summary>
      public WhoAreYouResult WhoAreYou(WhoAreYouServiceData p0)
      {
        send_WhoAreYou(p0);
        return recv_WhoAreYou();
      }

      /// <summary>
      /// Writes the WhoAreYou request under its StringTable name and flushes so it leaves before
      /// the reply is awaited.
      /// </summary>
      public void send_WhoAreYou(WhoAreYouServiceData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032859035), TMessageType.Call, SequenceId));
        var args = new whoAreYou_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Server exception, decoded struct, or MissingResult when the reply's success field was not
      /// set.
      /// </summary>
      public WhoAreYouResult recv_WhoAreYou()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new whoAreYou_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032859035));
      }

      /// <summary>
      /// Sends the MSTP baud rate data and returns the int the handler produced.
      /// </summary>
      public int SetMSTPBaudRate(SetMSTPBaudRateData p0)
      {
        send_SetMSTPBaudRate(p0);
        return recv_SetMSTPBaudRate();
      }

      /// <summary>
      /// The args struct holds only the data field; the flush pushes the request out before
      /// recv_SetMSTPBaudRate starts reading.
      /// </summary>
      public void send_SetMSTPBaudRate(SetMSTPBaudRateData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032858706), TMessageType.Call, SequenceId));
        var args = new setMSTPBaudRate_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// An int success of 0 is still returned, since the isset flag and not the value selects the
      /// outcome.
      /// </summary>
      public int recv_SetMSTPBaudRate()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setMSTPBaudRate_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032858706));
      }

      /// <summary>
      /// Sends the MSTP max-master data and returns the handler's int result.
      /// </summary>
      public int SetMSTPMaxMaster(SetMSTPMaxMasterData p0)
      {
        send_SetMSTPMaxMaster(p0);
        return recv_SetMSTPMaxMaster();
      }

      /// <summary>
      /// Writes the request under its StringTable name with the data field set.
      /// </summary>
      public void send_SetMSTPMaxMaster(SetMSTPMaxMasterData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032858645), TMessageType.Call, SequenceId));
        var args = new setMSTPMaxMaster_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Rethrows a server exception after closing the message, otherwise returns success or throws
      /// MissingResult.
      /// </summary>
      public int recv_SetMSTPMaxMaster()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setMSTPMaxMaster_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032858645));
      }

      /// <summary>
      /// Returns a GetBaudRateErrorsResult struct decoded from the reply.
      /// </summary>
      public GetBaudRateErrorsResult GetBaudRateErrors(GetBaudRateErrorsData p0)
      {
        send_GetBaudRateErrors(p0);
        return recv_GetBaudRateErrors();
      }

      /// <summary>
      /// Writes the request with its data field and flushes before the reply is read.
      /// </summary>
      public void send_GetBaudRateErrors(GetBaudRateErrorsData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032858842), TMessageType.Call, SequenceId));
        var args = new getBaudRateErrors_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reply handling follows the other struct-returning calls: exception, decoded struct, or
      /// MissingResult.
      /// </summary>
      public GetBaudRateErrorsResult recv_GetBaudRateErrors()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getBaudRateErrors_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032858842));
      }

      /// <summary>
      /// Returns a GetMaxMasterErrorsResult struct once the reply is read.
      /// </summary>
      public GetMaxMasterErrorsResult GetMaxMasterErrors(GetMaxMasterErrorsData p0)
      {
        send_GetMaxMasterErrors(p0);
        return recv_GetMaxMasterErrors();
      }

      /// <summary>
      /// Sends the data under this call's StringTable name, which recv_GetMaxMasterErrors also uses
      /// for its error text.
      /// </summary>
      public void send_GetMaxMasterErrors(GetMaxMasterErrorsData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032858753), TMessageType.Call, SequenceId));
        var args = new getMaxMasterErrors_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// A reply without a set success field raises MissingResult rather than returning null.
      /// </summary>
      public GetMaxMasterErrorsResult recv_GetMaxMasterErrors()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getMaxMasterErrors_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032858753));
      }

      /// <summary>
      /// Round trip that returns the WhoIsResult struct from the reply.
      /// </summary>
      public WhoIsResult WhoIs(WhoIsData p0)
      {
        send_WhoIs(p0);
        return recv_WhoIs();
      }

      /// <summary>
      /// Writes the WhoIs request with its single data field and flushes it.
      /// </summary>
      public void send_WhoIs(WhoIsData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032859466), TMessageType.Call, SequenceId));
        var args = new whoIs_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Server exceptions are rethrown after ReadMessageEnd; otherwise the decoded struct or
      /// MissingResult.
      /// </summary>
      public WhoIsResult recv_WhoIs()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new whoIs_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032859466));
      }

      /// <summary>
      /// Returns the GetMSTPInfoResult struct decoded from the reply.
      /// </summary>
      public GetMSTPInfoResult GetMSTPInfo(GetMSTPInfoData p0)
      {
        send_GetMSTPInfo(p0);
        return recv_GetMSTPInfo();
      }

      /// <summary>
      /// Writes the request under its StringTable name with the data field set.
      /// </summary>
      public void send_GetMSTPInfo(GetMSTPInfoData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032859417), TMessageType.Call, SequenceId));
        var args = new getMSTPInfo_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Same reply rules as the other recv_ methods: rethrow, return success, or MissingResult.
      /// </summary>
      public GetMSTPInfoResult recv_GetMSTPInfo()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getMSTPInfo_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032859417));
      }

      /// <summary>
      /// Disposes each non-null protocol only on the first call; the flag is set on every path, so
      /// repeated calls do nothing.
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

    public sealed partial class ServiceProcessor
    {
      /// <summary>
      /// Reads the empty argument struct and ends the input message before calling the handler, so
      /// the request is fully consumed; the handler's string is then sent as the success field of a
      /// Reply.
      /// </summary>
      public void ProcessGetInterfaceVersion(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // A handler exception leaves this method before anything is written, so no Reply goes out
        // for this seqid.
        result.SetSuccess(_handler.GetInterfaceVersion());
        // Echoing the request's seqid lets the client match the reply to its call.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the decoded data to the handler and returns its int in discover_result; a data
      /// field that was absent reaches the handler as whatever GetData returns for an unset field.
      /// </summary>
      public void ProcessDiscover(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new discover_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new discover_result();
        result.SetSuccess(_handler.Discover(args.GetData()));
        // The reply uses the same StringTable name as the request it answers.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032856342), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads wink_args, closes the input message, then writes the handler's int back as a Reply
      /// under the same seqid.
      /// </summary>
      public void ProcessWink(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new wink_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new wink_result();
        result.SetSuccess(_handler.Wink(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032856325), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Configure follows the same order: read args, end the input message, call the handler,
      /// write and flush the Reply.
      /// </summary>
      public void ProcessConfigure(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new configure_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new configure_result();
        result.SetSuccess(_handler.Configure(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032856368), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Unconfigure: the handler's int becomes the success field of unconfigure_result.
      /// </summary>
      public void ProcessUnconfigure(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new unconfigure_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new unconfigure_result();
        result.SetSuccess(_handler.Unconfigure(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032856352), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The handler's int result for the time data is sent back under the caller's seqid.
      /// </summary>
      public void ProcessSetTime(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new settime_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new settime_result();
        result.SetSuccess(_handler.SetTime(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032856530), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The password data goes to the handler only after the input message is fully read.
      /// </summary>
      public void ProcessSetPassword(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setpassword_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setpassword_result();
        result.SetSuccess(_handler.SetPassword(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032856512), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The handler's GetIdentificationsResult is placed in success and written inside the Reply.
      /// </summary>
      public void ProcessGetIdentifications(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getIdentifications_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getIdentifications_result();
        result.SetSuccess(_handler.GetIdentifications(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032859090), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The handler's WhoAreYouResult is returned to the client as the success field.
      /// </summary>
      public void ProcessWhoAreYou(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new whoAreYou_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new whoAreYou_result();
        result.SetSuccess(_handler.WhoAreYou(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032859035), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads the baud rate data, calls the handler and replies with its int under the same seqid.
      /// </summary>
      public void ProcessSetMSTPBaudRate(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setMSTPBaudRate_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setMSTPBaudRate_result();
        result.SetSuccess(_handler.SetMSTPBaudRate(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032858706), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Max-master requests follow the same read, handle, reply order.
      /// </summary>
      public void ProcessSetMSTPMaxMaster(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setMSTPMaxMaster_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setMSTPMaxMaster_result();
        result.SetSuccess(_handler.SetMSTPMaxMaster(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032858645), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The handler's GetBaudRateErrorsResult struct is written back as the Reply's success field.
      /// </summary>
      public void ProcessGetBaudRateErrors(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getBaudRateErrors_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getBaudRateErrors_result();
        result.SetSuccess(_handler.GetBaudRateErrors(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032858842), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The handler's GetMaxMasterErrorsResult is sent back under the request's seqid.
      /// </summary>
      public void ProcessGetMaxMasterErrors(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getMaxMasterErrors_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getMaxMasterErrors_result();
        result.SetSuccess(_handler.GetMaxMasterErrors(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032858753), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// WhoIs: the decoded data goes to the handler and its WhoIsResult is written back.
      /// </summary>
      public void ProcessWhoIs(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new whoIs_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new whoIs_result();
        result.SetSuccess(_handler.WhoIs(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032859466), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The handler's GetMSTPInfoResult is returned in a Reply named and numbered like the
      /// request; the flush sends it before the method returns.
      /// </summary>
      public void ProcessGetMSTPInfo(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getMSTPInfo_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getMSTPInfo_result();
        result.SetSuccess(_handler.GetMSTPInfo(args.GetData()));
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032859417), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
