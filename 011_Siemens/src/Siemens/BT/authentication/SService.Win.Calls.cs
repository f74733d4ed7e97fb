/*
 * Carries the authentication service's twelve operations over Thrift in both directions. On the
 * calling side, each public client method runs its send_ half and then its recv_ half. send_
 * writes a Call message holding an args struct and flushes it; recv_ reads the next message and
 * turns it into a return value or an exception. On the serving side, each _Process method decodes
 * the same args struct, calls the matching method on iface, and stores the return value or a
 * caught service exception in a result struct. It writes that struct back as a Reply carrying the
 * received sequence id. A call, its reply and its missing-result error take their name from the
 * same StringTable entry.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authentication
{
  internal sealed partial class AuthenticationService
  {
    public sealed partial class AuthenticationClient
    {
      /// <summary>
      /// This is a blocking round trip: the reply is read from the connection straight after the
      /// call is written. Because of that, one client should have only one call in progress at a
      /// time.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // seqId is sent unchanged with every Call. The message name comes from the same
        // StringTable key used for the reply and for the MissingResult error in
        // recv_GetInterfaceVersion.
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, seqId));
        var args = new getInterfaceVersion_args();
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        // Flush hands the buffered call to the transport before recv_ starts waiting, so the
        // server has the request to answer.
        outputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // recv_ reads whichever message comes next and examines only its type. Replies must
        // therefore arrive in the same order as the calls.
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          // A failure raised by the server's framework arrives as a TApplicationException message
          // instead of a result struct.
          TApplicationException x = TApplicationException.Read(inputProtocol);
          // The message is finished before throwing, so the input stream sits past this reply and
          // the next call can read its own.
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        // This operation declares no service exceptions, so a reply without the success field ends
        // in a MissingResult error.
        if (result.__isset.success)
        {
          return result.Success();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Sends the token and returns the server's AuthenticationResult. The commonerror
      /// UserException or SystemException reported by the server is rethrown here as a local
      /// exception.
      /// </summary>
      public AuthenticationResult Authenticate(string authToken)
      {
        send_Authenticate(authToken);
        return recv_Authenticate();
      }

      public void send_Authenticate(string authToken)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955728), TMessageType.Call, seqId));
        var args = new authenticate_args();
        args.AuthToken(authToken);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_Authenticate()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new authenticate_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        // The checks run in a fixed order: success first, then userException, then
        // systemException. For example, a reply holding only systemException throws it, and a
        // reply holding none of the three falls through to MissingResult.
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        // MissingResult carries the operation's StringTable name, so the error identifies which
        // call lost its result.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955728));
      }

      /// <summary>
      /// Works like Authenticate but also sends the capability names the caller requires. The
      /// server's verdict on them comes back inside the AuthenticationResult or as one of the two
      /// declared exceptions.
      /// </summary>
      public AuthenticationResult AuthenticateAndAuthorize(string authToken, THashSet<string> requiredCapabilities)
      {
        send_AuthenticateAndAuthorize(authToken, requiredCapabilities);
        return recv_AuthenticateAndAuthorize();
      }

      public void send_AuthenticateAndAuthorize(string authToken, THashSet<string> requiredCapabilities)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955757), TMessageType.Call, seqId));
        var args = new authenticateAndAuthorize_args();
        args.AuthToken(authToken);
        // The capability set goes into the args struct next to the token, and both travel in the
        // single Call message.
        args.RequiredCapabilities(requiredCapabilities);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_AuthenticateAndAuthorize()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new authenticateAndAuthorize_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955757));
      }

      /// <summary>
      /// Sends the username and the password as plain strings. Compare LoginStruct, which wraps the
      /// password in a PasswordValue.
      /// </summary>
      public AuthenticationResult Login(string username, string password)
      {
        send_Login(username, password);
        return recv_Login();
      }

      public void send_Login(string username, string password)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955842), TMessageType.Call, seqId));
        var args = new login_args();
        args.Username(username);
        args.Password(password);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_Login()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new login_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955842));
      }

      /// <summary>
      /// Same round trip as Login, but the password is a PasswordValue. Its type and value fields
      /// go on the wire only when they have been set on that object.
      /// </summary>
      public AuthenticationResult LoginStruct(string username, PasswordValue password)
      {
        send_LoginStruct(username, password);
        return recv_LoginStruct();
      }

      public void send_LoginStruct(string username, PasswordValue password)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955839), TMessageType.Call, seqId));
        var args = new loginStruct_args();
        args.Username(username);
        // The PasswordValue is serialized as a nested struct when args.Write runs, so it has to be
        // filled in before this send_ call.
        args.Password(password);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_LoginStruct()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new loginStruct_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955839));
      }

      /// <summary>
      /// Sends plain-string credentials under their own message name. The reply is handled with the
      /// same success, userException, systemException order as Login.
      /// </summary>
      public AuthenticationResult AuthenticateUsernamePassword(string username, string password)
      {
        send_AuthenticateUsernamePassword(username, password);
        return recv_AuthenticateUsernamePassword();
      }

      public void send_AuthenticateUsernamePassword(string username, string password)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955400), TMessageType.Call, seqId));
        var args = new authenticateUsernamePassword_args();
        args.Username(username);
        args.Password(password);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_AuthenticateUsernamePassword()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new authenticateUsernamePassword_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955400));
      }

      /// <summary>
      /// Counterpart of AuthenticateUsernamePassword that takes the password as a PasswordValue
      /// struct.
      /// </summary>
      public AuthenticationResult AuthenticateUsernamePasswordStruct(string username, PasswordValue password)
      {
        send_AuthenticateUsernamePasswordStruct(username, password);
        return recv_AuthenticateUsernamePasswordStruct();
      }

      public void send_AuthenticateUsernamePasswordStruct(string username, PasswordValue password)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955607), TMessageType.Call, seqId));
        var args = new authenticateUsernamePasswordStruct_args();
        args.Username(username);
        args.Password(password);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_AuthenticateUsernamePasswordStruct()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new authenticateUsernamePasswordStruct_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955607));
      }

      /// <summary>
      /// Combines a structured-password login with a capability check in one round trip. It sends
      /// three arguments in one message.
      /// </summary>
      public AuthenticationResult LoginStructAndAuthorize(string username, PasswordValue password, THashSet<string> requiredCapabilities)
      {
        send_LoginStructAndAuthorize(username, password, requiredCapabilities);
        return recv_LoginStructAndAuthorize();
      }

      public void send_LoginStructAndAuthorize(string username, PasswordValue password, THashSet<string> requiredCapabilities)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032955538), TMessageType.Call, seqId));
        var args = new loginStructAndAuthorize_args();
        args.Username(username);
        args.Password(password);
        // All three arguments are placed in the args struct before the single Write, so they reach
        // the server in one message.
        args.RequiredCapabilities(requiredCapabilities);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_LoginStructAndAuthorize()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new loginStructAndAuthorize_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032955538));
      }

      /// <summary>
      /// Sends the token to end its session and returns the server's AuthenticationResult. Failures
      /// surface as the two declared exceptions.
      /// </summary>
      public AuthenticationResult Logout(string authToken)
      {
        send_Logout(authToken);
        return recv_Logout();
      }

      public void send_Logout(string authToken)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032954181), TMessageType.Call, seqId));
        var args = new logout_args();
        args.AuthToken(authToken);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_Logout()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new logout_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032954181));
      }

      /// <summary>
      /// Sends the session token together with the old and new passwords as plain strings. The
      /// outcome is an AuthenticationResult or one of the declared exceptions.
      /// </summary>
      public AuthenticationResult ChangePassword(string authToken, string oldPassword, string newPassword)
      {
        send_ChangePassword(authToken, oldPassword, newPassword);
        return recv_ChangePassword();
      }

      public void send_ChangePassword(string authToken, string oldPassword, string newPassword)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032954134), TMessageType.Call, seqId));
        var args = new changePassword_args();
        args.AuthToken(authToken);
        args.OldPassword(oldPassword);
        // The argument order matters: old password first, then new. Swapping the two setters would
        // send them in the wrong fields.
        args.NewPassword(newPassword);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_ChangePassword()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new changePassword_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032954134));
      }

      /// <summary>
      /// Structured-password form of ChangePassword: both the old and new values are PasswordValue
      /// structs.
      /// </summary>
      public AuthenticationResult ChangePasswordStruct(string authToken, PasswordValue oldPassword, PasswordValue newPassword)
      {
        send_ChangePasswordStruct(authToken, oldPassword, newPassword);
        return recv_ChangePasswordStruct();
      }

      public void send_ChangePasswordStruct(string authToken, PasswordValue oldPassword, PasswordValue newPassword)
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032954327), TMessageType.Call, seqId));
        var args = new changePasswordStruct_args();
        args.AuthToken(authToken);
        args.OldPassword(oldPassword);
        args.NewPassword(newPassword);
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public AuthenticationResult recv_ChangePasswordStruct()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new changePasswordStruct_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        if (result.__isset.userException)
        {
          throw result.UserException();
        }
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032954327));
      }

      /// <summary>
      /// Asks the server for its PasswordPolicy. That struct has no fields, so the call returns an
      /// empty policy object when it succeeds.
      /// </summary>
      public PasswordPolicy GetPasswordPolicy()
      {
        send_GetPasswordPolicy();
        return recv_GetPasswordPolicy();
      }

      public void send_GetPasswordPolicy()
      {
        outputProtocol.WriteMessageBegin(new TMessage(StringTable.Get(1032954244), TMessageType.Call, seqId));
        // No arguments are sent, but an args struct is still written so the Call message has a
        // body for the server to read.
        var args = new getPasswordPolicy_args();
        args.Write(outputProtocol);
        outputProtocol.WriteMessageEnd();
        outputProtocol.Transport.Flush();
      }

      public PasswordPolicy recv_GetPasswordPolicy()
      {
        TMessage msg = inputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(inputProtocol);
          inputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPasswordPolicy_result();
        result.Read(inputProtocol);
        inputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success();
        }
        // This result is checked for success and systemException only. The operation has no
        // userException field, matching getPasswordPolicy_Process, which catches only
        // SystemException.
        if (result.__isset.systemException)
        {
          throw result.SystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032954244));
      }

      /// <summary>
      /// Releases both protocols only on the explicit path, when disposing is true. Each protocol
      /// is null-checked on its own, so a half-built client can still be disposed.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!disposed)
        {
          if (disposing)
          {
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
        // The flag is set outside the if, so a call with disposing false also marks the client as
        // disposed. Later Dispose calls then do nothing.
        disposed = true;
      }
    }

    public sealed partial class AuthenticationProcessor
    {
      /// <summary>
      /// Answers getInterfaceVersion. There is no try/catch, so an exception from iface leaves this
      /// method before any reply is written.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // The incoming message is finished before the handler runs, so the input is already past
        // the request whatever the handler does.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        result.Success(iface.GetInterfaceVersion());
        // The reply reuses the seqid received with the request and the same StringTable name the
        // client used for its Call.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flush sends the reply now, so the client's waiting recv_ can proceed.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Only the commonerror UserException and SystemException are turned into reply fields. Any
      /// other exception escapes without a reply being written.
      /// </summary>
      public void authenticate_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new authenticate_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new authenticate_result();
        try
        {
          // If the handler throws, Success is not called, and the reply carries the exception
          // field that the client's recv_ then rethrows.
          result.Success(iface.Authenticate(args.AuthToken()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        // A reply is written whether the handler returned normally or threw one of the two caught
        // types.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955728), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the decoded token and capability set to iface.AuthenticateAndAuthorize and reports
      /// the outcome the same way as authenticate_Process.
      /// </summary>
      public void authenticateAndAuthorize_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new authenticateAndAuthorize_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new authenticateAndAuthorize_result();
        try
        {
          result.Success(iface.AuthenticateAndAuthorize(args.AuthToken(), args.RequiredCapabilities()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955757), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the decoded username and password strings to iface.Login. A returned result or a
      /// caught service exception goes back in the reply.
      /// </summary>
      public void login_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new login_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new login_result();
        try
        {
          result.Success(iface.Login(args.Username(), args.Password()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955842), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same as login_Process, except the password argument is decoded as a PasswordValue struct
      /// before reaching iface.LoginStruct.
      /// </summary>
      public void loginStruct_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new loginStruct_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new loginStruct_result();
        try
        {
          result.Success(iface.LoginStruct(args.Username(), args.Password()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955839), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Serves the plain-string username and password variant. Its reply uses the name from
      /// StringTable key 1032955400, the same key as the client's Call.
      /// </summary>
      public void authenticateUsernamePassword_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new authenticateUsernamePassword_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new authenticateUsernamePassword_result();
        try
        {
          result.Success(iface.AuthenticateUsernamePassword(args.Username(), args.Password()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955400), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Serves the PasswordValue variant of username and password authentication through
      /// iface.AuthenticateUsernamePasswordStruct.
      /// </summary>
      public void authenticateUsernamePasswordStruct_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new authenticateUsernamePasswordStruct_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new authenticateUsernamePasswordStruct_result();
        try
        {
          result.Success(iface.AuthenticateUsernamePasswordStruct(args.Username(), args.Password()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955607), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Hands all three decoded arguments to iface.LoginStructAndAuthorize in one handler call.
      /// </summary>
      public void loginStructAndAuthorize_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new loginStructAndAuthorize_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new loginStructAndAuthorize_result();
        try
        {
          result.Success(iface.LoginStructAndAuthorize(args.Username(), args.Password(), args.RequiredCapabilities()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032955538), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the decoded token to iface.Logout and sends back its result or a caught service
      /// exception.
      /// </summary>
      public void logout_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new logout_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new logout_result();
        try
        {
          result.Success(iface.Logout(args.AuthToken()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032954181), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards the token and the old and new password strings to iface.ChangePassword, in the
      /// same order the client set them.
      /// </summary>
      public void changePassword_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new changePassword_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new changePassword_result();
        try
        {
          result.Success(iface.ChangePassword(args.AuthToken(), args.OldPassword(), args.NewPassword()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032954134), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards the token and both PasswordValue structs to iface.ChangePasswordStruct.
      /// </summary>
      public void changePasswordStruct_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new changePasswordStruct_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new changePasswordStruct_result();
        try
        {
          result.Success(iface.ChangePasswordStruct(args.AuthToken(), args.OldPassword(), args.NewPassword()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.UserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032954327), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Only SystemException is caught here, so a UserException from iface.GetPasswordPolicy
      /// escapes without a reply. This matches the client, whose recv_ checks only success and
      /// systemException.
      /// </summary>
      public void getPasswordPolicy_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPasswordPolicy_args();
        // The args struct carries no data, but reading it moves the input past the request body
        // before ReadMessageEnd.
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPasswordPolicy_result();
        try
        {
          result.Success(iface.GetPasswordPolicy());
        }
        catch (Siemens.BT.commonerror.SystemException ex1)
        {
          result.SystemException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032954244), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
