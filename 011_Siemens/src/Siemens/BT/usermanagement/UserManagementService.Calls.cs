/*
 * Runs the user-management service over Thrift on both sides. UserManagementClient splits each
 * operation into a send and a receive. The send writes a Call message with an args struct built
 * from the parameters and flushes Output. The receive reads the next message from Input and turns
 * its result struct into a return value or a thrown exception. UserManagementProcessor reads the
 * args, calls _iface, catches the two commonerror exception types into the result struct, and
 * writes a Reply echoing the request's sequence id. Void operations report success by the absence
 * of both exception fields; the others also need the success field.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.usermanagement
{
  internal sealed partial class UserManagementService
  {
    public sealed partial class UserManagementClient
    {
      /// <summary>
      /// Blocking call. It is the only operation in this client that takes no token and declares no
      /// exceptions, so its receive checks only the success field.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // The header names the call through StringTable and stamps SeqId. recv_GetInterfaceVersion
        // reads the reply without checking either, so only one call may be outstanding per client
        // at a time.
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Call, SeqId));
        var args = new getInterfaceVersion_args();
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        // Reads whatever message comes next on Input. An Exception type means the server reported
        // a protocol-level failure rather than a result.
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new getInterfaceVersion_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032880781));
      }

      /// <summary>
      /// Round trip for a user update. The caller gets the User from the reply, or one of the two
      /// declared exceptions is rethrown.
      /// </summary>
      public Siemens.BT.Type.User UpdateUser(string authToken, Siemens.BT.Type.User user)
      {
        send_UpdateUser(authToken, user);
        return recv_UpdateUser();
      }

      public void send_UpdateUser(string authToken, Siemens.BT.Type.User user)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032931978), TMessageType.Call, SeqId));
        var args = new updateUser_args();
        args.SetAuthToken(authToken);
        args.SetUser(user);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public Siemens.BT.Type.User recv_UpdateUser()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new updateUser_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        // The checks run in a fixed order: success, then userException, then systemException, then
        // MissingResult. Example: a result with both success and userException set returns the
        // user, and the exception is never seen.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          // The commonerror UserException travels back as a result field and is thrown from here,
          // so the caller can catch it as if the call were local.
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          // Reached only when neither success nor userException was present.
          throw result.GetSystemException();
        }
        // Example: a result struct with no field set at all, such as one holding only the stop
        // marker, ends here instead of returning null.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032931978));
      }

      /// <summary>
      /// Creation uses the same argument shape as UpdateUser, a token plus a User, but goes out
      /// under a separate StringTable key and therefore a separate message name.
      /// </summary>
      public Siemens.BT.Type.User CreateUser(string authToken, Siemens.BT.Type.User user)
      {
        send_CreateUser(authToken, user);
        return recv_CreateUser();
      }

      public void send_CreateUser(string authToken, Siemens.BT.Type.User user)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934723), TMessageType.Call, SeqId));
        var args = new createUser_args();
        args.SetAuthToken(authToken);
        args.SetUser(user);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      /// <summary>
      /// Decodes in the same order as recv_UpdateUser; only the result type and the MissingResult
      /// key differ.
      /// </summary>
      public Siemens.BT.Type.User recv_CreateUser()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new createUser_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934723));
      }

      /// <summary>
      /// Looks up one user by uid. The client does nothing special for an unknown uid and simply
      /// decodes whatever result the server sends back.
      /// </summary>
      public Siemens.BT.Type.User ReadUserByID(string authToken, string uid)
      {
        send_ReadUserByID(authToken, uid);
        return recv_ReadUserByID();
      }

      public void send_ReadUserByID(string authToken, string uid)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934686), TMessageType.Call, SeqId));
        var args = new readUserByID_args();
        args.SetAuthToken(authToken);
        // The uid is a plain string field, and its format is not checked before sending.
        args.SetUid(uid);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public Siemens.BT.Type.User recv_ReadUserByID()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new readUserByID_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934686));
      }

      /// <summary>
      /// Returns every user visible to the token as one list, read from a single reply.
      /// </summary>
      public List<Siemens.BT.Type.User> ReadAllUsers(string authToken)
      {
        send_ReadAllUsers(authToken);
        return recv_ReadAllUsers();
      }

      public void send_ReadAllUsers(string authToken)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934875), TMessageType.Call, SeqId));
        var args = new readAllUsers_args();
        args.SetAuthToken(authToken);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public List<Siemens.BT.Type.User> recv_ReadAllUsers()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new readAllUsers_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        // An empty list with the success field present is returned as is. A reply without the
        // success field falls through to the exception checks.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934875));
      }

      /// <summary>
      /// Filters users by a role string. The role here is text, not the Role struct used by the
      /// role operations.
      /// </summary>
      public List<Siemens.BT.Type.User> ReadUsersByRole(string authToken, string role)
      {
        send_ReadUsersByRole(authToken, role);
        return recv_ReadUsersByRole();
      }

      public void send_ReadUsersByRole(string authToken, string role)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934804), TMessageType.Call, SeqId));
        var args = new readUsersByRole_args();
        args.SetAuthToken(authToken);
        args.SetRole(role);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public List<Siemens.BT.Type.User> recv_ReadUsersByRole()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new readUsersByRole_result();
        // The whole result struct is read before ReadMessageEnd, so every field is known before
        // any of them is acted on.
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934804));
      }

      /// <summary>
      /// Sends the uid and the new password together with the token in one args struct, and returns
      /// the User from the reply.
      /// </summary>
      public Siemens.BT.Type.User UpdateUserPasswordById(string authToken, string uid, string newPassword)
      {
        send_UpdateUserPasswordById(authToken, uid, newPassword);
        return recv_UpdateUserPasswordById();
      }

      public void send_UpdateUserPasswordById(string authToken, string uid, string newPassword)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934469), TMessageType.Call, SeqId));
        var args = new updateUserPasswordById_args();
        args.SetAuthToken(authToken);
        args.SetUid(uid);
        // The password string goes into the args struct as given; this method does not transform
        // it.
        args.SetNewPassword(newPassword);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public Siemens.BT.Type.User recv_UpdateUserPasswordById()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new updateUserPasswordById_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          // Example: if the handler rejects the uid with a UserException, the server fills
          // userException, and the caller receives that exception here instead of a User.
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934469));
      }

      /// <summary>
      /// No return value, but the call still waits for the reply, so errors reported by the server
      /// reach the caller as exceptions.
      /// </summary>
      public void DeleteUserByID(string authToken, string uid)
      {
        send_DeleteUserByID(authToken, uid);
        recv_DeleteUserByID();
      }

      public void send_DeleteUserByID(string authToken, string uid)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934522), TMessageType.Call, SeqId));
        var args = new deleteUserByID_args();
        args.SetAuthToken(authToken);
        args.SetUid(uid);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      /// <summary>
      /// Void receive: there is no success field to test. A result carrying neither exception
      /// returns normally, and MissingResult cannot occur here.
      /// </summary>
      public void recv_DeleteUserByID()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new deleteUserByID_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        // Example: a reply holding only the stop marker sets neither flag, and the deletion is
        // treated as successful.
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
      }

      /// <summary>
      /// Deletes all users in one call with only the token as argument. Like DeleteUserByID, it
      /// blocks for the reply so it can report errors.
      /// </summary>
      public void DeleteAllUsers(string authToken)
      {
        send_DeleteAllUsers(authToken);
        recv_DeleteAllUsers();
      }

      public void send_DeleteAllUsers(string authToken)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934511), TMessageType.Call, SeqId));
        var args = new deleteAllUsers_args();
        args.SetAuthToken(authToken);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public void recv_DeleteAllUsers()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new deleteAllUsers_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        // userException is tested before systemException, so if both were present the user
        // exception wins.
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
      }

      /// <summary>
      /// Generic search: the key and the value are sent as strings, and the matching users come
      /// back as a list. The server decides which keys are accepted.
      /// </summary>
      public List<Siemens.BT.Type.User> ReadUsersByUserField(string authToken, string key, string value)
      {
        send_ReadUsersByUserField(authToken, key, value);
        return recv_ReadUsersByUserField();
      }

      public void send_ReadUsersByUserField(string authToken, string key, string value)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934401), TMessageType.Call, SeqId));
        var args = new readUsersByUserField_args();
        args.SetAuthToken(authToken);
        args.SetKey(key);
        args.SetValue(value);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public List<Siemens.BT.Type.User> recv_ReadUsersByUserField()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new readUsersByUserField_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934401));
      }

      /// <summary>
      /// Writes the service settings. The call is void, so success is signalled only by the absence
      /// of both exception fields in the reply.
      /// </summary>
      public void SetSettings(string authToken, UserManagementSettings settings)
      {
        send_SetSettings(authToken, settings);
        recv_SetSettings();
      }

      public void send_SetSettings(string authToken, UserManagementSettings settings)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934620), TMessageType.Call, SeqId));
        var args = new setSettings_args();
        args.SetAuthToken(authToken);
        args.SetSettings(settings);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public void recv_SetSettings()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new setSettings_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
      }

      /// <summary>
      /// Reads the settings struct back. Unlike SetSettings, it needs the success field and raises
      /// MissingResult without it.
      /// </summary>
      public UserManagementSettings GetSettings(string authToken)
      {
        send_GetSettings(authToken);
        return recv_GetSettings();
      }

      public void send_GetSettings(string authToken)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934549), TMessageType.Call, SeqId));
        var args = new getSettings_args();
        args.SetAuthToken(authToken);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public UserManagementSettings recv_GetSettings()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new getSettings_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934549));
      }

      /// <summary>
      /// Creates a role from a Role struct and returns the Role from the reply. Role as shown reads
      /// no fields, so the returned instance carries no data.
      /// </summary>
      public Role CreateRole(string authToken, Role role)
      {
        send_CreateRole(authToken, role);
        return recv_CreateRole();
      }

      public void send_CreateRole(string authToken, Role role)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935250), TMessageType.Call, SeqId));
        var args = new createRole_args();
        args.SetAuthToken(authToken);
        args.SetRole(role);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public Role recv_CreateRole()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new createRole_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        // Reached when the reply to CreateRole carried none of the three fields. The error text
        // reuses the call's StringTable key, so it names the same message as the request.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032935250));
      }

      /// <summary>
      /// Takes the same arguments as CreateRole but goes out under its own StringTable key.
      /// </summary>
      public Role UpdateRole(string authToken, Role role)
      {
        send_UpdateRole(authToken, role);
        return recv_UpdateRole();
      }

      public void send_UpdateRole(string authToken, Role role)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935273), TMessageType.Call, SeqId));
        var args = new updateRole_args();
        args.SetAuthToken(authToken);
        args.SetRole(role);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public Role recv_UpdateRole()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new updateRole_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032935273));
      }

      /// <summary>
      /// Looks up a role by uid, mirroring ReadUserByID but returning a Role.
      /// </summary>
      public Role ReadRoleByID(string authToken, string uid)
      {
        send_ReadRoleByID(authToken, uid);
        return recv_ReadRoleByID();
      }

      public void send_ReadRoleByID(string authToken, string uid)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935202), TMessageType.Call, SeqId));
        var args = new readRoleByID_args();
        args.SetAuthToken(authToken);
        args.SetUid(uid);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public Role recv_ReadRoleByID()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new readRoleByID_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032935202));
      }

      /// <summary>
      /// Lists all roles for the token as one list of Role instances.
      /// </summary>
      public List<Role> ListRoles(string authToken)
      {
        send_ListRoles(authToken);
        return recv_ListRoles();
      }

      public void send_ListRoles(string authToken)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935383), TMessageType.Call, SeqId));
        var args = new listRoles_args();
        args.SetAuthToken(authToken);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public List<Role> recv_ListRoles()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new listRoles_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032935383));
      }

      /// <summary>
      /// Void delete keyed by uid. It returns normally when the reply reports neither exception.
      /// </summary>
      public void DeleteRoleByID(string authToken, string uid)
      {
        send_DeleteRoleByID(authToken, uid);
        recv_DeleteRoleByID();
      }

      public void send_DeleteRoleByID(string authToken, string uid)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935372), TMessageType.Call, SeqId));
        var args = new deleteRoleByID_args();
        args.SetAuthToken(authToken);
        args.SetUid(uid);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public void recv_DeleteRoleByID()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new deleteRoleByID_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
      }

      /// <summary>
      /// Deletes every role. The receive follows the void pattern and has no MissingResult case.
      /// </summary>
      public void DeleteAllRoles(string authToken)
      {
        send_DeleteAllRoles(authToken);
        recv_DeleteAllRoles();
      }

      public void send_DeleteAllRoles(string authToken)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935301), TMessageType.Call, SeqId));
        var args = new deleteAllRoles_args();
        args.SetAuthToken(authToken);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public void recv_DeleteAllRoles()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new deleteAllRoles_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
      }

      /// <summary>
      /// Returns only the user identifiers as strings rather than full User structs.
      /// </summary>
      public List<string> ListUserIDs(string authToken)
      {
        send_ListUserIDs(authToken);
        return recv_ListUserIDs();
      }

      public void send_ListUserIDs(string authToken)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032935026), TMessageType.Call, SeqId));
        var args = new listUserIDs_args();
        args.SetAuthToken(authToken);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public List<string> recv_ListUserIDs()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new listUserIDs_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032935026));
      }

      /// <summary>
      /// Sends the subscription EventSet and returns an EventSet from the reply. EventSet as shown
      /// keeps no fields on read, so the result conveys only that the call completed.
      /// </summary>
      public EventSet PollEvents(string authToken, EventSet subscription)
      {
        send_PollEvents(authToken, subscription);
        return recv_PollEvents();
      }

      public void send_PollEvents(string authToken, EventSet subscription)
      {
        Output.WriteMessageBegin(new TMessage(StringTable.Get(1032934927), TMessageType.Call, SeqId));
        var args = new pollEvents_args();
        args.SetAuthToken(authToken);
        args.SetSubscription(subscription);
        args.Write(Output);
        Output.WriteMessageEnd();
        Output.Transport.Flush();
      }

      public EventSet recv_PollEvents()
      {
        TMessage msg = Input.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(Input);
          Input.ReadMessageEnd();
          throw x;
        }
        var result = new pollEvents_result();
        result.Read(Input);
        Input.ReadMessageEnd();
        if (result.__isset.success)
        {
          // A present success field is all this path needs. The EventSet it returns holds nothing,
          // because the struct reads no fields.
          return result.GetSuccess();
        }
        if (result.__isset.userException)
        {
          throw result.GetUserException();
        }
        if (result.__isset.systemException)
        {
          throw result.GetSystemException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.Get(1032934927));
      }

      /// <summary>
      /// Disposes like the diagnostic client: Input and Output are disposed only on the disposing
      /// path, and _disposed keeps a repeat call from disposing them again.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_disposed)
        {
          if (disposing)
          {
            if (Input != null)
            {
              Input.Dispose();
            }
            if (Output != null)
            {
              Output.Dispose();
            }
          }
        }
        // Assigned on both paths, so even a disposing-false call marks the client as disposed.
        _disposed = true;
      }
    }

    public sealed partial class UserManagementProcessor
    {
      /// <summary>
      /// Handler for the version request. It reads the empty args, asks _iface, and writes the
      /// string as the success field. Unlike the other handlers here, it has no try/catch, so any
      /// exception leaves the method before a reply is written.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        // Calling ReadMessageEnd before the handler runs leaves the input at the next message even
        // if the handler throws.
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        result.SetSuccess(_iface.GetInterfaceVersion());
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Typical handler shape: the result starts empty, and one of success, userException or
      /// systemException is filled. The reply is written on each of those three paths.
      /// </summary>
      public void updateUser_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new updateUser_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new updateUser_result();
        try
        {
          // The handler call and SetSuccess share one statement, so a handler that throws leaves
          // success unset.
          result.SetSuccess(_iface.UpdateUser(args.GetAuthToken(), args.GetUser()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          // Only these two exception types are caught. Any other exception escapes this method,
          // and no Reply is written.
          result.SetSystemException(ex2);
        }
        // The reply is a normal Reply message even when it carries an exception. The client
        // therefore decodes it as a result struct and rethrows from there, not from the
        // Exception-message branch.
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032931978), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same flow for user creation; the User from the args reaches the handler as decoded.
      /// </summary>
      public void createUser_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new createUser_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new createUser_result();
        try
        {
          result.SetSuccess(_iface.CreateUser(args.GetAuthToken(), args.GetUser()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934723), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the token and the uid to the handler. The catch blocks turn the two declared
      /// failures into result fields rather than an Exception message.
      /// </summary>
      public void readUserByID_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readUserByID_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readUserByID_result();
        try
        {
          result.SetSuccess(_iface.ReadUserByID(args.GetAuthToken(), args.GetUid()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934686), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// A token-only request whose handler list becomes the success value.
      /// </summary>
      public void readAllUsers_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readAllUsers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readAllUsers_result();
        try
        {
          result.SetSuccess(_iface.ReadAllUsers(args.GetAuthToken()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934875), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The role argument is the string read from the args, not a Role struct.
      /// </summary>
      public void readUsersByRole_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readUsersByRole_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readUsersByRole_result();
        try
        {
          result.SetSuccess(_iface.ReadUsersByRole(args.GetAuthToken(), args.GetRole()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934804), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Three arguments are read from the args struct and handed on in order: token, uid, new
      /// password.
      /// </summary>
      public void updateUserPasswordById_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new updateUserPasswordById_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new updateUserPasswordById_result();
        try
        {
          result.SetSuccess(_iface.UpdateUserPasswordById(args.GetAuthToken(), args.GetUid(), args.GetNewPassword()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934469), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Void handler: nothing is set on success, so the written result is empty and the client's
      /// void receive returns normally.
      /// </summary>
      public void deleteUserByID_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new deleteUserByID_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new deleteUserByID_result();
        try
        {
          // There is no SetSuccess call because the handler returns nothing; only the catch blocks
          // can add a field.
          _iface.DeleteUserByID(args.GetAuthToken(), args.GetUid());
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934522), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Same void pattern for deleting all users, with only the token.
      /// </summary>
      public void deleteAllUsers_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new deleteAllUsers_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new deleteAllUsers_result();
        try
        {
          _iface.DeleteAllUsers(args.GetAuthToken());
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934511), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// The key and the value from the args struct are forwarded unchanged to the handler's field
      /// search.
      /// </summary>
      public void readUsersByUserField_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readUsersByUserField_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readUsersByUserField_result();
        try
        {
          result.SetSuccess(_iface.ReadUsersByUserField(args.GetAuthToken(), args.GetKey(), args.GetValue()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934401), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Void handler for the settings; an empty result signals success to the client.
      /// </summary>
      public void setSettings_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new setSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new setSettings_result();
        try
        {
          _iface.SetSettings(args.GetAuthToken(), args.GetSettings());
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934620), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the settings struct as the success field, or one of the two declared exceptions.
      /// </summary>
      public void getSettings_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getSettings_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getSettings_result();
        try
        {
          result.SetSuccess(_iface.GetSettings(args.GetAuthToken()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934549), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Role creation; the Role from the args reaches the handler as decoded.
      /// </summary>
      public void createRole_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new createRole_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new createRole_result();
        try
        {
          result.SetSuccess(_iface.CreateRole(args.GetAuthToken(), args.GetRole()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935250), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Role update, with the same try/catch shape as createRole_Process.
      /// </summary>
      public void updateRole_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new updateRole_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new updateRole_result();
        try
        {
          result.SetSuccess(_iface.UpdateRole(args.GetAuthToken(), args.GetRole()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935273), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Role lookup by uid; the handler's Role becomes the success field.
      /// </summary>
      public void readRoleByID_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readRoleByID_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readRoleByID_result();
        try
        {
          result.SetSuccess(_iface.ReadRoleByID(args.GetAuthToken(), args.GetUid()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935202), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Role listing for the token, returned as one list in the reply.
      /// </summary>
      public void listRoles_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new listRoles_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new listRoles_result();
        try
        {
          result.SetSuccess(_iface.ListRoles(args.GetAuthToken()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935383), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Void role delete by uid; only the exceptions add fields to the result.
      /// </summary>
      public void deleteRoleByID_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new deleteRoleByID_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new deleteRoleByID_result();
        try
        {
          _iface.DeleteRoleByID(args.GetAuthToken(), args.GetUid());
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935372), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Deletes all roles. The empty result written on success is what the client's
      /// recv_DeleteAllRoles treats as completion.
      /// </summary>
      public void deleteAllRoles_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new deleteAllRoles_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new deleteAllRoles_result();
        try
        {
          _iface.DeleteAllRoles(args.GetAuthToken());
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935301), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Returns the identifier strings from the handler as the success field.
      /// </summary>
      public void listUserIDs_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new listUserIDs_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new listUserIDs_result();
        try
        {
          result.SetSuccess(_iface.ListUserIDs(args.GetAuthToken()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032935026), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Hands the subscription EventSet from the args to the handler and writes the handler's
      /// EventSet back. EventSet as shown serializes as an empty struct, so only completion or an
      /// exception reaches the client.
      /// </summary>
      public void pollEvents_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new pollEvents_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new pollEvents_result();
        try
        {
          result.SetSuccess(_iface.PollEvents(args.GetAuthToken(), args.GetSubscription()));
        }
        catch (Siemens.BT.commonerror.UserException ex1)
        {
          result.SetUserException(ex1);
        }
        catch (Siemens.BT.commonerror.SystemException ex2)
        {
          result.SetSystemException(ex2);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.Get(1032934927), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flush is the last step of every handler here, so the whole reply reaches the transport
        // before the method returns.
        oprot.Transport.Flush();
      }
    }
  }
}
