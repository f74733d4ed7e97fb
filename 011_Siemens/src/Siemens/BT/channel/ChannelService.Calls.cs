/*
 * Holds the blocking client calls and the server handlers of a Thrift channel service. Each client
 * method writes a Call message named by StringTable.bnp with a per-call id, sends an *_args
 * struct, flushes, and decodes the matching *_result. That result either yields the success value,
 * rethrows a BaException or CommandException the server stored there, or ends in MissingResult.
 * Each Processor handler decodes the same *_args, calls iface, stores the return value or a caught
 * declared exception in the *_result, and writes a Reply under the same id and the request's
 * seqid.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.channel
{
  internal sealed partial class ChannelService
  {
    public partial class ServiceClient
    {
      public string GetInterfaceVersion()
      {
        // Send, then receive on the same client. recv_ takes the next message on the input
        // protocol as this call's reply without checking its name or sequence id, so calls on one
        // client must not overlap.
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // The id handed to StringTable.bnp gives the message name. The same id appears in recv_'s
        // error and in the processor's reply, so changing one occurrence alone breaks the match
        // with the peer.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flush is what puts the request on the wire; without it the read in recv_ would wait for
        // a reply to bytes never sent.
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // The header's name and seqid are not examined; only its type decides between an exception
        // and a normal result.
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          // Ending the message before throwing leaves the input positioned at the next message, so
          // the client stays usable after the error.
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
        // MissingResult means the reply decoded without a success value; this call declares no
        // other outcome.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032880781));
      }

      public int CountConfiguredDevices(string authToken)
      {
        // A round trip like GetInterfaceVersion, with the token as the only argument sent.
        send_CountConfiguredDevices(authToken);
        return recv_CountConfiguredDevices();
      }

      public void send_CountConfiguredDevices(string authToken)
      {
        // Configured-devices and connected-devices calls differ only in this id and their struct
        // types, so a wrong id quietly runs the other count.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959231), TMessageType.Call, SeqId));
        var args = new countConfiguredDevices_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_CountConfiguredDevices()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new countConfiguredDevices_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The count is returned only when the success flag is set. No exception is declared, so a
        // reply without it becomes MissingResult rather than a zero.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959231));
      }

      public int CountConnectedDevices(string authToken)
      {
        send_CountConnectedDevices(authToken);
        return recv_CountConnectedDevices();
      }

      public void send_CountConnectedDevices(string authToken)
      {
        // The server answers under this same id from fdn, the handler that reads
        // countConnectedDevices_args.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959162), TMessageType.Call, SeqId));
        var args = new countConnectedDevices_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_CountConnectedDevices()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new countConnectedDevices_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959162));
      }

      /// <summary>
      /// Arguments go out as token, key and writePriority. The reply is a string, and a BaException
      /// raised by the server's implementation comes out of recv_DecrementValue as a thrown
      /// exception.
      /// </summary>
      public string DecrementValue(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority)
      {
        send_DecrementValue(authToken, key, writePriority);
        return recv_DecrementValue();
      }

      public void send_DecrementValue(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority)
      {
        // DecrementValue and IncrementValue send the same argument set, so the message id alone
        // decides which of the two the server runs.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959863), TMessageType.Call, SeqId));
        var args = new decrementValue_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_DecrementValue()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new decrementValue_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Checked only after success: a reply with success set is returned even if an exception
        // field were also present.
        if (result.__isset.baException)
        {
          // Rethrows, on the calling thread, the exception object decoded from the reply's
          // exception field.
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959863));
      }

      /// <summary>
      /// Returns OverviewData or rethrows a BaException; the order of checks in recv_ matches
      /// DecrementValue.
      /// </summary>
      public OverviewData GetBusOverview(string authToken)
      {
        send_GetBusOverview(authToken);
        return recv_GetBusOverview();
      }

      public void send_GetBusOverview(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959800), TMessageType.Call, SeqId));
        var args = new getBusOverview_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public OverviewData recv_GetBusOverview()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getBusOverview_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          // Success is checked first. On the server, fdp calls SetSuccess only when GetBusOverview
          // returns normally, so at most one of the two fields is set.
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959800));
      }

      /// <summary>
      /// Returns a BusStatus, whose struct declares no fields, so a normal return tells only that
      /// the call succeeded.
      /// </summary>
      public BusStatus GetBusStatus(string authToken)
      {
        send_GetBusStatus(authToken);
        return recv_GetBusStatus();
      }

      public void send_GetBusStatus(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032872230), TMessageType.Call, SeqId));
        var args = new getBusStatus_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public BusStatus recv_GetBusStatus()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getBusStatus_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032872230));
      }

      /// <summary>
      /// Token and devKey go out together, and fdr hands both to GetDevice in that order.
      /// </summary>
      public Device GetDevice(string authToken, int devKey)
      {
        send_GetDevice(authToken, devKey);
        return recv_GetDevice();
      }

      public void send_GetDevice(string authToken, int devKey)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032872215), TMessageType.Call, SeqId));
        var args = new getDevice_args();
        args.SetAuthToken(authToken);
        args.SetDevKey(devKey);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public Device recv_GetDevice()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDevice_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The order of success, then BaException, then CommandException mirrors fdr, which catches
        // them in that order and fills at most one field per reply.
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        // Checked last among the declared exceptions, so a reply carrying both exception fields
        // would surface the BaException.
        if (result.__isset.cmdException)
        {
          throw result.GetCmdException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032872215));
      }

      /// <summary>
      /// Also returns the field-less BusStatus, but under its own message id; keep it distinct from
      /// GetBusStatus when editing ids.
      /// </summary>
      public BusStatus GetDeviceListStatus(string authToken)
      {
        send_GetDeviceListStatus(authToken);
        return recv_GetDeviceListStatus();
      }

      public void send_GetDeviceListStatus(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959943), TMessageType.Call, SeqId));
        var args = new getDeviceListStatus_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public BusStatus recv_GetDeviceListStatus()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDeviceListStatus_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959943));
      }

      /// <summary>
      /// Returns the device list. No exception is declared, so an empty list is a normal result,
      /// while a reply without a success list ends in MissingResult rather than an empty list.
      /// </summary>
      public List<Device> GetDevices(string authToken)
      {
        send_GetDevices(authToken);
        return recv_GetDevices();
      }

      public void send_GetDevices(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959872), TMessageType.Call, SeqId));
        var args = new getDevices_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<Device> recv_GetDevices()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDevices_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959872));
      }

      /// <summary>
      /// Returns DiagnosticData; a BaException from the server's implementation is rethrown
      /// instead.
      /// </summary>
      public DiagnosticData GetDiagnosticsData(string authToken)
      {
        send_GetDiagnosticsData(authToken);
        return recv_GetDiagnosticsData();
      }

      public void send_GetDiagnosticsData(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959575), TMessageType.Call, SeqId));
        var args = new getDiagnosticsData_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public DiagnosticData recv_GetDiagnosticsData()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getDiagnosticsData_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959575));
      }

      /// <summary>
      /// Reads the value for one key and returns it as a string; unlike the setters it takes no
      /// write priority.
      /// </summary>
      public string GetTestValue(string authToken, int key)
      {
        send_GetTestValue(authToken, key);
        return recv_GetTestValue();
      }

      public void send_GetTestValue(string authToken, int key)
      {
        // The key is written next to the token in getTestValue_args, and fdw passes both to
        // GetTestValue.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959494), TMessageType.Call, SeqId));
        var args = new getTestValue_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetTestValue()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getTestValue_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959494));
      }

      public List<PointTest> GetTests(string authToken)
      {
        send_GetTests(authToken);
        return recv_GetTests();
      }

      public void send_GetTests(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959735), TMessageType.Call, SeqId));
        var args = new getTests_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<PointTest> recv_GetTests()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getTests_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // No exception field is declared for this call, so after a normal reply only success or
        // MissingResult are possible.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959735));
      }

      public string IncrementValue(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority)
      {
        send_IncrementValue(authToken, key, writePriority);
        return recv_IncrementValue();
      }

      /// <summary>
      /// Mirrors send_DecrementValue, with the same three arguments in the same order; only the
      /// message id and the struct types differ.
      /// </summary>
      public void send_IncrementValue(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032959650), TMessageType.Call, SeqId));
        var args = new incrementValue_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_IncrementValue()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new incrementValue_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032959650));
      }

      /// <summary>
      /// Sends no token; nothing is set on isAvailable_args before it is written.
      /// </summary>
      public bool IsAvailable()
      {
        send_IsAvailable();
        return recv_IsAvailable();
      }

      public void send_IsAvailable()
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958307), TMessageType.Call, SeqId));
        var args = new isAvailable_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public bool recv_IsAvailable()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new isAvailable_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          // The bool is returned whenever its flag is set, so false from the server is a real
          // answer and not a missing one.
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958307));
      }

      /// <summary>
      /// Returns a list of strings or rethrows a BaException from the reply.
      /// </summary>
      public List<string> ReadOrphanList(string authToken)
      {
        send_ReadOrphanList(authToken);
        return recv_ReadOrphanList();
      }

      public void send_ReadOrphanList(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958264), TMessageType.Call, SeqId));
        var args = new readOrphanList_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<string> recv_ReadOrphanList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readOrphanList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958264));
      }

      /// <summary>
      /// Besides the token it sends only a write priority, with no key, and returns an int. No
      /// exception is declared, so after a normal reply only success or MissingResult follow.
      /// </summary>
      public int ReleaseOverwrite(string authToken, Siemens.BT.Type.Write_Priority writePriority)
      {
        send_ReleaseOverwrite(authToken, writePriority);
        return recv_ReleaseOverwrite();
      }

      public void send_ReleaseOverwrite(string authToken, Siemens.BT.Type.Write_Priority writePriority)
      {
        // feb on the server passes the token and the priority straight to ReleaseOverwrite.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958461), TMessageType.Call, SeqId));
        var args = new releaseOverwrite_args();
        args.SetAuthToken(authToken);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_ReleaseOverwrite()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new releaseOverwrite_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958461));
      }

      public bool Reset(string authToken)
      {
        send_Reset(authToken);
        return recv_Reset();
      }

      public void send_Reset(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958398), TMessageType.Call, SeqId));
        var args = new reset_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public bool recv_Reset()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new reset_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          // The bool is returned as sent. A false return is a value, while MissingResult means no
          // value came back.
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958398));
      }

      /// <summary>
      /// Sends a key and comment text; the returned string is whatever the server's implementation
      /// gives back.
      /// </summary>
      public string SetComment(string authToken, int key, string value)
      {
        send_SetComment(authToken, key, value);
        return recv_SetComment();
      }

      public void send_SetComment(string authToken, int key, string value)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958079), TMessageType.Call, SeqId));
        var args = new setComment_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        // Here value is the comment text, a string, unlike SetTestValue's double.
        args.SetValue(value);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_SetComment()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setComment_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958079));
      }

      /// <summary>
      /// The state is sent as a plain int after the key, and the returned int comes from the
      /// server's implementation.
      /// </summary>
      public int SetState(string authToken, int key, int state)
      {
        send_SetState(authToken, key, state);
        return recv_SetState();
      }

      public void send_SetState(string authToken, int key, int state)
      {
        // Key and state are both ints, so swapping them at a call site would still compile and
        // send the wrong pair.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032957994), TMessageType.Call, SeqId));
        var args = new setState_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetState(state);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_SetState()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setState_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032957994));
      }

      /// <summary>
      /// The only setter here that takes a double. The order token, key, value, priority must match
      /// what fef reads from setTestValue_args.
      /// </summary>
      public string SetTestValue(string authToken, int key, double value, Siemens.BT.Type.Write_Priority writePriority)
      {
        send_SetTestValue(authToken, key, value, writePriority);
        return recv_SetTestValue();
      }

      public void send_SetTestValue(string authToken, int key, double value, Siemens.BT.Type.Write_Priority writePriority)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958183), TMessageType.Call, SeqId));
        var args = new setTestValue_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetValue(value);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_SetTestValue()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setTestValue_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958183));
      }

      /// <summary>
      /// Takes no value, only the key and priority, unlike SetTestValueForEnumWithValue, which adds
      /// a string value.
      /// </summary>
      public string SetTestValueForEnum(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority)
      {
        send_SetTestValueForEnum(authToken, key, writePriority);
        return recv_SetTestValueForEnum();
      }

      public void send_SetTestValueForEnum(string authToken, int key, Siemens.BT.Type.Write_Priority writePriority)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958116), TMessageType.Call, SeqId));
        var args = new setTestValueForEnum_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_SetTestValueForEnum()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setTestValueForEnum_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958116));
      }

      public string SetTestValueForEnumWithValue(string authToken, int key, string value, Siemens.BT.Type.Write_Priority writePriority)
      {
        send_SetTestValueForEnumWithValue(authToken, key, value, writePriority);
        return recv_SetTestValueForEnumWithValue();
      }

      /// <summary>
      /// Here value is a string and is set before writePriority; feh reads all four back in the
      /// same order.
      /// </summary>
      public void send_SetTestValueForEnumWithValue(string authToken, int key, string value, Siemens.BT.Type.Write_Priority writePriority)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958841), TMessageType.Call, SeqId));
        var args = new setTestValueForEnumWithValue_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetValue(value);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_SetTestValueForEnumWithValue()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new setTestValueForEnumWithValue_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958841));
      }

      /// <summary>
      /// Start and Stop differ only in message id and struct types; each returns a bool or rethrows
      /// a BaException.
      /// </summary>
      public bool Start(string authToken)
      {
        send_Start(authToken);
        return recv_Start();
      }

      public void send_Start(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958770), TMessageType.Call, SeqId));
        var args = new start_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public bool recv_Start()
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
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958770));
      }

      public bool Stop(string authToken)
      {
        send_Stop(authToken);
        return recv_Stop();
      }

      public void send_Stop(string authToken)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032958971), TMessageType.Call, SeqId));
        var args = new stop_args();
        args.SetAuthToken(authToken);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public bool recv_Stop()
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
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032958971));
      }

      /// <summary>
      /// Disposes the input protocol, then the output protocol, on the first call only. isDisposed
      /// is set even when disposing is false.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!isDisposed)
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
        isDisposed = true;
      }
    }

    /// <summary>
    /// The handler names registered in the constructor (fdl to fej) do not tell which call each
    /// one serves: fdl, under the id every processor uses for getInterfaceVersion, takes that call
    /// and the others take the remaining calls in alphabetical order. The client writes the same
    /// ids, so both sides agree on the wire.
    /// </summary>
    public partial class Processor
    {
      public void fdl(int seqid, TProtocol iprot, TProtocol oprot)
      {
        // Each handler builds its own args and result objects, so nothing but iface is shared
        // between calls.
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // The request is consumed through its message end before the implementation runs or any
        // reply is written.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // Called without a try block, so any exception from the implementation leaves fdl before a
        // Reply is written.
        result.SetSuccess(iface.GetInterfaceVersion());
        // The reply name uses the same id as send_GetInterfaceVersion, and seqid echoes the
        // request so the client reads the reply it is waiting for.
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdm(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new countConfiguredDevices_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new countConfiguredDevices_result();
        // The token read from args reaches the implementation unchanged, and no exception is
        // caught for this call.
        result.SetSuccess(iface.CountConfiguredDevices(args.GetAuthToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959231), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdn(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new countConnectedDevices_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new countConnectedDevices_result();
        // Same shape as fdm, differing only in the args and result types and the reply id.
        result.SetSuccess(iface.CountConnectedDevices(args.GetAuthToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959162), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdo(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new decrementValue_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new decrementValue_result();
        // Only BaException is caught and stored in the result, so it reaches the client as a typed
        // exception. Any other exception leaves fdo with no reply written.
        try
        {
          // Arguments are read from args in the order the client set them: token, key, priority.
          result.SetSuccess(iface.DecrementValue(args.GetAuthToken(), args.GetKey(), args.GetWritePriority()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        // The Reply is written on both paths because the exception is part of the result. If
        // DecrementValue throws BaException, success stays unset and baException is set, so
        // recv_DecrementValue skips the success branch and rethrows it.
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959863), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdp(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getBusOverview_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getBusOverview_result();
        try
        {
          result.SetSuccess(iface.GetBusOverview(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          // SetSuccess never ran when GetBusOverview threw, so the reply carries only the
          // exception field.
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959800), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdq(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getBusStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getBusStatus_result();
        try
        {
          // Same pattern as fdp, for the field-less BusStatus result.
          result.SetSuccess(iface.GetBusStatus(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032872230), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdr(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDevice_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDevice_result();
        try
        {
          result.SetSuccess(iface.GetDevice(args.GetAuthToken(), args.GetDevKey()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        catch (CommandException ex2)
        {
          result.SetCmdException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032872215), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fds(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDeviceListStatus_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDeviceListStatus_result();
        try
        {
          // Returns BusStatus like fdq, but under the device list status reply id.
          result.SetSuccess(iface.GetDeviceListStatus(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959943), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdu(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDevices_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDevices_result();
        // No try block, since GetDevices declares no exception; a failure in the implementation
        // propagates out of fdu with no reply written.
        result.SetSuccess(iface.GetDevices(args.GetAuthToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959872), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdv(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getDiagnosticsData_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getDiagnosticsData_result();
        try
        {
          result.SetSuccess(iface.GetDiagnosticsData(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          // A BaException from GetDiagnosticsData travels back in the result's exception field.
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959575), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdw(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getTestValue_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getTestValue_result();
        try
        {
          // Token and key come from getTestValue_args, and a BaException is returned in the
          // result.
          result.SetSuccess(iface.GetTestValue(args.GetAuthToken(), args.GetKey()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959494), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdx(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getTests_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getTests_result();
        // Like fdu, the list result has no exception handling here.
        result.SetSuccess(iface.GetTests(args.GetAuthToken()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959735), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdy(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new incrementValue_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new incrementValue_result();
        try
        {
          // Mirrors fdo for increments: the same arguments and the same BaException handling,
          // under a different reply id.
          result.SetSuccess(iface.IncrementValue(args.GetAuthToken(), args.GetKey(), args.GetWritePriority()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032959650), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fdz(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new isAvailable_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new isAvailable_result();
        // No arguments reach the implementation; the args struct is read only to consume the
        // request body.
        result.SetSuccess(iface.IsAvailable());
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958307), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fea(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readOrphanList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readOrphanList_result();
        try
        {
          // Returns the orphan list or a BaException, handled as in fdp.
          result.SetSuccess(iface.ReadOrphanList(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958264), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void feb(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new releaseOverwrite_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new releaseOverwrite_result();
        // ReleaseOverwrite has no catch here, so its int result is written only if the call
        // returns normally.
        result.SetSuccess(iface.ReleaseOverwrite(args.GetAuthToken(), args.GetWritePriority()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958461), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fec(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new reset_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new reset_result();
        try
        {
          // The bool from Reset goes back in success, and a BaException goes back in its exception
          // field.
          result.SetSuccess(iface.Reset(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958398), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fed(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setComment_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setComment_result();
        try
        {
          // Passes token, key and comment text in the order send_SetComment wrote them.
          result.SetSuccess(iface.SetComment(args.GetAuthToken(), args.GetKey(), args.GetValue()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958079), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fee(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setState_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setState_result();
        try
        {
          // The state reaches SetState as the int the client sent, after the key.
          result.SetSuccess(iface.SetState(args.GetAuthToken(), args.GetKey(), args.GetState()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032957994), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fef(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setTestValue_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setTestValue_result();
        try
        {
          // The double value and the priority are taken from args in client order.
          result.SetSuccess(iface.SetTestValue(args.GetAuthToken(), args.GetKey(), args.GetValue(), args.GetWritePriority()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958183), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void feg(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setTestValueForEnum_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setTestValueForEnum_result();
        try
        {
          // No value argument here, only the key and priority, matching send_SetTestValueForEnum.
          result.SetSuccess(iface.SetTestValueForEnum(args.GetAuthToken(), args.GetKey(), args.GetWritePriority()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958116), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void feh(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setTestValueForEnumWithValue_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setTestValueForEnumWithValue_result();
        try
        {
          // The string-value variant, with four arguments in the same order as
          // send_SetTestValueForEnumWithValue.
          result.SetSuccess(iface.SetTestValueForEnumWithValue(args.GetAuthToken(), args.GetKey(), args.GetValue(), args.GetWritePriority()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958841), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fei(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new start_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new start_result();
        try
        {
          // The Start result or a BaException, then the reply under the start id.
          result.SetSuccess(iface.Start(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958770), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void fej(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new stop_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new stop_result();
        try
        {
          // Mirrors fei; only the args and result types and the reply id differ.
          result.SetSuccess(iface.Stop(args.GetAuthToken()));
        }
        catch (Siemens.BT.Error.BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032958971), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flushing here puts the reply on the wire before fej returns.
        oprot.Transport.Flush();
      }
    }
  }
}
