/*
 * Client and server halves of a Thrift interface for reading and writing object properties. Each
 * client call is a send and recv pair on the same protocols: send writes a Call message named by
 * StringTable.bnp with the current SeqId, then the arguments struct, then flushes. recv reads the
 * next message and returns the result's success field or throws. Each processor method reads the
 * matching arguments, calls the implementation held in iface and writes a Reply under the same
 * name, echoing the caller's sequence id. Five calls can carry a BaException caught by the
 * processor back to the client's recv, which rethrows it.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using Siemens.BT.Type;
using Siemens.BT.Error;

namespace Siemens.BT.BA
{
  internal sealed partial class BaService
  {
    public sealed partial class BaClient
    {
      /// <summary>
      /// Runs the whole round trip. send_ReadPropertyTypes writes and flushes the request, then
      /// recv_ReadPropertyTypes blocks for the next message on the input protocol and takes it as
      /// the reply. Replies are matched to calls only by this order, so calls on one client must
      /// not overlap, or one call would read another call's reply.
      /// </summary>
      public List<Property_Type> ReadPropertyTypes(string authToken, Object_Id objectId, int extensionType)
      {
        send_ReadPropertyTypes(authToken, objectId, extensionType);
        return recv_ReadPropertyTypes();
      }

      /// <summary>
      /// Writes one Call message: a header with the name from StringTable.bnp and the current
      /// SeqId, then the arguments struct. The same number names this call in
      /// recv_ReadPropertyTypes and in getIOProperties_Process, so a change in one place must be
      /// made in all three.
      /// </summary>
      public void send_ReadPropertyTypes(string authToken, Object_Id objectId, int extensionType)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Call, SeqId));
        var args = new getIOProperties_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetExtensionType(extensionType);
        // The args type is getIOProperties_args, the same type getIOProperties_Process reads. Both
        // sides therefore agree on the fields authToken, objectId and extensionType.
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        // Pushes the request out of any buffering in the transport; without it, the recv that
        // follows could wait for a reply to a request that was never sent.
        OutputProtocol.Transport.Flush();
      }

      /// <summary>
      /// Reads one reply and either returns its list of Property_Type or throws. The same three
      /// outcomes apply to every recv method in this class: a Thrift exception, a success value, or
      /// MissingResult.
      /// </summary>
      public List<Property_Type> recv_ReadPropertyTypes()
      {
        // The next message is taken as this call's reply. Only its type is looked at; its name and
        // sequence id are not compared with the request.
        TMessage msg = InputProtocol.ReadMessageBegin();
        // An Exception message carries a TApplicationException instead of a result struct. It is
        // read and the message end consumed before throwing, so the input protocol is left at a
        // message boundary for the next call.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        // The result struct is read in full and the message closed before success is checked, so
        // the input stays aligned even when the check fails.
        var result = new getIOProperties_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // __isset.success is set only when the reply carried the success field, so this check
        // tells a returned value apart from an empty result.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Reached when the reply held neither an exception message nor a success field; the call's
        // name from StringTable.bnp becomes the exception text.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032880781));
      }

      /// <summary>
      /// Asks the server for its interface version string. The call takes no arguments, so only the
      /// header and an empty args struct are sent.
      /// </summary>
      public string GetInterfaceVersion()
      {
        send_GetInterfaceVersion();
        return recv_GetInterfaceVersion();
      }

      public void send_GetInterfaceVersion()
      {
        // Same number as in recv_GetInterfaceVersion and getInterfaceVersion_Process; the three
        // must stay equal.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883576), TMessageType.Call, SeqId));
        // getInterfaceVersion_args has no fields to set, but it is still written so the body
        // matches what the processor reads before it calls iface.
        var args = new getInterfaceVersion_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetInterfaceVersion()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        // As in every recv here, a Thrift-level failure on the server arrives as a
        // TApplicationException and is rethrown unchanged to the caller of GetInterfaceVersion.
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
        // Thrown when the reply had no success field, so the exception names the call that got no
        // result.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883576));
      }

      /// <summary>
      /// Returns the Object_Id of the local device. No token or session id goes with this call,
      /// only the empty getLocalDeviceInst_args.
      /// </summary>
      public Object_Id GetLocalDeviceInst()
      {
        send_GetLocalDeviceInst();
        return recv_GetLocalDeviceInst();
      }

      public void send_GetLocalDeviceInst()
      {
        // Name number shared with recv_GetLocalDeviceInst and getLocalDeviceInst_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883489), TMessageType.Call, SeqId));
        var args = new getLocalDeviceInst_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public Object_Id recv_GetLocalDeviceInst()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getLocalDeviceInst_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // A result without the success field throws MissingResult rather than returning a null
        // Object_Id to the caller.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883489));
      }

      /// <summary>
      /// Unlike the property calls, this one sends a sessionId instead of an authToken and an
      /// Object_Type instead of an Object_Id. It returns the Object_Id the server gives for that
      /// type.
      /// </summary>
      public Object_Id GetLocalObjectId(string sessionId, Object_Type objType)
      {
        send_GetLocalObjectId(sessionId, objType);
        return recv_GetLocalObjectId();
      }

      public void send_GetLocalObjectId(string sessionId, Object_Type objType)
      {
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883686), TMessageType.Call, SeqId));
        var args = new getLocalObjectId_args();
        // Both arguments are set before Write, so the processor's GetSessionId and GetObjType see
        // these values.
        args.SetSessionId(sessionId);
        args.SetObjType(objType);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public Object_Id recv_GetLocalObjectId()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getLocalObjectId_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Only the success field is looked for; this call's result has no exception field to
        // rethrow.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883686));
      }

      /// <summary>
      /// Returns the PropertyDesc_Info list for object_id; authToken is passed through unchanged to
      /// the server's GetPropertiesWithDescription.
      /// </summary>
      public List<PropertyDesc_Info> GetPropertiesWithDescription(string authToken, Object_Id object_id)
      {
        send_GetPropertiesWithDescription(authToken, object_id);
        return recv_GetPropertiesWithDescription();
      }

      public void send_GetPropertiesWithDescription(string authToken, Object_Id object_id)
      {
        // Name number shared with recv_GetPropertiesWithDescription and
        // getPropertiesWithDescription_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883631), TMessageType.Call, SeqId));
        var args = new getPropertiesWithDescription_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<PropertyDesc_Info> recv_GetPropertiesWithDescription()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPropertiesWithDescription_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Any failure other than a Thrift exception message shows up here only as a missing
        // success field and ends in MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883631));
      }

      /// <summary>
      /// Returns a map from Property_Type to text for object_id. Because the result is a
      /// Dictionary, each Property_Type appears at most once in it.
      /// </summary>
      public Dictionary<Property_Type, string> GetPropertiesWithText(string authToken, Object_Id object_id)
      {
        send_GetPropertiesWithText(authToken, object_id);
        return recv_GetPropertiesWithText();
      }

      public void send_GetPropertiesWithText(string authToken, Object_Id object_id)
      {
        // Name number shared with recv_GetPropertiesWithText and getPropertiesWithText_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883202), TMessageType.Call, SeqId));
        var args = new getPropertiesWithText_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public Dictionary<Property_Type, string> recv_GetPropertiesWithText()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPropertiesWithText_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The map is returned only when the reply set its success field; otherwise MissingResult
        // is thrown below.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883202));
      }

      /// <summary>
      /// Returns the Property_Type list for object_id. It takes the same arguments as
      /// GetPropertiesWithText but uses its own message name and result type.
      /// </summary>
      public List<Property_Type> GetProperties(string authToken, Object_Id object_id)
      {
        send_GetProperties(authToken, object_id);
        return recv_GetProperties();
      }

      public void send_GetProperties(string authToken, Object_Id object_id)
      {
        // Name number shared with recv_GetProperties and getProperties_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883443), TMessageType.Call, SeqId));
        var args = new getProperties_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<Property_Type> recv_GetProperties()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getProperties_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // A reply for another call would be read with getProperties_result here, since the message
        // name is not checked; keeping calls strictly one after another avoids that.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883443));
      }

      /// <summary>
      /// Returns the Property_Info of one property of object_id. Unlike GetProperties, it adds
      /// property_type to the arguments.
      /// </summary>
      public Property_Info GetPropertyDescription(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_GetPropertyDescription(authToken, object_id, property_type);
        return recv_GetPropertyDescription();
      }

      public void send_GetPropertyDescription(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_GetPropertyDescription and getPropertyDescription_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883384), TMessageType.Call, SeqId));
        var args = new getPropertyDescription_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public Property_Info recv_GetPropertyDescription()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPropertyDescription_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The single Property_Info is returned as read; with no success field the call throws
        // instead of returning null.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883384));
      }

      /// <summary>
      /// Returns a map from int to string for one property of object_id. The keys are ints, so each
      /// key maps to exactly one text.
      /// </summary>
      public Dictionary<int, string> GetPropertyEnum(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_GetPropertyEnum(authToken, object_id, property_type);
        return recv_GetPropertyEnum();
      }

      public void send_GetPropertyEnum(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_GetPropertyEnum and getPropertyEnum_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032884071), TMessageType.Call, SeqId));
        var args = new getPropertyEnum_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public Dictionary<int, string> recv_GetPropertyEnum()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPropertyEnum_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Returned only when the reply set the success field; a reply without it goes on to
        // MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032884071));
      }

      /// <summary>
      /// Returns the unit text of one property as a single string.
      /// </summary>
      public string GetPropertyUnit(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_GetPropertyUnit(authToken, object_id, property_type);
        return recv_GetPropertyUnit();
      }

      public void send_GetPropertyUnit(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_GetPropertyUnit and getPropertyUnit_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032884010), TMessageType.Call, SeqId));
        var args = new getPropertyUnit_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_GetPropertyUnit()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getPropertyUnit_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The isset flag, not the string value, decides between returning and throwing
        // MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032884010));
      }

      /// <summary>
      /// Returns the list of Object_Id the server reports for its remote devices. Like
      /// GetLocalDeviceInst, it is sent with no token and no arguments.
      /// </summary>
      public List<Object_Id> GetRemoteDeviceList()
      {
        send_GetRemoteDeviceList();
        return recv_GetRemoteDeviceList();
      }

      public void send_GetRemoteDeviceList()
      {
        // Name number shared with recv_GetRemoteDeviceList and getRemoteDeviceList_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032884119), TMessageType.Call, SeqId));
        var args = new getRemoteDeviceList_args();
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<Object_Id> recv_GetRemoteDeviceList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new getRemoteDeviceList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Returns the server's list as read when the success field is present.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032884119));
      }

      /// <summary>
      /// Returns a list of Object_Id read from one property of object_id; property_type chooses
      /// which property is read.
      /// </summary>
      public List<Object_Id> ReadObjectList(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_ReadObjectList(authToken, object_id, property_type);
        return recv_ReadObjectList();
      }

      public void send_ReadObjectList(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_ReadObjectList and readObjectList_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883778), TMessageType.Call, SeqId));
        var args = new readObjectList_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<Object_Id> recv_ReadObjectList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readObjectList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The list is returned as read when the success field is present; otherwise the call
        // throws MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883778));
      }

      /// <summary>
      /// Reads one element of an array property as an int. array_index is sent as given, with no
      /// range check on this side.
      /// </summary>
      public int ReadPropertyIntArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index)
      {
        send_ReadPropertyIntArray(authToken, object_id, property_type, array_index);
        return recv_ReadPropertyIntArray();
      }

      public void send_ReadPropertyIntArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index)
      {
        // Name number shared with recv_ReadPropertyIntArray and readPropertyIntArray_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883721), TMessageType.Call, SeqId));
        var args = new readPropertyIntArray_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.SetArrayIndex(array_index);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_ReadPropertyIntArray()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyIntArray_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Because the result is an int, this flag is what tells a server value of 0 from a missing
        // one. A reply with success 0 returns 0; a reply without the field throws MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883721));
      }

      /// <summary>
      /// Reads a whole property as an int. It takes the same arguments as ReadPropertyIntArray,
      /// without array_index.
      /// </summary>
      public int ReadPropertyInt(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_ReadPropertyInt(authToken, object_id, property_type);
        return recv_ReadPropertyInt();
      }

      public void send_ReadPropertyInt(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_ReadPropertyInt and readPropertyInt_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883918), TMessageType.Call, SeqId));
        var args = new readPropertyInt_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_ReadPropertyInt()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyInt_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // As with the array form, a returned 0 is a real server value; a missing field never turns
        // into 0.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883918));
      }

      /// <summary>
      /// Reads one element of an array property as a double; array_index is passed through as
      /// given.
      /// </summary>
      public double ReadPropertyRealArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index)
      {
        send_ReadPropertyRealArray(authToken, object_id, property_type, array_index);
        return recv_ReadPropertyRealArray();
      }

      public void send_ReadPropertyRealArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index)
      {
        // Name number shared with recv_ReadPropertyRealArray and readPropertyRealArray_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883855), TMessageType.Call, SeqId));
        var args = new readPropertyRealArray_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.SetArrayIndex(array_index);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public double recv_ReadPropertyRealArray()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyRealArray_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The isset flag separates a server value of 0.0 from a reply that carries no value.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883855));
      }

      /// <summary>
      /// Reads a whole property as a double, with the same arguments as ReadPropertyInt.
      /// </summary>
      public double ReadPropertyReal(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_ReadPropertyReal(authToken, object_id, property_type);
        return recv_ReadPropertyReal();
      }

      public void send_ReadPropertyReal(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_ReadPropertyReal and readPropertyReal_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882554), TMessageType.Call, SeqId));
        var args = new readPropertyReal_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public double recv_ReadPropertyReal()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyReal_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Returns the double only when the reply set it; a missing field throws MissingResult
        // rather than returning 0.0.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882554));
      }

      /// <summary>
      /// Reads one element of an array property as a string; array_index is passed through as
      /// given.
      /// </summary>
      public string ReadPropertyStringArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index)
      {
        send_ReadPropertyStringArray(authToken, object_id, property_type, array_index);
        return recv_ReadPropertyStringArray();
      }

      public void send_ReadPropertyStringArray(string authToken, Object_Id object_id, Property_Type property_type, int array_index)
      {
        // Name number shared with recv_ReadPropertyStringArray and
        // readPropertyStringArray_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882487), TMessageType.Call, SeqId));
        var args = new readPropertyStringArray_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.SetArrayIndex(array_index);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_ReadPropertyStringArray()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyStringArray_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Returned when the success field is present; otherwise the call throws MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882487));
      }

      /// <summary>
      /// Reads one property as a list of strings, with no index argument.
      /// </summary>
      public List<string> ReadPropertyStringList(string authToken, Object_Id object_id, Property_Type property_type)
      {
        send_ReadPropertyStringList(authToken, object_id, property_type);
        return recv_ReadPropertyStringList();
      }

      public void send_ReadPropertyStringList(string authToken, Object_Id object_id, Property_Type property_type)
      {
        // Name number shared with recv_ReadPropertyStringList and readPropertyStringList_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882678), TMessageType.Call, SeqId));
        var args = new readPropertyStringList_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(object_id);
        args.SetPropertyType(property_type);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public List<string> recv_ReadPropertyStringList()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyStringList_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // The list is returned as read when the success field is present.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882678));
      }

      /// <summary>
      /// Has the same arguments and return type as ReadProperty but uses a different message name
      /// and result type. Unlike ReadProperty, its reply has no BaException to rethrow.
      /// </summary>
      public string ReadPropertyString(string authToken, Object_Id objectId, Property_Type propertyType)
      {
        send_ReadPropertyString(authToken, objectId, propertyType);
        return recv_ReadPropertyString();
      }

      public void send_ReadPropertyString(string authToken, Object_Id objectId, Property_Type propertyType)
      {
        // Name number shared with recv_ReadPropertyString and readPropertyString_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882599), TMessageType.Call, SeqId));
        var args = new readPropertyString_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetPropertyType(propertyType);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_ReadPropertyString()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new readPropertyString_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // Only the success field is checked; this result type has no exception field.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882599));
      }

      /// <summary>
      /// Reads a property as a string. It is the first read call here whose reply can carry a
      /// BaException, which this method throws to the caller.
      /// </summary>
      public string ReadProperty(string authToken, Object_Id objectId, Property_Type propertyType)
      {
        send_ReadProperty(authToken, objectId, propertyType);
        return recv_ReadProperty();
      }

      public void send_ReadProperty(string authToken, Object_Id objectId, Property_Type propertyType)
      {
        // Name number shared with recv_ReadProperty and readProperty_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882278), TMessageType.Call, SeqId));
        var args = new readProperty_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetPropertyType(propertyType);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_ReadProperty()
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
        // Success is checked first. A reply with a value returns it even if other fields were
        // read.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // Set when readProperty_Process caught a BaException from the implementation. The server's
        // exception is thrown here in place of a result.
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        // Reached only when the reply had neither success nor baException.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882278));
      }

      /// <summary>
      /// Releases the present value at the given Write_Priority and returns the server's bool
      /// answer.
      /// </summary>
      public bool ReleasePresentValue(string authToken, Object_Id objectId, Write_Priority writePriority)
      {
        send_ReleasePresentValue(authToken, objectId, writePriority);
        return recv_ReleasePresentValue();
      }

      public void send_ReleasePresentValue(string authToken, Object_Id objectId, Write_Priority writePriority)
      {
        // Name number shared with recv_ReleasePresentValue and releasePresentValue_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882217), TMessageType.Call, SeqId));
        var args = new releasePresentValue_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetWritePriority(writePriority);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public bool recv_ReleasePresentValue()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new releasePresentValue_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        // For a bool result the isset flag tells a returned false from a missing answer: false is
        // returned as is, while a missing field throws MissingResult.
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882217));
      }

      /// <summary>
      /// Writes an int to one property and returns the int the server replies with. A BaException
      /// from the server is rethrown to the caller.
      /// </summary>
      public int WritePropertyInt(string authToken, Object_Id objectId, Property_Type propertyType, int value)
      {
        send_WritePropertyInt(authToken, objectId, propertyType, value);
        return recv_WritePropertyInt();
      }

      public void send_WritePropertyInt(string authToken, Object_Id objectId, Property_Type propertyType, int value)
      {
        // Name number shared with recv_WritePropertyInt and writePropertyInt_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032882412), TMessageType.Call, SeqId));
        var args = new writePropertyInt_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetPropertyType(propertyType);
        args.SetValue(value);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public int recv_WritePropertyInt()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new writePropertyInt_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          // A server reply of 0 is returned as 0; only a missing field goes on to the checks
          // below.
          return result.GetSuccess();
        }
        // Set when writePropertyInt_Process caught a BaException; it is thrown here as the call's
        // failure.
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032882412));
      }

      /// <summary>
      /// Writes a double to one property and returns the double the server replies with; it can
      /// throw the server's BaException.
      /// </summary>
      public double WritePropertyReal(string authToken, Object_Id objectId, Property_Type propertyType, double value)
      {
        send_WritePropertyReal(authToken, objectId, propertyType, value);
        return recv_WritePropertyReal();
      }

      public void send_WritePropertyReal(string authToken, Object_Id objectId, Property_Type propertyType, double value)
      {
        // Name number shared with recv_WritePropertyReal and writePropertyReal_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883017), TMessageType.Call, SeqId));
        var args = new writePropertyReal_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetPropertyType(propertyType);
        args.SetValue(value);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public double recv_WritePropertyReal()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new writePropertyReal_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The server-side BaException, caught in writePropertyReal_Process, is rethrown here.
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883017));
      }

      /// <summary>
      /// Writes a string to one property and returns the server's string reply; it can throw the
      /// server's BaException.
      /// </summary>
      public string WritePropertyString(string authToken, Object_Id objectId, Property_Type propertyType, string value)
      {
        send_WritePropertyString(authToken, objectId, propertyType, value);
        return recv_WritePropertyString();
      }

      public void send_WritePropertyString(string authToken, Object_Id objectId, Property_Type propertyType, string value)
      {
        // Name number shared with recv_WritePropertyString and writePropertyString_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883000), TMessageType.Call, SeqId));
        var args = new writePropertyString_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetPropertyType(propertyType);
        args.SetValue(value);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_WritePropertyString()
      {
        TMessage msg = InputProtocol.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(InputProtocol);
          InputProtocol.ReadMessageEnd();
          throw x;
        }
        var result = new writePropertyString_result();
        result.Read(InputProtocol);
        InputProtocol.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.GetSuccess();
        }
        // The server-side BaException, caught in writePropertyString_Process, is rethrown here.
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883000));
      }

      /// <summary>
      /// Same arguments and return type as WritePropertyString, but a separate message name and
      /// result type on the wire.
      /// </summary>
      public string WriteProperty(string authToken, Object_Id objectId, Property_Type propertyType, string value)
      {
        send_WriteProperty(authToken, objectId, propertyType, value);
        return recv_WriteProperty();
      }

      public void send_WriteProperty(string authToken, Object_Id objectId, Property_Type propertyType, string value)
      {
        // Name number shared with recv_WriteProperty and writeProperty_Process.
        OutputProtocol.WriteMessageBegin(new TMessage(StringTable.bnp(1032883195), TMessageType.Call, SeqId));
        var args = new writeProperty_args();
        args.SetAuthToken(authToken);
        args.SetObjectId(objectId);
        args.SetPropertyType(propertyType);
        args.SetValue(value);
        args.Write(OutputProtocol);
        OutputProtocol.WriteMessageEnd();
        OutputProtocol.Transport.Flush();
      }

      public string recv_WriteProperty()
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
        // The server-side BaException, caught in writeProperty_Process, is rethrown here.
        if (result.__isset.baException)
        {
          throw result.GetBaException();
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, StringTable.bnp(1032883195));
      }

      /// <summary>
      /// Disposes the input and output protocols only on the first call, and only when disposing is
      /// true. _IsDisposed is set on every path, so a first call with disposing false marks the
      /// client disposed without disposing either protocol, and every later call does nothing.
      /// </summary>
      private void Dispose(bool disposing)
      {
        if (!_IsDisposed)
        {
          if (disposing)
          {
            // Each protocol is checked on its own, so a client that holds only one of them still
            // disposes that one.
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
        _IsDisposed = true;
      }
    }

    public sealed partial class BaProcessor
    {
      /// <summary>
      /// Server side of ReadPropertyTypes. The arguments are read and the input message is closed
      /// before iface is called, so the request is fully consumed before the implementation runs.
      /// </summary>
      public void getIOProperties_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getIOProperties_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getIOProperties_result();
        // No exception is caught here. If iface.ReadPropertyTypes throws, the exception leaves
        // this method before any Reply is written.
        result.SetSuccess(iface.ReadPropertyTypes(args.GetAuthToken(), args.GetObjectId(), args.GetExtensionType()));
        // The reply echoes seqid from the request and uses the same name number as
        // send_ReadPropertyTypes.
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032880781), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        // Flushes the reply so the client's blocked recv can read it.
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads the empty args, asks iface for the version string and replies with it under the
      /// caller's seqid.
      /// </summary>
      public void getInterfaceVersion_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getInterfaceVersion_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getInterfaceVersion_result();
        result.SetSuccess(iface.GetInterfaceVersion());
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883576), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with iface's local device Object_Id; an exception from iface is not turned into a
      /// reply.
      /// </summary>
      public void getLocalDeviceInst_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getLocalDeviceInst_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getLocalDeviceInst_result();
        result.SetSuccess(iface.GetLocalDeviceInst());
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883489), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes the session id and object type from the request to iface.GetLocalObjectId and
      /// replies with its Object_Id.
      /// </summary>
      public void getLocalObjectId_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getLocalObjectId_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getLocalObjectId_result();
        result.SetSuccess(iface.GetLocalObjectId(args.GetSessionId(), args.GetObjType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883686), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes token and object id to iface and replies with the PropertyDesc_Info list it
      /// returns.
      /// </summary>
      public void getPropertiesWithDescription_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPropertiesWithDescription_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPropertiesWithDescription_result();
        result.SetSuccess(iface.GetPropertiesWithDescription(args.GetAuthToken(), args.GetObjectId()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883631), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the Property_Type to text map that iface returns for the request's object.
      /// </summary>
      public void getPropertiesWithText_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPropertiesWithText_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPropertiesWithText_result();
        result.SetSuccess(iface.GetPropertiesWithText(args.GetAuthToken(), args.GetObjectId()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883202), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with iface's Property_Type list under the name shared with send_GetProperties.
      /// </summary>
      public void getProperties_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getProperties_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getProperties_result();
        result.SetSuccess(iface.GetProperties(args.GetAuthToken(), args.GetObjectId()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883443), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards token, object id and property type and replies with the single Property_Info.
      /// </summary>
      public void getPropertyDescription_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPropertyDescription_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPropertyDescription_result();
        result.SetSuccess(iface.GetPropertyDescription(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883384), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the int to string map iface gives for one property.
      /// </summary>
      public void getPropertyEnum_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPropertyEnum_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPropertyEnum_result();
        result.SetSuccess(iface.GetPropertyEnum(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032884071), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with iface's unit string for one property.
      /// </summary>
      public void getPropertyUnit_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getPropertyUnit_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getPropertyUnit_result();
        result.SetSuccess(iface.GetPropertyUnit(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032884010), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Reads the empty args and replies with iface's list of remote device ids.
      /// </summary>
      public void getRemoteDeviceList_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new getRemoteDeviceList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new getRemoteDeviceList_result();
        result.SetSuccess(iface.GetRemoteDeviceList());
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032884119), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Forwards token, object id and property type and replies with the Object_Id list read from
      /// that property.
      /// </summary>
      public void readObjectList_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readObjectList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readObjectList_result();
        result.SetSuccess(iface.ReadObjectList(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883778), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Passes array_index through unchanged, so any range check is up to iface.
      /// </summary>
      public void readPropertyIntArray_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyIntArray_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyIntArray_result();
        result.SetSuccess(iface.ReadPropertyIntArray(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetArrayIndex()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883721), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the int iface reads; an exception from iface leaves this method without a
      /// reply.
      /// </summary>
      public void readPropertyInt_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyInt_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyInt_result();
        result.SetSuccess(iface.ReadPropertyInt(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883918), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Array form of the real read; array_index goes to iface as received.
      /// </summary>
      public void readPropertyRealArray_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyRealArray_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyRealArray_result();
        result.SetSuccess(iface.ReadPropertyRealArray(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetArrayIndex()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883855), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the double iface reads for the whole property.
      /// </summary>
      public void readPropertyReal_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyReal_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyReal_result();
        result.SetSuccess(iface.ReadPropertyReal(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882554), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Array form of the string read; array_index goes to iface as received.
      /// </summary>
      public void readPropertyStringArray_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyStringArray_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyStringArray_result();
        result.SetSuccess(iface.ReadPropertyStringArray(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetArrayIndex()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882487), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the string list iface reads for one property.
      /// </summary>
      public void readPropertyStringList_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyStringList_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyStringList_result();
        result.SetSuccess(iface.ReadPropertyStringList(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882678), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Unlike readProperty_Process, this does not catch BaException, so such an exception leaves
      /// the method instead of reaching the client.
      /// </summary>
      public void readPropertyString_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readPropertyString_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readPropertyString_result();
        result.SetSuccess(iface.ReadPropertyString(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882599), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// One of five processor methods that turn a BaException into part of the reply.
      /// </summary>
      public void readProperty_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new readProperty_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new readProperty_result();
        // Only BaException is caught. The result then carries baException with no success, and
        // recv_ReadProperty throws it on the client.
        try
        {
          result.SetSuccess(iface.ReadProperty(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType()));
        }
        catch (BaException ex1)
        {
          result.SetBaException(ex1);
        }
        // The reply is written on both paths, success or BaException, under the caller's seqid.
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882278), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Replies with the bool iface returns for releasing the value at the given priority;
      /// exceptions are not caught.
      /// </summary>
      public void releasePresentValue_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new releasePresentValue_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new releasePresentValue_result();
        result.SetSuccess(iface.ReleasePresentValue(args.GetAuthToken(), args.GetObjectId(), args.GetWritePriority()));
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882217), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Writes the int through iface and replies with its int result.
      /// </summary>
      public void writePropertyInt_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new writePropertyInt_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new writePropertyInt_result();
        // A BaException from iface is stored in the result and sent back; recv_WritePropertyInt
        // rethrows it. Other exceptions leave this method.
        try
        {
          result.SetSuccess(iface.WritePropertyInt(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetValue()));
        }
        catch (BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032882412), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Writes the double through iface and replies with its double result.
      /// </summary>
      public void writePropertyReal_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new writePropertyReal_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new writePropertyReal_result();
        // A BaException is stored in the result and rethrown by recv_WritePropertyReal on the
        // client.
        try
        {
          result.SetSuccess(iface.WritePropertyReal(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetValue()));
        }
        catch (BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883017), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Writes the string through iface and replies with its string result.
      /// </summary>
      public void writePropertyString_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new writePropertyString_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new writePropertyString_result();
        // A BaException is stored in the result and rethrown by recv_WritePropertyString on the
        // client.
        try
        {
          result.SetSuccess(iface.WritePropertyString(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetValue()));
        }
        catch (BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883000), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }

      /// <summary>
      /// Writes the string value through iface.WriteProperty and replies with its string result.
      /// </summary>
      public void writeProperty_Process(int seqid, TProtocol iprot, TProtocol oprot)
      {
        var args = new writeProperty_args();
        args.Read(iprot);
        iprot.ReadMessageEnd();
        var result = new writeProperty_result();
        // A BaException is stored in the result and rethrown by recv_WriteProperty; the reply is
        // written in either case.
        try
        {
          result.SetSuccess(iface.WriteProperty(args.GetAuthToken(), args.GetObjectId(), args.GetPropertyType(), args.GetValue()));
        }
        catch (BaException ex1)
        {
          result.SetBaException(ex1);
        }
        oprot.WriteMessageBegin(new TMessage(StringTable.bnp(1032883195), TMessageType.Reply, seqid));
        result.Write(oprot);
        oprot.WriteMessageEnd();
        oprot.Transport.Flush();
      }
    }
  }
}
