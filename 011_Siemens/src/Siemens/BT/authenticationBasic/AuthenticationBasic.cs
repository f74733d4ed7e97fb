/*
 * Defines Thrift-serializable message types for an authentication service, plus a server-side
 * processor that routes incoming calls by method name. Each struct records which fields have been
 * assigned in an Isset flag set. It writes only assigned, non-null fields between WriteStructBegin
 * and a field stop, and reads by looping over field headers until a stop marker, skipping unknown
 * IDs or mismatched types. Argument wrappers carry their single struct at field ID 1, and result
 * wrappers carry the returned value at field ID 0. The processor maps five method names to handler
 * delegates, IAuthenticationBasic declares the five operations a service implementation supplies,
 * and the client holds the input and output protocols for the calling side.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authenticationBasic
{
  /// <summary>
  /// Reply payload held by the login, logout and change-password result wrappers: an integer
  /// result, an optional token string and a state enum.
  /// </summary>
  [Serializable]
  internal sealed class AuthenticationBasicResult : TBase
  {
    /// <summary>
    /// Holds zero until SetResult or Read assigns it; since an int cannot be null, only
    /// __isset.result tells a real 0 from an unassigned one.
    /// </summary>
    private int _result;
    /// <summary>
    /// Null until assigned; Write and ToString drop it when null even if its isset flag is true.
    /// </summary>
    private string _authToken;
    /// <summary>
    /// Defaults to the enum's zero value; as with _result, presence is known only through
    /// __isset.authState.
    /// </summary>
    private AuthenticationState _authState;
    /// <summary>
    /// Presence flags, one per field, set by the setters and read by Write and ToString. Nothing
    /// here clears them, so passing null to SetAuthToken still leaves authToken marked as set.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool result;
      public bool authToken;
      public bool authState;
    }
    /// <summary>
    /// Public and mutable, so callers can also change flags directly; a field whose flag is false
    /// is left out of output whatever its value.
    /// </summary>
    public Siemens.BT.authenticationBasic.AuthenticationBasicResult.Isset __isset;

    /// <summary>
    /// Leaves all fields at their defaults and all flags false, so a Write right after construction
    /// emits an empty struct.
    /// </summary>
    public AuthenticationBasicResult()
    {
    }

    public int GetResult()
    {
      return this._result;
    }

    /// <summary>
    /// Marks the field present before storing it; every setter here follows this pattern, which is
    /// how values assigned by Read become visible to Write.
    /// </summary>
    public void SetResult(int a)
    {
      this.__isset.result = true;
      this._result = a;
    }

    public string GetAuthToken()
    {
      return this._authToken;
    }

    public void SetAuthToken(string a)
    {
      this.__isset.authToken = true;
      this._authToken = a;
    }

    public AuthenticationState GetAuthState()
    {
      return this._authState;
    }

    public void SetAuthState(AuthenticationState e)
    {
      this.__isset.authState = true;
      this._authState = e;
    }

    /// <summary>
    /// Fills this instance from the protocol, expecting a struct-begin marker at the current
    /// position. Fields may arrive in any order. Each known ID with the expected wire type goes
    /// through its setter; anything else is skipped whole, so extra fields or a type mismatch do
    /// not throw the stream out of step. Fields absent from the input keep their previous value and
    /// flag.
    /// </summary>
    public void Read(TProtocol ab)
    {
      // Counts this nesting level against the protocol's recursion limit; the finally block undoes
      // it even when reading throws.
      ab.IncrementRecursionDepth();
      try
      {
        ab.ReadStructBegin();
        while (true)
        {
          TField tfield = ab.ReadFieldBegin();
          // A Stop-typed header marks the end of the struct, and its ID carries no meaning.
          if (tfield.Type == TType.Stop)
            break;
          switch (tfield.ID)
          {
            // ID 1 is the integer result. Example: header (ID 1, I32) followed by 5 calls
            // SetResult(5); header (ID 1, String) is skipped instead, and result stays unset.
            case 1:
              if (tfield.Type == TType.I32)
              {
                this.SetResult(ab.ReadI32());
                break;
              }
              TProtocolUtil.Skip(ab, tfield.Type);
              break;
            case 2:
              if (tfield.Type == TType.String)
              {
                this.SetAuthToken(ab.ReadString());
                break;
              }
              TProtocolUtil.Skip(ab, tfield.Type);
              break;
            case 3:
              if (tfield.Type == TType.I32)
              {
                // The raw int is cast without a range check, so a value with no named enum member
                // is stored as-is.
                this.SetAuthState((AuthenticationState) ab.ReadI32());
                break;
              }
              TProtocolUtil.Skip(ab, tfield.Type);
              break;
            // Unknown IDs are consumed by Skip, which walks nested structs and containers by their
            // type tags.
            default:
              TProtocolUtil.Skip(ab, tfield.Type);
              break;
          }
          // Every field is closed, including skipped ones, so the protocol stays in step with its
          // field framing.
          ab.ReadFieldEnd();
        }
        ab.ReadStructEnd();
      }
      finally
      {
        ab.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits the struct with only the fields whose isset flag is true, in ID order 1 to 3, then a
    /// stop marker. A fresh instance with nothing set writes just the begin, the stop and the end.
    /// </summary>
    public void Write(TProtocol prot)
    {
      prot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("AuthenticationBasicResult");
        prot.WriteStructBegin(struc);
        // One TField is reused; Name, Type and ID are all overwritten before each WriteFieldBegin,
        // so any new field must set all three.
        TField field = new TField();
        if (this.__isset.result)
        {
          field.Name = "result";
          field.Type = TType.I32;
          field.ID = (short) 1;
          prot.WriteFieldBegin(field);
          prot.WriteI32(this.GetResult());
          prot.WriteFieldEnd();
        }
        // A token flagged as set but null is left out rather than written.
        if (this.GetAuthToken() != null && this.__isset.authToken)
        {
          field.Name = "authToken";
          field.Type = TType.String;
          field.ID = (short) 2;
          prot.WriteFieldBegin(field);
          prot.WriteString(this.GetAuthToken());
          prot.WriteFieldEnd();
        }
        if (this.__isset.authState)
        {
          field.Name = "authState";
          field.Type = TType.I32;
          field.ID = (short) 3;
          prot.WriteFieldBegin(field);
          // Written as its underlying int, mirroring the cast in Read.
          prot.WriteI32((int) this.GetAuthState());
          prot.WriteFieldEnd();
        }
        // The stop marker is what Read's loop waits for; without it a reader would treat the
        // following bytes as another field header.
        prot.WriteFieldStop();
        prot.WriteStructEnd();
      }
      finally
      {
        prot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a debug text listing set fields only. Example: with result 0 and authState set but
    /// the token unset, the output is "AuthenticationBasicResult(result: 0, authState: X)", where X
    /// is the enum member's name or number.
    /// </summary>
    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder("AuthenticationBasicResult(");
      // Stays true until the first field is appended, so the separator goes only between fields.
      bool flag = true;
      if (this.__isset.result)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("result: ");
        stringBuilder.Append(this.GetResult());
      }
      if (this.GetAuthToken() != null && this.__isset.authToken)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("authToken: ");
        stringBuilder.Append(this.GetAuthToken());
      }
      if (this.__isset.authState)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("authState: ");
        // Boxed so the enum's own ToString supplies the member name, or the number when no member
        // matches.
        stringBuilder.Append((object) this.GetAuthState());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }
  }

  internal sealed partial class AuthenticationBasicService
  {
    public sealed partial class AuthenticationBasicClient : IDisposable, IAuthenticationBasic
    {
      /// <summary>
      /// Both protocols may be the same object; the one-argument constructor passes one protocol
      /// for both.
      /// </summary>
      protected TProtocol InputProtocol;
      protected TProtocol OutputProtocol;
      /// <summary>
      /// Protected, but the class is sealed, so only its own members can reach this counter; it
      /// starts at zero.
      /// </summary>
      protected int SeqId;
      private bool _isDisposed;

      /// <summary>
      /// Uses one protocol for both directions, as when a single transport carries requests and
      /// replies.
      /// </summary>
      public AuthenticationBasicClient(TProtocol prot)
        : this(prot, prot)
      {
      }

      public AuthenticationBasicClient(TProtocol iprot, TProtocol oprot)
      {
        this.InputProtocol = iprot;
        this.OutputProtocol = oprot;
      }

      /// <summary>
      /// Disposal is handed entirely to the bool overload; this method frees nothing itself.
      /// </summary>
      public void Dispose()
      {
        this.Dispose(true);
      }
    }

    public sealed partial class AuthenticationBasicProcessor : TProcessor
    {
      /// <summary>
      /// Service implementation that the handlers call into; stored as given, without a null check.
      /// </summary>
      private AuthenticationBasicService.IAuthenticationBasic _iface;
      /// <summary>
      /// Maps the wire method name to its handler. Lookup uses the default case-sensitive string
      /// comparer, so "Login" would count as an unknown method.
      /// </summary>
      protected Dictionary<string, AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction> ProcessMap = new Dictionary<string, AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction>();

      /// <summary>
      /// Registers all five method names; the keys must match the names senders put in message
      /// headers exactly.
      /// </summary>
      public AuthenticationBasicProcessor(AuthenticationBasicService.IAuthenticationBasic iface)
      {
        this._iface = iface;
        this.ProcessMap["login"] = new AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction(this.LoginProcess);
        this.ProcessMap["logout"] = new AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction(this.LogoutProcess);
        this.ProcessMap["changePassword"] = new AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction(this.ChangePasswordProcess);
        this.ProcessMap["getPasswordPolicy"] = new AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction(this.GetPasswordPolicyProcess);
        this.ProcessMap["getInterfaceVersion"] = new AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction(this.GetInterfaceVersionProcess);
      }

      /// <summary>
      /// Handles one incoming message: it reads the header, runs the matching handler with the
      /// sender's sequence ID, and returns true so the caller keeps serving. An IOException
      /// anywhere in the call returns false, meaning the connection can no longer be used; any
      /// other exception propagates.
      /// </summary>
      public bool Process(TProtocol iprot, TProtocol oprot)
      {
        try
        {
          TMessage message = iprot.ReadMessageBegin();
          AuthenticationBasicService.AuthenticationBasicProcessor.ProcessFunction dl;
          // TryGetValue leaves dl null when the name is absent, and the next check relies on that.
          this.ProcessMap.TryGetValue(message.Name, out dl);
          if (dl == null)
          {
            // The unread argument struct must be consumed and the message closed before replying;
            // otherwise its bytes would be read as the start of the next message.
            TProtocolUtil.Skip(iprot, TType.Struct);
            iprot.ReadMessageEnd();
            TApplicationException applicationException = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, "Invalid method name: '" + message.Name + "'");
            // The reply reuses the request's name and sequence ID so the caller can match this
            // exception to its call.
            oprot.WriteMessageBegin(new TMessage(message.Name, TMessageType.Exception, message.SeqID));
            applicationException.Write(oprot);
            oprot.WriteMessageEnd();
            // Flushing sends the exception at once; returning true keeps the connection open after
            // an unknown method.
            oprot.Transport.Flush();
            return true;
          }
          // The handler gets the sequence ID and both protocols, so reading the arguments and
          // writing the reply are left to it.
          dl(message.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          return false;
        }
        return true;
      }

      /// <summary>
      /// Handler signature: sequence ID, input protocol, output protocol.
      /// </summary>
      protected delegate void ProcessFunction(int p0, TProtocol p1, TProtocol p2);
    }

    /// <summary>
    /// Wraps the change-password argument as a single struct field with ID 1.
    /// </summary>
    [Serializable]
    public sealed class changePasswordStruct_args : TBase
    {
      /// <summary>
      /// Null until set; Read allocates a fresh object each time rather than reusing an existing
      /// one.
      /// </summary>
      private ChangePasswordStructData _data;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.changePasswordStruct_args.Isset __isset;

      public changePasswordStruct_args()
      {
      }

      public ChangePasswordStructData GetData()
      {
        return this._data;
      }

      public void SetData(ChangePasswordStructData a)
      {
        this.__isset.data = true;
        this._data = a;
      }

      /// <summary>
      /// A struct-typed field 1 replaces any previous data with a new ChangePasswordStructData,
      /// which then reads its own fields from the same protocol one recursion level deeper. Any
      /// other type at ID 1, or any other ID, is skipped.
      /// </summary>
      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 1:
                if (tfield.Type == TType.Struct)
                {
                  this.SetData(new ChangePasswordStructData());
                  this.GetData().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("changePasswordStruct_args");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          // Left out when null even if flagged, so a reader of this output ends with data unset
          // and null.
          if (this.GetData() != null && this.__isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = (short) 1;
            prot.WriteFieldBegin(field);
            this.GetData().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("changePasswordStruct_args(");
        bool flag = true;
        if (this.GetData() != null && this.__isset.data)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Data: ");
          stringBuilder.Append(this.GetData() == null ? (object) "<null>" : (object) this.GetData().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper for change-password; its value sits at field ID 0.
    /// </summary>
    [Serializable]
    public sealed class changePasswordStruct_result : TBase
    {
      private AuthenticationBasicResult _success;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.changePasswordStruct_result.Isset __isset;

      public changePasswordStruct_result()
      {
      }

      public AuthenticationBasicResult GetSuccess()
      {
        return this._success;
      }

      public void SetSuccess(AuthenticationBasicResult a)
      {
        this.__isset.success = true;
        this._success = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              // ID 0 holds the return value; a non-struct type at that ID is skipped, leaving
              // Success unset.
              case 0:
                if (tfield.Type == TType.Struct)
                {
                  this.SetSuccess(new AuthenticationBasicResult());
                  this.GetSuccess().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("changePasswordStruct_result");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          if (this.__isset.success && this.GetSuccess() != null)
          {
            field.Name = "Success";
            field.Type = TType.Struct;
            field.ID = (short) 0;
            prot.WriteFieldBegin(field);
            this.GetSuccess().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("changePasswordStruct_result(");
        bool flag = true;
        if (this.GetSuccess() != null && this.__isset.success)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess() == null ? (object) "<null>" : (object) this.GetSuccess().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Empty argument struct; it declares no fields.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase
    {
      public getInterfaceVersion_args()
      {
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            // With no known IDs, every field found is skipped, so any input that ends with a stop
            // marker is accepted.
            switch (tfield.ID)
            {
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_args");
          prot.WriteStructBegin(struc);
          // Written as begin, stop and end only.
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("getInterfaceVersion_args(");
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper whose field 0 is a plain string.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase
    {
      private string _success;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
      /// <summary>
      /// Tracks whether field 0 was set, since a missing string and an explicit null look the same
      /// in _success.
      /// </summary>
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.getInterfaceVersion_result.Isset __isset;

      public getInterfaceVersion_result()
      {
      }

      public string GetSuccess()
      {
        return this._success;
      }

      public void SetSuccess(string a)
      {
        this.__isset.success = true;
        this._success = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 0:
                if (tfield.Type == TType.String)
                {
                  this.SetSuccess(ab.ReadString());
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getInterfaceVersion_result");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          // An empty string is still written; only null is left out.
          if (this.__isset.success && this.GetSuccess() != null)
          {
            field.Name = "Success";
            field.Type = TType.String;
            field.ID = (short) 0;
            prot.WriteFieldBegin(field);
            prot.WriteString(this.GetSuccess());
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("getInterfaceVersion_result(");
        bool flag = true;
        if (this.GetSuccess() != null && this.__isset.success)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Success: ");
          // Appended directly, without the nested ToString call used by the struct-valued results.
          stringBuilder.Append(this.GetSuccess());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Empty argument struct, read and written the same way as getInterfaceVersion_args.
    /// </summary>
    [Serializable]
    public sealed class getPasswordPolicy_args : TBase
    {
      public getPasswordPolicy_args()
      {
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getPasswordPolicy_args");
          prot.WriteStructBegin(struc);
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("getPasswordPolicy_args(");
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply wrapper holding a PasswordPolicy struct at field ID 0.
    /// </summary>
    [Serializable]
    public sealed class getPasswordPolicy_result : TBase
    {
      private PasswordPolicy _success;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.getPasswordPolicy_result.Isset __isset;

      public getPasswordPolicy_result()
      {
      }

      public PasswordPolicy GetSuccess()
      {
        return this._success;
      }

      public void SetSuccess(PasswordPolicy a)
      {
        this.__isset.success = true;
        this._success = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 0:
                if (tfield.Type == TType.Struct)
                {
                  // Any earlier policy object is replaced, not merged.
                  this.SetSuccess(new PasswordPolicy());
                  this.GetSuccess().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("getPasswordPolicy_result");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          if (this.__isset.success && this.GetSuccess() != null)
          {
            field.Name = "Success";
            field.Type = TType.Struct;
            field.ID = (short) 0;
            prot.WriteFieldBegin(field);
            this.GetSuccess().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("getPasswordPolicy_result(");
        bool flag = true;
        if (this.GetSuccess() != null && this.__isset.success)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess() == null ? (object) "<null>" : (object) this.GetSuccess().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Login argument wrapper with the same layout as changePasswordStruct_args: a LoginStructData
    /// at ID 1.
    /// </summary>
    [Serializable]
    public sealed class loginStruct_args : TBase
    {
      private LoginStructData _data;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.loginStruct_args.Isset __isset;

      public loginStruct_args()
      {
      }

      public LoginStructData GetData()
      {
        return this._data;
      }

      public void SetData(LoginStructData a)
      {
        this.__isset.data = true;
        this._data = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 1:
                if (tfield.Type == TType.Struct)
                {
                  this.SetData(new LoginStructData());
                  // The nested object reads up to and including its own stop marker, so this loop
                  // resumes at the next outer field header.
                  this.GetData().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("loginStruct_args");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          if (this.GetData() != null && this.__isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = (short) 1;
            prot.WriteFieldBegin(field);
            this.GetData().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("loginStruct_args(");
        bool flag = true;
        if (this.GetData() != null && this.__isset.data)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Data: ");
          stringBuilder.Append(this.GetData() == null ? (object) "<null>" : (object) this.GetData().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Login reply wrapper holding an AuthenticationBasicResult at ID 0.
    /// </summary>
    [Serializable]
    public sealed class loginStruct_result : TBase
    {
      private AuthenticationBasicResult _success;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.loginStruct_result.Isset __isset;

      public loginStruct_result()
      {
      }

      public AuthenticationBasicResult GetSuccess()
      {
        return this._success;
      }

      public void SetSuccess(AuthenticationBasicResult a)
      {
        this.__isset.success = true;
        this._success = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 0:
                if (tfield.Type == TType.Struct)
                {
                  this.SetSuccess(new AuthenticationBasicResult());
                  this.GetSuccess().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("loginStruct_result");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          // Result wrappers test the flag before null, and argument wrappers test null first; both
          // orders give the same output.
          if (this.__isset.success && this.GetSuccess() != null)
          {
            field.Name = "Success";
            field.Type = TType.Struct;
            field.ID = (short) 0;
            prot.WriteFieldBegin(field);
            this.GetSuccess().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("loginStruct_result(");
        bool flag = true;
        if (this.GetSuccess() != null && this.__isset.success)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess() == null ? (object) "<null>" : (object) this.GetSuccess().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Logout argument wrapper: a LogoutStructData at ID 1.
    /// </summary>
    [Serializable]
    public sealed class logout_args : TBase
    {
      private LogoutStructData _data;
      [Serializable]
      public struct Isset
      {
        public bool data;
      }
      /// <summary>
      /// Set by SetData or by reading field 1; it stays false after a read where field 1 was
      /// missing or had the wrong type.
      /// </summary>
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.logout_args.Isset __isset;

      public logout_args()
      {
      }

      public LogoutStructData GetData()
      {
        return this._data;
      }

      public void SetData(LogoutStructData a)
      {
        this.__isset.data = true;
        this._data = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 1:
                if (tfield.Type == TType.Struct)
                {
                  this.SetData(new LogoutStructData());
                  this.GetData().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("logout_args");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          if (this.GetData() != null && this.__isset.data)
          {
            field.Name = "data";
            field.Type = TType.Struct;
            field.ID = (short) 1;
            prot.WriteFieldBegin(field);
            this.GetData().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("logout_args(");
        bool flag = true;
        if (this.GetData() != null && this.__isset.data)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Data: ");
          stringBuilder.Append(this.GetData() == null ? (object) "<null>" : (object) this.GetData().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Logout reply wrapper using the same AuthenticationBasicResult type at ID 0 as login and
    /// change-password.
    /// </summary>
    [Serializable]
    public sealed class logout_result : TBase
    {
      private AuthenticationBasicResult _success;
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
      public Siemens.BT.authenticationBasic.AuthenticationBasicService.logout_result.Isset __isset;

      public logout_result()
      {
      }

      public AuthenticationBasicResult GetSuccess()
      {
        return this._success;
      }

      public void SetSuccess(AuthenticationBasicResult a)
      {
        this.__isset.success = true;
        this._success = a;
      }

      public void Read(TProtocol ab)
      {
        ab.IncrementRecursionDepth();
        try
        {
          ab.ReadStructBegin();
          while (true)
          {
            TField tfield = ab.ReadFieldBegin();
            if (tfield.Type == TType.Stop)
              break;
            switch (tfield.ID)
            {
              case 0:
                if (tfield.Type == TType.Struct)
                {
                  this.SetSuccess(new AuthenticationBasicResult());
                  this.GetSuccess().Read(ab);
                  break;
                }
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
              default:
                TProtocolUtil.Skip(ab, tfield.Type);
                break;
            }
            ab.ReadFieldEnd();
          }
          ab.ReadStructEnd();
        }
        finally
        {
          ab.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol prot)
      {
        prot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct("logout_result");
          prot.WriteStructBegin(struc);
          TField field = new TField();
          if (this.__isset.success && this.GetSuccess() != null)
          {
            field.Name = "Success";
            field.Type = TType.Struct;
            field.ID = (short) 0;
            prot.WriteFieldBegin(field);
            this.GetSuccess().Write(prot);
            prot.WriteFieldEnd();
          }
          prot.WriteFieldStop();
          prot.WriteStructEnd();
        }
        finally
        {
          prot.DecrementRecursionDepth();
        }
      }

      public override string ToString()
      {
        StringBuilder stringBuilder = new StringBuilder("logout_result(");
        bool flag = true;
        if (this.GetSuccess() != null && this.__isset.success)
        {
          if (!flag)
            stringBuilder.Append(", ");
          flag = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess() == null ? (object) "<null>" : (object) this.GetSuccess().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Operations a service implementation supplies to the processor, whose map registers one
    /// handler name per operation.
    /// </summary>
    public interface IAuthenticationBasic
    {
      /// <summary>
      /// Login, Logout and ChangePassword all return AuthenticationBasicResult, the type the three
      /// struct-valued reply wrappers hold at ID 0.
      /// </summary>
      AuthenticationBasicResult Login(LoginStructData p0);

      AuthenticationBasicResult Logout(LogoutStructData p0);

      AuthenticationBasicResult ChangePassword(ChangePasswordStructData p0);
      /// <summary>
      /// These return types match the values held by getPasswordPolicy_result and
      /// getInterfaceVersion_result.
      /// </summary>
      PasswordPolicy GetPasswordPolicy();
      string GetInterfaceVersion();
    }
  }
}
