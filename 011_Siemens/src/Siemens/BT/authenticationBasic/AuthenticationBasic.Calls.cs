/*
 * Implements both sides of five remote calls. On the client, each public call sends a request
 * through OutputProtocol and then blocks reading the reply from InputProtocol, so a send and its
 * recv must stay paired and in that order on one connection. On the server, each Process method
 * expects its caller to have read the message header already. It decodes the argument struct,
 * calls the matching method on _iface, and writes a Reply tagged with the received sequence id.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authenticationBasic
{
  internal sealed partial class AuthenticationBasicService
  {
    public sealed partial class AuthenticationBasicClient
    {
      /// <summary>
      /// Blocking round trip: the reply is read right after the request is flushed, so two calls on
      /// one client must not interleave.
      /// </summary>
      public AuthenticationBasicResult Login(LoginStructData p0)
      {
        send_Login(p0);
        return recv_Login();
      }

      public void send_Login(LoginStructData p0)
      {
        // The method name string is what identifies the call on the receiving side, and SeqId tags
        // the request.
        OutputProtocol.WriteMessageBegin(new TMessage("login", TMessageType.Call, SeqId));
        var args = new loginStruct_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Flushing pushes the buffered request onto the transport; without it recv_Login could
        // wait for a reply to a request that was never sent.
        OutputProtocol.Transport.Flush();
      }

      public AuthenticationBasicResult recv_Login()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // A server-side failure arrives as an Exception message instead of a Reply. It is decoded,
        // and the message end is consumed before throwing, which leaves the stream positioned at
        // the next message.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new loginStruct_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The flag is set only if the reply contained the success field; a reply without it raises
        // MissingResult instead of returning null.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "login");
      }

      /// <summary>
      /// Same send-then-receive sequence as Login, with the logout message name and wrapper types.
      /// </summary>
      public AuthenticationBasicResult Logout(LogoutStructData p0)
      {
        send_Logout(p0);
        return recv_Logout();
      }

      public void send_Logout(LogoutStructData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage("logout", TMessageType.Call, SeqId));
        var args = new logout_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public AuthenticationBasicResult recv_Logout()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new logout_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "logout");
      }

      /// <summary>
      /// Same send-then-receive sequence as Login; the data passed in carries the token and both
      /// password structs.
      /// </summary>
      public AuthenticationBasicResult ChangePassword(ChangePasswordStructData p0)
      {
        send_ChangePassword(p0);
        return recv_ChangePassword();
      }

      public void send_ChangePassword(ChangePasswordStructData p0)
      {
        OutputProtocol.WriteMessageBegin(new TMessage("changePassword", TMessageType.Call, SeqId));
        var args = new changePasswordStruct_args();
        args.SetData(p0);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public AuthenticationBasicResult recv_ChangePassword()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new changePasswordStruct_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "changePassword");
      }

      public PasswordPolicy GetPasswordPolicy()
      {
        send_GetPasswordPolicy();
        return recv_GetPasswordPolicy();
      }

      public void send_GetPasswordPolicy()
      {
        OutputProtocol.WriteMessageBegin(new TMessage("getPasswordPolicy", TMessageType.Call, SeqId));
        // No argument is set, but the args struct is still written as the request body.
        var args = new getPasswordPolicy_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public PasswordPolicy recv_GetPasswordPolicy()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPasswordPolicy_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getPasswordPolicy");
      }

      /// <summary>
      /// Same sequence as GetPasswordPolicy, with a string result instead of a PasswordPolicy.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        OutputProtocol.WriteMessageBegin(new TMessage("getInterfaceVersion", TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "getInterfaceVersion");
      }

      /// <summary>
      /// Disposes the protocols only on the first call, and only when disposing is true.
      /// _isDisposed is set either way, so any later call does nothing.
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

    public sealed partial class AuthenticationBasicProcessor
    {
      /// <summary>
      /// Reads only the argument struct and the message end, then returns the handler's value as
      /// the success field of a Reply.
      /// </summary>
      public void LoginProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new loginStruct_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new loginStruct_result();
        // An exception from _iface.Login propagates out of this method before any reply is
        // written, so nothing is sent for this seqid.
        result.SetSuccess(_iface.Login(args.GetData()));
        // Echoes the sequence id that arrived with the call.
        oprot.WriteMessageBegin(new TMessage("login", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void LogoutProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new logout_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new logout_result();
        result.SetSuccess(_iface.Logout(args.GetData()));
        oprot.WriteMessageBegin(new TMessage("logout", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void ChangePasswordProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new changePasswordStruct_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new changePasswordStruct_result();
        result.SetSuccess(_iface.ChangePassword(args.GetData()));
        oprot.WriteMessageBegin(new TMessage("changePassword", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The args struct carries no data, but it is still read so the stream moves past its body
      /// before ReadMessageEnd.
      /// </summary>
      public void GetPasswordPolicyProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPasswordPolicy_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPasswordPolicy_result();
        result.SetSuccess(_iface.GetPasswordPolicy());
        oprot.WriteMessageBegin(new TMessage("getPasswordPolicy", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      public void GetInterfaceVersionProcess(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        // Same reply sequence as the other handlers; the version string becomes the success field.
        result.SetSuccess(_iface.GetInterfaceVersion());
        oprot.WriteMessageBegin(new TMessage("getInterfaceVersion", TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
