/*
 * Defines the Thrift messaging layer for an authentication service with twelve operations. The
 * layer has four parts: a client type that holds an input and an output protocol, a processor that
 * routes incoming calls by method name, one args struct and one result struct per operation, and
 * the interface that declares those operations. On the server side,
 * AuthenticationProcessor.Process reads a message header, picks a handler from processMap and
 * passes it the sequence id and both protocols; a name with no handler gets an UnknownMethod
 * exception reply. Each args and result type serializes itself with Read and Write, and its setter
 * methods record assigned fields in a nested Isset struct that Write and ToString consult. Ten
 * result types carry a success value plus user and system exception slots,
 * getPasswordPolicy_result carries only a system exception, and getInterfaceVersion_result carries
 * only its string; on Write, each result emits at most one of its fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.IO;
using Thrift;
using Thrift.Collections;
using System.Text;
using Thrift.Protocol;
using Thrift.Transport;
namespace Siemens.BT.authentication
{
  internal sealed partial class AuthenticationService {
    /// <summary>
    /// The constructor does no setup; in this code the outer type serves as the enclosing scope for
    /// the client, the processor, the message structs and the interface.
    /// </summary>
    public AuthenticationService()
    {
    }
  
    public sealed partial class AuthenticationClient : IDisposable, AuthenticationService.IAuthenticationService
    {
      /// <summary>
      /// Protocol that replies are read from; the single-argument constructor makes it the same
      /// object as outputProtocol, so one bidirectional protocol can serve both directions.
      /// </summary>
      protected TProtocol inputProtocol;
      /// <summary>
      /// Protocol that outgoing call messages are written to; it may be a different object from
      /// inputProtocol when the two-argument constructor is used.
      /// </summary>
      protected TProtocol outputProtocol;
      /// <summary>
      /// Holds a sequence number; every Thrift message header carries a SeqID, and the processor
      /// below copies the incoming one into its replies so a caller can pair replies with calls.
      /// </summary>
      protected int seqId;
      /// <summary>
      /// Flag for the dispose pattern; as a bool field it starts false.
      /// </summary>
      private bool disposed;

      /// <summary>
      /// Uses one protocol for both directions by chaining to the two-protocol constructor with
      /// prot passed twice, so reads and writes share one transport.
      /// </summary>
      public AuthenticationClient(TProtocol prot)
        : this(prot, prot)
      {
      }

      /// <summary>
      /// Stores the two protocols as given, without null checks; construction neither sends nor
      /// reads any message.
      /// </summary>
      public AuthenticationClient(TProtocol iprot, TProtocol oprot)
      {
        this.inputProtocol = iprot;
        this.outputProtocol = oprot;
      }
      /// <summary>
      /// Public entry point of the dispose pattern; it forwards to the Dispose(bool) overload with
      /// true, the conventional value for disposal requested from user code rather than from a
      /// finalizer.
      /// </summary>
      public void Dispose()
      {
        this.Dispose(true);
      }

    }
    public sealed partial class AuthenticationProcessor : TProcessor
    {
      /// <summary>
      /// Service implementation that the handler functions call into; it is supplied once in the
      /// constructor and never replaced.
      /// </summary>
      private AuthenticationService.IAuthenticationService iface;
      /// <summary>
      /// Maps a method name, as read from a message header, to its handler. The constructor fills
      /// it with twelve entries and Process only reads it. Because entries are added with the
      /// indexer, a name registered twice would keep its last handler rather than throw.
      /// </summary>
      protected Dictionary<string, AuthenticationService.AuthenticationProcessor.ProcessFunction> processMap = new Dictionary<string, AuthenticationService.AuthenticationProcessor.ProcessFunction>();
      /// <summary>
      /// Signature shared by all handlers: the caller's sequence id, the protocol to read the
      /// argument struct from and the protocol to write the reply to, so a handler can echo the id
      /// in its reply header.
      /// </summary>
      protected delegate void ProcessFunction(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot);

      /// <summary>
      /// Registers one handler per service operation, keyed by a method-name string from
      /// StringTable. A key must equal, character for character, the name a client writes into its
      /// message header, because the default string comparer of Dictionary is ordinal and
      /// case-sensitive; any other name falls through to the UnknownMethod reply in Process.
      /// </summary>
      public AuthenticationProcessor(AuthenticationService.IAuthenticationService iface)
      {
        // The implementation reference is kept before the handlers are registered, since each
        // handler delegate is bound to this instance and reaches the implementation through it.
        this.iface = iface;
        this.processMap[StringTable.Get(1032880781)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.getInterfaceVersion_Process);
        this.processMap[StringTable.Get(1032955728)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.authenticate_Process);
        this.processMap[StringTable.Get(1032955757)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.authenticateAndAuthorize_Process);
        this.processMap[StringTable.Get(1032955842)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.login_Process);
        this.processMap[StringTable.Get(1032955839)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.loginStruct_Process);
        this.processMap[StringTable.Get(1032955400)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.authenticateUsernamePassword_Process);
        this.processMap[StringTable.Get(1032955607)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.authenticateUsernamePasswordStruct_Process);
        this.processMap[StringTable.Get(1032955538)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.loginStructAndAuthorize_Process);
        this.processMap[StringTable.Get(1032954181)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.logout_Process);
        this.processMap[StringTable.Get(1032954134)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.changePassword_Process);
        this.processMap[StringTable.Get(1032954327)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.changePasswordStruct_Process);
        this.processMap[StringTable.Get(1032954244)] = new AuthenticationService.AuthenticationProcessor.ProcessFunction(this.getPasswordPolicy_Process);
      }

      /// <summary>
      /// Handles one request: it reads the message header, finds the handler for the message name
      /// and runs it, and the handler then reads the arguments and writes the reply. Returns true
      /// after a request was served or answered with an error reply, and false only when an
      /// IOException is caught, so a server loop can tell a broken connection from a served call.
      /// Exceptions of any other type are not caught here and reach the caller.
      /// </summary>
      public bool Process(Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
      {
        try
        {
          // The header supplies the method name used for dispatch and the SeqID that every reply
          // must carry back.
          Thrift.Protocol.TMessage msg = iprot.ReadMessageBegin();
          AuthenticationService.AuthenticationProcessor.ProcessFunction fn;
          // TryGetValue leaves fn null when the name is absent, and the null check below relies on
          // that.
          this.processMap.TryGetValue(msg.Name, out fn);
          if (fn == null)
          {
            // The argument struct of an unknown call still has to be consumed so the stream stays
            // aligned on the next message; Skip walks the struct by wire type without interpreting
            // it.
            TProtocolUtil.Skip(iprot, TType.Struct);
            // Closes the incoming message so the protocol is positioned at the next message before
            // the reply is written.
            iprot.ReadMessageEnd();
            // The error text puts the requested name between two table strings, so the rejected
            // name shows up in the error on the client side.
            TApplicationException x = new TApplicationException(TApplicationException.ExceptionType.UnknownMethod, StringTable.Get(1032883110) + msg.Name + StringTable.Get(1032882755));
            // The reply reuses the incoming name and SeqID with message type Exception, so the
            // client can match it to its pending call and raise it as an application error instead
            // of decoding a result struct.
            oprot.WriteMessageBegin(new Thrift.Protocol.TMessage(msg.Name, TMessageType.Exception, msg.SeqID));
            // The exception serializes itself as a struct inside the message envelope opened on
            // the line before.
            x.Write(oprot);
            oprot.WriteMessageEnd();
            // Flush pushes the buffered reply onto the transport; without it the client could wait
            // on a reply that is still buffered.
            oprot.Transport.Flush();
            // Returning true keeps the connection in service: an unknown method is an error for
            // that call only, not a transport failure.
            return true;
          }
          else
            fn(msg.SeqID, iprot, oprot);
        }
        catch (IOException)
        {
          // An IOException, for example when the peer closed the connection before or during the
          // header, means no further requests can be served on these protocols, so false tells the
          // caller to stop.
          return false;
        }
        return true;
      }

    }
    /// <summary>
    /// Arguments of the authenticateAndAuthorize call: field 1 is the auth token string and field 2
    /// is a set of capability strings. Values are reached through paired getter and setter methods
    /// of the same name; each setter also raises the field's flag in __isset, and Write sends only
    /// fields that are both flagged and non-null.
    /// </summary>
    [Serializable]
    public sealed class authenticateAndAuthorize_args : TBase, TAbstractBase
    {
      /// <summary>
      /// Backing value for field 1; it stays null until the setter or Read assigns it.
      /// </summary>
      private string _authToken;
      /// <summary>
      /// Backing value for field 2; Read replaces it with a new set each time the field appears.
      /// </summary>
      private THashSet<string> _required_capabilities;
      /// <summary>
      /// Records which fields were assigned through a setter or by Read. As a struct-typed field it
      /// starts with every flag false.
      /// </summary>
      public AuthenticationService.authenticateAndAuthorize_args.Isset __isset;

      public authenticateAndAuthorize_args()
      {
      }

      /// <summary>
      /// Plain getter; it does not look at the flag, so an unset field and a field set to null both
      /// return null.
      /// </summary>
      public string AuthToken()
      {
        return this._authToken;
      }

      /// <summary>
      /// Raises the flag even when value is null; such a field counts as set, but Write still
      /// leaves it out because of its null check.
      /// </summary>
      public void AuthToken(string value)
      {
        this.__isset.authToken = true;
        this._authToken = value;
      }
      public THashSet<string> RequiredCapabilities()
      {
        return this._required_capabilities;
      }

      /// <summary>
      /// Stores the set reference itself, so any changes the caller later makes to that set show up
      /// when Write runs.
      /// </summary>
      public void RequiredCapabilities(THashSet<string> value)
      {
        this.__isset.required_capabilities = true;
        this._required_capabilities = value;
      }

      /// <summary>
      /// Fills the struct from the protocol until the Stop marker. A field with an unknown ID, or
      /// with a known ID but an unexpected wire type, is skipped rather than rejected, so data from
      /// a peer with a wider or older schema can still be read. Fields that never appear keep their
      /// previous values and flags.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        // Counts nesting depth on the protocol so deeply nested input can be bounded; the finally
        // block undoes the increment even when reading throws, keeping the counter balanced across
        // calls.
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            // Each header gives the ID and wire type the switch dispatches on; a header of type
            // Stop carries no field and ends the loop.
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              // Only a String-typed field 1 sets the token; any other type under this ID is
              // skipped and leaves the token untouched.
              case 1:
                if (field.Type == TType.String)
                  this.AuthToken(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                // Field 2 is decoded only when it arrives as a Set; a list or any other type under
                // this ID is skipped whole.
                if (field.Type == TType.Set)
                {
                  // A fresh set replaces any earlier value, so if field 2 appears twice the last
                  // occurrence wins. Adding to a hash set collapses duplicates: a header count of
                  // 3 holding a, b, a yields a set of two strings.
                  this.RequiredCapabilities(new THashSet<string>());
                  TSet set = iprot.ReadSetBegin();
                  // Exactly set.Count strings are read, the count taken from the set header on the
                  // wire; a count of 0 gives an empty but flagged set.
                  for (int i = 0; i < set.Count; ++i)
                  {
                    string elem = iprot.ReadString();
                    this.RequiredCapabilities().Add(elem);
                  }
                  // Closes the set before ReadFieldEnd closes the surrounding field, matching the
                  // nesting order the writer used.
                  iprot.ReadSetEnd();
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                // Unknown IDs are skipped by their declared type, which also consumes any nested
                // content, so the loop resumes at the next field header.
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            // Closes each field, whether it was read or skipped, before the next header is read.
            iprot.ReadFieldEnd();
          }
          // Reached only through the Stop break, so the struct end is read exactly once per call.
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the struct header, then field 1 and field 2 only when set and non-null, then the
      /// Stop marker that the reader loops until. The same field variable is refilled for each
      /// header, and fields go out in ID order.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TField field;
          // The struct name comes from StringTable; binary and compact encodings do not send
          // struct names, so only protocols that use names see it.
          TStruct struc = new TStruct(StringTable.Get(1032953931));
          oprot.WriteStructBegin(struc);
          field = new TField();
          // Both checks are needed: the flag tells whether a value was assigned, and the null test
          // keeps a null assignment from being written as a string.
          if (this.AuthToken() != null && this.__isset.authToken)
          {
            field.Name = StringTable.Get(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.AuthToken());
            oprot.WriteFieldEnd();
          }
          // An empty but non-null set passes this test and is written as a set header with count 0
          // and no elements.
          if (this.RequiredCapabilities() != null && this.__isset.required_capabilities)
          {
            field.Name = StringTable.Get(1032953967);
            field.Type = TType.Set;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            // The set header announces String elements and the current count, so the count must
            // match the number of strings the foreach writes next; changing the set between the
            // two would corrupt the stream.
            oprot.WriteSetBegin(new TSet(Thrift.Protocol.TType.String, this.RequiredCapabilities().Count));
            foreach (string elem in this.RequiredCapabilities())
              oprot.WriteString(elem);
            oprot.WriteSetEnd();
            oprot.WriteFieldEnd();
          }
          // The Stop marker is what ends the field loop in Read on the receiving side; leaving it
          // out would make the reader treat following bytes as field headers.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Builds a debug text from a table prefix, each set and non-null field preceded by its table
      /// label, and a closing parenthesis. The first flag controls the separator: with both fields
      /// set the text is prefix, token label, token, separator, set label, set, then ')'.
      /// </summary>
      public override string ToString()
      {
        // The prefix from StringTable opens the text; the literal ')' appended at the end closes
        // it.
        StringBuilder sb = new StringBuilder(StringTable.Get(1032953867));
        bool first = true;
        if (this.AuthToken() != null && this.__isset.authToken)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032882902));
          sb.Append(this.AuthToken());
        }
        if (this.RequiredCapabilities() != null && this.__isset.required_capabilities)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954064));
          // The set is rendered through its own ToString, whatever text THashSet produces for it.
          sb.Append(this.RequiredCapabilities());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per field, raised by the setters; Read raises them too, since it assigns through
      /// the setters.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool authToken;
        public bool required_capabilities;
      }
    }
    /// <summary>
    /// Reply of authenticateAndAuthorize: field 0 holds the AuthenticationResult on success, field
    /// 1 a user exception and field 2 a system exception. Read accepts any combination of them, but
    /// Write sends at most one, trying success first, then the user exception, then the system
    /// exception.
    /// </summary>
    [Serializable]
    public sealed class authenticateAndAuthorize_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags for the three reply slots; Write reads them in a fixed order to decide which single
      /// slot to send.
      /// </summary>
      public AuthenticationService.authenticateAndAuthorize_result.Isset __isset;

      public authenticateAndAuthorize_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Raising the success flag here makes success take precedence in Write even if an exception
      /// slot is also set.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      /// <summary>
      /// A user exception set alongside a success value is never written, because the success
      /// branch in Write comes first.
      /// </summary>
      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Reads the reply fields by ID until Stop. Each struct field is created empty and then
      /// filled by its own Read, which consumes the nested struct up to its own Stop marker.
      /// Unknown IDs and unexpected types are skipped.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  // The new object is stored through the setter before its Read runs, so the flag
                  // is already set if the nested read throws partway.
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  // Field 1 must be a Struct; the exception object decodes its own members from
                  // the nested struct.
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  // Same pattern for field 2; a reply in which several slots appear leaves all of
                  // them set after Read.
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits a single field chosen by flag order. With success and userException both flagged,
      /// only field 0 is written. If success is flagged but holds null, no field is written at all,
      /// because the else branches are not tried; the reply then carries only the Stop marker.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          // The struct name again comes from StringTable; it matters only to protocols that
          // transmit struct names.
          TStruct struc = new TStruct(StringTable.Get(1032954062));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              // ID 0 is the slot readers treat as the return value, which is why Read above maps
              // ID 0 to Success.
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              // The user exception branch is reached only when the success flag is false, whatever
              // Success holds.
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            // Here the flag and the null test sit in one condition; either way a null system
            // exception adds no field.
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // The Stop marker is written on every path, so even a reply with no slot filled is a
          // well-formed empty struct.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Unlike Write, this appends every set and non-null slot, so a result holding both a success
      /// value and an exception shows both.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954004));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          // The success object is rendered through its own ToString after the shared success
          // label.
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot, raised by the setters and by Read.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of authenticateUsernamePasswordStruct: field 1 is the username string and field 2
    /// the password as a PasswordValue struct rather than a plain string. The password is written
    /// and read by PasswordValue's own Write and Read, nested inside field 2.
    /// </summary>
    [Serializable]
    public sealed class authenticateUsernamePasswordStruct_args : TBase, TAbstractBase
    {
      private string _username;
      private PasswordValue _password;
      /// <summary>
      /// Flags for username and password, both false until assigned.
      /// </summary>
      public AuthenticationService.authenticateUsernamePasswordStruct_args.Isset __isset;

      public authenticateUsernamePasswordStruct_args()
      {
      }

      public string Username()
      {
        return this._username;
      }

      /// <summary>
      /// Raises the username flag before storing, so a null username counts as set but is not
      /// written.
      /// </summary>
      public void Username(string value)
      {
        this.__isset.username = true;
        this._username = value;
      }
      public PasswordValue Password()
      {
        return this._password;
      }

      /// <summary>
      /// Keeps the PasswordValue reference as given; Write serializes whatever state that object
      /// holds when Write runs.
      /// </summary>
      public void Password(PasswordValue value)
      {
        this.__isset.password = true;
        this._password = value;
      }

      /// <summary>
      /// Reads username and password by ID until Stop. Field 2 must arrive as a Struct to be
      /// decoded; a password sent as a plain String under ID 2 is skipped, leaving Password null
      /// and its flag false.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.Username(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  // A new PasswordValue is created for each occurrence of field 2 and then fills
                  // itself from the nested struct.
                  this.Password(new PasswordValue());
                  this.Password().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                // Fields other than 1 and 2 are consumed by type so the loop stays aligned on the
                // next header.
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes username as String ID 1 and password as Struct ID 2, each only when flagged and
      /// non-null, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954697));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.Username() != null && this.__isset.username)
          {
            field.Name = StringTable.Get(1032955359);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Username());
            oprot.WriteFieldEnd();
          }
          // The nested Write adds the password struct's own begin, fields, Stop and end inside
          // this field.
          if (this.Password() != null && this.__isset.password)
          {
            field.Name = StringTable.Get(1032970808);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.Password().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // Stop closes the argument struct after zero, one or two fields.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form: prefix, username label and value, then password label and the PasswordValue's
      /// own text, with a separator only between appended parts.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954647));
        bool first = true;
        if (this.Username() != null && this.__isset.username)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954945));
          sb.Append(this.Username());
        }
        if (this.Password() != null && this.__isset.password)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032970980));
          // The password is shown through PasswordValue's own ToString, whatever that type prints.
          sb.Append(this.Password() == null ? StringTable.Get(1032882938) : this.Password().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for the two argument fields.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool username;
        public bool password;
      }
    }
    /// <summary>
    /// Reply of authenticateUsernamePasswordStruct, laid out like the other authentication replies:
    /// success at ID 0, user exception at ID 1, system exception at ID 2.
    /// </summary>
    [Serializable]
    public sealed class authenticateUsernamePasswordStruct_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags for the three slots; Write checks them in the order success, userException,
      /// systemException.
      /// </summary>
      public AuthenticationService.authenticateUsernamePasswordStruct_result.Isset __isset;

      public authenticateUsernamePasswordStruct_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Raising the success flag gives the success slot priority in Write over both exception
      /// slots.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Decodes whichever of the three slots are present; slots that are absent keep their earlier
      /// values and flags.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  // The object is flagged through the setter before it is filled, so a failed
                  // nested read still leaves the flag set.
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  // A user exception is decoded into a fresh object even when a success value was
                  // read earlier in the same struct.
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Sends one slot at most. With userException and systemException both flagged but success
      /// not, only field 1 goes out.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954662));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          // When this flag is set, the exception branches are skipped even if Success turns out to
          // be null.
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            // Reached only when neither success nor userException is flagged.
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // Stop ends the reply whichever branch was taken.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every set, non-null slot with its label, joined by the table separator, then ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954870));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          // The exception object prints itself through its own ToString after the shared
          // user-exception label.
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Three flags, one per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of authenticateUsernamePassword, with both username and password as plain strings
    /// in fields 1 and 2. The Struct variant of this call uses the same IDs but types field 2 as a
    /// struct, so one variant's field 2 is skipped by the other's Read.
    /// </summary>
    [Serializable]
    public sealed class authenticateUsernamePassword_args : TBase, TAbstractBase
    {
      private string _username;
      private string _password;
      /// <summary>
      /// Flags for username and password.
      /// </summary>
      public AuthenticationService.authenticateUsernamePassword_args.Isset __isset;

      public authenticateUsernamePassword_args()
      {
      }

      public string Username()
      {
        return this._username;
      }

      public void Username(string value)
      {
        this.__isset.username = true;
        this._username = value;
      }

      public string Password()
      {
        return this._password;
      }

      /// <summary>
      /// Setting the password raises its flag even for null, but Write then leaves the field out.
      /// </summary>
      public void Password(string value)
      {
        this.__isset.password = true;
        this._password = value;
      }

      /// <summary>
      /// Both fields are accepted only as String. A header with ID 2 and type String sets Password;
      /// the same ID with type Struct is skipped and leaves Password unset.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.Username(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                // Reading the password follows the same pattern as the username: type check, then
                // either the setter or Skip.
                if (field.Type == TType.String)
                  this.Password(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                // Unknown IDs are skipped so that extra fields from a peer do not stop the decode.
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes username at ID 1 and password at ID 2, both as String and each only when flagged
      /// and non-null, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954759));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.Username() != null && this.__isset.username)
          {
            field.Name = StringTable.Get(1032955359);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Username());
            oprot.WriteFieldEnd();
          }
          // An empty string is non-null and is therefore written as a zero-length string.
          if (this.Password() != null && this.__isset.password)
          {
            field.Name = StringTable.Get(1032970808);
            field.Type = TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Password());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form: prefix, username label and value, separator, password label and value, then
      /// ')'; unset or null fields are left out.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954799));
        bool first = true;
        if (this.Username() != null && this.__isset.username)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954945));
          sb.Append(this.Username());
        }
        if (this.Password() != null && this.__isset.password)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032970980));
          sb.Append(this.Password());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for the two string arguments.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool username;
        public bool password;
      }
    }
    /// <summary>
    /// Reply of authenticateUsernamePassword: AuthenticationResult at ID 0, user exception at ID 1,
    /// system exception at ID 2, with at most one of them sent.
    /// </summary>
    [Serializable]
    public sealed class authenticateUsernamePassword_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flag set that decides which slot Write emits.
      /// </summary>
      public AuthenticationService.authenticateUsernamePassword_result.Isset __isset;

      public authenticateUsernamePassword_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// The success setter raises the flag that makes Write ignore both exception slots.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Reads the three reply slots; struct-typed slots are filled by their own Read, and anything
      /// else is skipped by type.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  // The result object is stored first and then read, so the flag reflects that
                  // field 0 was seen even if its content fails to decode.
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits the first flagged slot in the order success, user exception, system exception; if
      /// that slot holds null, no slot is written.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954488));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          // Flag checked before the value: a flagged null success yields an empty reply even when
          // an exception is also set.
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            // The system exception goes out under ID 2, the ID the matching Read expects for it.
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Appends every set, non-null slot; the result uses the same labels and separator as the
      /// other reply types.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954370));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Three flags, one per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Single-field arguments of authenticate: the auth token string under ID 1.
    /// </summary>
    [Serializable]
    public sealed class authenticate_args : TBase, TAbstractBase
    {
      private string _authToken;
      /// <summary>
      /// Holds one flag, for the token.
      /// </summary>
      public AuthenticationService.authenticate_args.Isset __isset;

      public authenticate_args()
      {
      }

      public string AuthToken()
      {
        return this._authToken;
      }

      /// <summary>
      /// Raises the token flag even for null; Write leaves out a null token regardless.
      /// </summary>
      public void AuthToken(string value)
      {
        this.__isset.authToken = true;
        this._authToken = value;
      }

      /// <summary>
      /// With one known field, the switch is replaced by a test on ID 1; every other ID is skipped,
      /// as is ID 1 with a non-String type.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            if (field.ID == 1)
            {
              if (field.Type == TType.String)
                this.AuthToken(iprot.ReadString());
              else
                TProtocolUtil.Skip(iprot, field.Type);
            }
            else
              TProtocolUtil.Skip(iprot, field.Type);
            // Closes the field after it was read or skipped, before the next header.
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes only the header, the optional token and Stop; an unset or null token yields a
      /// struct that holds just the Stop marker.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954413));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.AuthToken() != null && this.__isset.authToken)
          {
            field.Name = StringTable.Get(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.AuthToken());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form holds the prefix, the token label and token when present, and ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954565));
        bool first = true;
        if (this.AuthToken() != null && this.__isset.authToken)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032882902));
          sb.Append(this.AuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Single flag for the token field.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool authToken;
      }
    }
    /// <summary>
    /// Reply of authenticate, with the same three slots and IDs as the other AuthenticationResult
    /// replies.
    /// </summary>
    [Serializable]
    public sealed class authenticate_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags consulted by Write in slot order.
      /// </summary>
      public AuthenticationService.authenticate_result.Isset __isset;

      public authenticate_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Setting success gives it priority over the exception slots when the reply is written.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Decodes slots 0, 1 and 2 when they arrive as structs, and skips everything else.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  // A user exception under ID 1 is read into a new object through the
                  // setter-then-read pattern.
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes at most one slot, picked by flags in the order success, user exception, system
      /// exception.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954622));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          // A flagged success with a null value writes nothing, and the exception branches are not
          // tried.
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Shows every set, non-null slot, which can be more than Write would send.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032954520));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of changePasswordStruct: the auth token (ID 1, String), the old password (ID 2,
    /// Struct) and the new password (ID 3, Struct). Each PasswordValue serializes itself through
    /// its own Read and Write.
    /// </summary>
    [Serializable]
    public sealed class changePasswordStruct_args : TBase, TAbstractBase
    {
      private string _authToken;
      private PasswordValue _oldPassword;
      private PasswordValue _newPassword;
      /// <summary>
      /// Three flags, one per argument field.
      /// </summary>
      public AuthenticationService.changePasswordStruct_args.Isset __isset;

      public changePasswordStruct_args()
      {
      }

      public string AuthToken()
      {
        return this._authToken;
      }

      public void AuthToken(string value)
      {
        this.__isset.authToken = true;
        this._authToken = value;
      }
      public PasswordValue OldPassword()
      {
        return this._oldPassword;
      }

      /// <summary>
      /// Stores the old password object by reference and raises its flag.
      /// </summary>
      public void OldPassword(PasswordValue value)
      {
        this.__isset.oldPassword = true;
        this._oldPassword = value;
      }
      public PasswordValue NewPassword()
      {
        return this._newPassword;
      }

      /// <summary>
      /// Stores the new password object by reference and raises its flag; both passwords may refer
      /// to the same object.
      /// </summary>
      public void NewPassword(PasswordValue value)
      {
        this.__isset.newPassword = true;
        this._newPassword = value;
      }

      /// <summary>
      /// Reads the token and both password structs by ID until Stop. Old and new password are told
      /// apart only by ID 2 versus ID 3, since both carry the same struct type.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.AuthToken(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  // A new PasswordValue is created for the old password and filled from the nested
                  // struct.
                  this.OldPassword(new PasswordValue());
                  this.OldPassword().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 3:
                if (field.Type == TType.Struct)
                {
                  // The new password gets its own fresh object, so the two fields never share
                  // state after Read.
                  this.NewPassword(new PasswordValue());
                  this.NewPassword().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                // IDs above 3, or any ID without a case, are skipped by type.
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the fields in ID order, each one independently. With only the token and the new
      /// password set, the output is field 1, field 3, Stop, and field 2 is simply absent.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032954547));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.AuthToken() != null && this.__isset.authToken)
          {
            field.Name = StringTable.Get(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.AuthToken());
            oprot.WriteFieldEnd();
          }
          // The old password field needs both its flag and a non-null object to be written.
          if (this.OldPassword() != null && this.__isset.oldPassword)
          {
            field.Name = StringTable.Get(1032957267);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.OldPassword().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (this.NewPassword() != null && this.__isset.newPassword)
          {
            field.Name = StringTable.Get(1032957253);
            field.Type = TType.Struct;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            this.NewPassword().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // Stop ends the struct after however many of the three fields were written.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form: prefix, token, old password and new password, each with its label and each
      /// present only when set and non-null.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957303));
        bool first = true;
        if (this.AuthToken() != null && this.__isset.authToken)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032882902));
          sb.Append(this.AuthToken());
        }
        if (this.OldPassword() != null && this.__isset.oldPassword)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032957208));
          sb.Append(this.OldPassword() == null ? StringTable.Get(1032882938) : this.OldPassword().ToString());
        }
        if (this.NewPassword() != null && this.__isset.newPassword)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032957196));
          sb.Append(this.NewPassword() == null ? StringTable.Get(1032882938) : this.NewPassword().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for the token, the old password and the new password.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool authToken;
        public bool oldPassword;
        public bool newPassword;
      }
    }
    /// <summary>
    /// Reply of changePasswordStruct: AuthenticationResult at ID 0 and exception slots at IDs 1 and
    /// 2, at most one of them written.
    /// </summary>
    [Serializable]
    public sealed class changePasswordStruct_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags deciding which reply slot Write sends.
      /// </summary>
      public AuthenticationService.changePasswordStruct_result.Isset __isset;

      public changePasswordStruct_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Raising the success flag makes Write send field 0 and nothing else.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Decodes whichever of the three struct slots are present, skipping others.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  // The user exception is created and flagged before its own Read fills it.
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits the first flagged slot only; a reply with no flags set holds just the Stop marker.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957216));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            // System exception under ID 2, matching case 2 in Read.
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every set, non-null slot with its label, using the separator only between entries.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957378));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of changePassword with all three values as strings: token at ID 1, old password at
    /// ID 2, new password at ID 3. The Struct variant reuses IDs 2 and 3 with struct types, so each
    /// variant skips the other's password fields.
    /// </summary>
    [Serializable]
    public sealed class changePassword_args : TBase, TAbstractBase
    {
      private string _authToken;
      private string _oldPassword;
      private string _newPassword;
      /// <summary>
      /// Flags for the three string arguments.
      /// </summary>
      public AuthenticationService.changePassword_args.Isset __isset;

      public changePassword_args()
      {
      }

      public string AuthToken()
      {
        return this._authToken;
      }

      public void AuthToken(string value)
      {
        this.__isset.authToken = true;
        this._authToken = value;
      }

      public string OldPassword()
      {
        return this._oldPassword;
      }

      /// <summary>
      /// Raises the old-password flag even for null; Write then leaves the field out.
      /// </summary>
      public void OldPassword(string value)
      {
        this.__isset.oldPassword = true;
        this._oldPassword = value;
      }

      public string NewPassword()
      {
        return this._newPassword;
      }

      public void NewPassword(string value)
      {
        this.__isset.newPassword = true;
        this._newPassword = value;
      }

      /// <summary>
      /// Accepts all three fields only as String. An ID 3 field of type Struct is skipped, so
      /// NewPassword stays unset in that case.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.AuthToken(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                // Field 2 follows the same type-check-then-set pattern as field 1.
                if (field.Type == TType.String)
                  this.OldPassword(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 3:
                // Field 3 likewise sets NewPassword only when typed String.
                if (field.Type == TType.String)
                  this.NewPassword(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the three string fields in ID order, each when flagged and non-null, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957413));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.AuthToken() != null && this.__isset.authToken)
          {
            field.Name = StringTable.Get(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.AuthToken());
            oprot.WriteFieldEnd();
          }
          if (this.OldPassword() != null && this.__isset.oldPassword)
          {
            field.Name = StringTable.Get(1032957267);
            field.Type = TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.OldPassword());
            oprot.WriteFieldEnd();
          }
          // An empty new password is non-null and goes out as a zero-length string.
          if (this.NewPassword() != null && this.__isset.newPassword)
          {
            field.Name = StringTable.Get(1032957253);
            field.Type = TType.String;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.NewPassword());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form lists the token, old password and new password values with their labels,
      /// skipping unset or null ones.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957343));
        bool first = true;
        if (this.AuthToken() != null && this.__isset.authToken)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032882902));
          sb.Append(this.AuthToken());
        }
        if (this.OldPassword() != null && this.__isset.oldPassword)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032957208));
          sb.Append(this.OldPassword());
        }
        if (this.NewPassword() != null && this.__isset.newPassword)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032957196));
          sb.Append(this.NewPassword());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for the three string arguments.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool authToken;
        public bool oldPassword;
        public bool newPassword;
      }
    }
    /// <summary>
    /// Reply of changePassword: AuthenticationResult at ID 0 and user and system exceptions at IDs
    /// 1 and 2.
    /// </summary>
    [Serializable]
    public sealed class changePassword_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags that select the single slot Write sends.
      /// </summary>
      public AuthenticationService.changePassword_result.Isset __isset;

      public changePassword_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Setting success overrides both exception slots when the reply is written.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Reads the struct slots 0 to 2, skipping wrong types and unknown IDs.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  // A user exception arriving under ID 1 is decoded into a new object.
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Sends one slot chosen in the order success, user exception, system exception; a flagged
      /// but null slot ends the choice with nothing written.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957370));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Appends all set, non-null slots, so its text can list more than one slot where Write sends
      /// one.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957014));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Empty argument struct: the call takes no parameters, yet a struct holding only a Stop marker
    /// is still exchanged.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_args : TBase, TAbstractBase
    {
      public getInterfaceVersion_args()
      {
      }

      /// <summary>
      /// Every field is skipped, so arguments sent by a peer with a wider schema are consumed and
      /// dropped and the stream stays aligned.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the struct header, then Stop immediately, with no fields.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032885622));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form is just the table prefix followed by ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032885525));
        sb.Append(')');
        return sb.ToString();
      }
    }
    /// <summary>
    /// Reply of getInterfaceVersion, holding only a string under ID 0; this struct has no declared
    /// exception slot.
    /// </summary>
    [Serializable]
    public sealed class getInterfaceVersion_result : TBase, TAbstractBase
    {
      private string _success;
      /// <summary>
      /// Single flag for the success string.
      /// </summary>
      public AuthenticationService.getInterfaceVersion_result.Isset __isset;

      public getInterfaceVersion_result()
      {
      }

      public string Success()
      {
        return this._success;
      }

      /// <summary>
      /// Raises the flag even for null; Write leaves out a null string.
      /// </summary>
      public void Success(string value)
      {
        this.__isset.success = true;
        this._success = value;
      }

      /// <summary>
      /// Accepts ID 0 only as String; any other ID or type is skipped, leaving Success unset.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            if (field.ID == 0)
            {
              if (field.Type == TType.String)
                this.Success(iprot.ReadString());
              else
                TProtocolUtil.Skip(iprot, field.Type);
            }
            else
              TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 only when it is flagged and non-null; otherwise the reply is just the Stop
      /// marker.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032885557));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success && this.Success() != null)
          {
            field.Name = StringTable.Get(1032882874);
            field.Type = TType.String;
            field.ID = 0;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Success());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form shows the success label and string when present, then ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032885718));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Single flag for the success string.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
      }
    }
    /// <summary>
    /// Empty argument struct of getPasswordPolicy; as with the interface-version call, only a Stop
    /// marker is exchanged.
    /// </summary>
    [Serializable]
    public sealed class getPasswordPolicy_args : TBase, TAbstractBase
    {
      public getPasswordPolicy_args()
      {
      }

      /// <summary>
      /// Skips any field that appears and returns at Stop; nothing is stored.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes an empty struct: header, Stop, end.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957043));
          oprot.WriteStructBegin(struc);
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form is the prefix followed by ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032956944));
        sb.Append(')');
        return sb.ToString();
      }
    }
    /// <summary>
    /// Reply of getPasswordPolicy: a PasswordPolicy struct at ID 0 and a system exception at ID 1,
    /// not ID 2 as in the AuthenticationResult replies, and no user exception slot.
    /// </summary>
    [Serializable]
    public sealed class getPasswordPolicy_result : TBase, TAbstractBase
    {
      private PasswordPolicy _success;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Two flags, for success and the system exception.
      /// </summary>
      public AuthenticationService.getPasswordPolicy_result.Isset __isset;

      public getPasswordPolicy_result()
      {
      }

      public PasswordPolicy Success()
      {
        return this._success;
      }

      /// <summary>
      /// Raising the success flag gives field 0 priority over the system exception in Write.
      /// </summary>
      public void Success(PasswordPolicy value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Reads the PasswordPolicy at ID 0 and the system exception at ID 1 when both are typed
      /// Struct. A system exception sent under ID 2 is skipped here as unknown.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  // The policy object is created, flagged and then filled by its own Read.
                  this.Success(new PasswordPolicy());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the success field when it is flagged, otherwise the system exception when it is
      /// flagged and non-null; with success flagged but null, nothing is written.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032956942));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            // ID 1 here matches case 1 in Read; this reply type numbers its exception slot
            // differently from the others.
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists the policy and the system exception when set and non-null, with the shared labels.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032956973));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for the two reply slots.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of loginStructAndAuthorize: username (ID 1, String), password (ID 2, PasswordValue
    /// struct) and a set of required capability strings (ID 3, Set). It combines the loginStruct
    /// fields with the capability set of authenticateAndAuthorize, which uses ID 2 for its set;
    /// here the set sits at ID 3.
    /// </summary>
    [Serializable]
    public sealed class loginStructAndAuthorize_args : TBase, TAbstractBase
    {
      private string _username;
      private PasswordValue _password;
      private THashSet<string> _required_capabilities;
      /// <summary>
      /// Three flags, one per argument field.
      /// </summary>
      public AuthenticationService.loginStructAndAuthorize_args.Isset __isset;

      public loginStructAndAuthorize_args()
      {
      }

      public string Username()
      {
        return this._username;
      }

      public void Username(string value)
      {
        this.__isset.username = true;
        this._username = value;
      }
      public PasswordValue Password()
      {
        return this._password;
      }

      /// <summary>
      /// Keeps the password object reference and raises its flag.
      /// </summary>
      public void Password(PasswordValue value)
      {
        this.__isset.password = true;
        this._password = value;
      }
      public THashSet<string> RequiredCapabilities()
      {
        return this._required_capabilities;
      }

      /// <summary>
      /// Keeps the caller's set by reference; changes made to it before Write are sent.
      /// </summary>
      public void RequiredCapabilities(THashSet<string> value)
      {
        this.__isset.required_capabilities = true;
        this._required_capabilities = value;
      }

      /// <summary>
      /// Reads the three fields by ID until Stop, decoding the password through its own Read and
      /// the capabilities element by element into a new hash set.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.Username(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  // A fresh PasswordValue for each occurrence of field 2, filled from the nested
                  // struct.
                  this.Password(new PasswordValue());
                  this.Password().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 3:
                if (field.Type == TType.Set)
                {
                  // The set is replaced before elements are added, so a repeated field 3 keeps
                  // only its last contents; duplicate strings in one set collapse into a single
                  // element.
                  this.RequiredCapabilities(new THashSet<string>());
                  TSet set = iprot.ReadSetBegin();
                  // Loops exactly over the element count from the set header; a count of 0 leaves
                  // an empty, flagged set.
                  for (int i = 0; i < set.Count; ++i)
                  {
                    string elem = iprot.ReadString();
                    this.RequiredCapabilities().Add(elem);
                  }
                  iprot.ReadSetEnd();
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                // Unknown IDs are skipped by type.
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes username, password struct and capability set in ID order, each when flagged and
      /// non-null, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TField field;
          TStruct struc = new TStruct(StringTable.Get(1032957133));
          oprot.WriteStructBegin(struc);
          field = new TField();
          if (this.Username() != null && this.__isset.username)
          {
            field.Name = StringTable.Get(1032955359);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Username());
            oprot.WriteFieldEnd();
          }
          if (this.Password() != null && this.__isset.password)
          {
            field.Name = StringTable.Get(1032970808);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.Password().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (this.RequiredCapabilities() != null && this.__isset.required_capabilities)
          {
            field.Name = StringTable.Get(1032953967);
            field.Type = TType.Set;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            // The header count is taken from the set just before the elements are written; it must
            // match the number of strings the loop emits.
            oprot.WriteSetBegin(new TSet(Thrift.Protocol.TType.String, this.RequiredCapabilities().Count));
            foreach (string elem in this.RequiredCapabilities())
              oprot.WriteString(elem);
            oprot.WriteSetEnd();
            oprot.WriteFieldEnd();
          }
          // Stop closes the struct after the present fields.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form: prefix, username, password text and set text with their labels, skipping unset
      /// or null fields, then ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957072));
        bool first = true;
        if (this.Username() != null && this.__isset.username)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954945));
          sb.Append(this.Username());
        }
        if (this.Password() != null && this.__isset.password)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032970980));
          sb.Append(this.Password() == null ? StringTable.Get(1032882938) : this.Password().ToString());
        }
        if (this.RequiredCapabilities() != null && this.__isset.required_capabilities)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954064));
          sb.Append(this.RequiredCapabilities());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for username, password and the capability set.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool username;
        public bool password;
        public bool required_capabilities;
      }
    }
    /// <summary>
    /// Reply of loginStructAndAuthorize with the usual three slots: AuthenticationResult at ID 0
    /// and user and system exceptions at IDs 1 and 2.
    /// </summary>
    [Serializable]
    public sealed class loginStructAndAuthorize_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags that Write checks in slot order.
      /// </summary>
      public AuthenticationService.loginStructAndAuthorize_result.Isset __isset;

      public loginStructAndAuthorize_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// The success setter's flag makes Write ignore both exception slots.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Decodes struct slots 0, 1 and 2, creating and flagging each before reading it, and skips
      /// everything else.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Sends the first flagged slot only, in the order success, user exception, system exception.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957108));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          // A success flag with a null value stops the selection, and the reply carries only Stop.
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists all set, non-null slots with labels and separators.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957785));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of loginStruct: username as a String at ID 1 and password as a PasswordValue
    /// struct at ID 2.
    /// </summary>
    [Serializable]
    public sealed class loginStruct_args : TBase, TAbstractBase
    {
      private string _username;
      private PasswordValue _password;
      /// <summary>
      /// Flags for the two argument fields.
      /// </summary>
      public AuthenticationService.loginStruct_args.Isset __isset;

      public loginStruct_args()
      {
      }

      public string Username()
      {
        return this._username;
      }

      public void Username(string value)
      {
        this.__isset.username = true;
        this._username = value;
      }
      public PasswordValue Password()
      {
        return this._password;
      }

      /// <summary>
      /// Stores the password object by reference and raises its flag.
      /// </summary>
      public void Password(PasswordValue value)
      {
        this.__isset.password = true;
        this._password = value;
      }

      /// <summary>
      /// Reads username and password struct until Stop; a String-typed field 2 is skipped, since
      /// only the struct form is accepted.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.Username(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  // The password is decoded into a new object created for this field.
                  this.Password(new PasswordValue());
                  this.Password().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes username at ID 1 and password struct at ID 2, each when flagged and non-null, then
      /// Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957823));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.Username() != null && this.__isset.username)
          {
            field.Name = StringTable.Get(1032955359);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Username());
            oprot.WriteFieldEnd();
          }
          if (this.Password() != null && this.__isset.password)
          {
            field.Name = StringTable.Get(1032970808);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.Password().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form: prefix, username and password text with labels, then ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957718));
        bool first = true;
        if (this.Username() != null && this.__isset.username)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954945));
          sb.Append(this.Username());
        }
        if (this.Password() != null && this.__isset.password)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032970980));
          sb.Append(this.Password() == null ? StringTable.Get(1032882938) : this.Password().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for username and password.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool username;
        public bool password;
      }
    }
    /// <summary>
    /// Reply of loginStruct: success result at ID 0 and exceptions at IDs 1 and 2, one slot at most
    /// on the wire.
    /// </summary>
    [Serializable]
    public sealed class loginStruct_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags that select the slot Write sends.
      /// </summary>
      public AuthenticationService.loginStruct_result.Isset __isset;

      public loginStruct_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Setting success gives field 0 priority in Write.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Reads the three struct-typed reply slots, skipping anything else.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes one slot chosen by flag order; with only systemException flagged and non-null, the
      /// output is field 2, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957710));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Shows every set, non-null slot, labelled and separated.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957735));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of login, with username and password as plain strings at IDs 1 and 2, the same
    /// layout as authenticateUsernamePassword_args.
    /// </summary>
    [Serializable]
    public sealed class login_args : TBase, TAbstractBase
    {
      private string _username;
      private string _password;
      /// <summary>
      /// Flags for the two string arguments.
      /// </summary>
      public AuthenticationService.login_args.Isset __isset;

      public login_args()
      {
      }

      public string Username()
      {
        return this._username;
      }

      public void Username(string value)
      {
        this.__isset.username = true;
        this._username = value;
      }

      public string Password()
      {
        return this._password;
      }

      /// <summary>
      /// Raises the password flag even for null; Write leaves a null password out.
      /// </summary>
      public void Password(string value)
      {
        this.__isset.password = true;
        this._password = value;
      }

      /// <summary>
      /// Accepts both fields only as String and skips other types and IDs.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 1:
                if (field.Type == TType.String)
                  this.Username(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.String)
                  this.Password(iprot.ReadString());
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes username then password, each when flagged and non-null, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957889));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.Username() != null && this.__isset.username)
          {
            field.Name = StringTable.Get(1032955359);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Username());
            oprot.WriteFieldEnd();
          }
          if (this.Password() != null && this.__isset.password)
          {
            field.Name = StringTable.Get(1032970808);
            field.Type = TType.String;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.Password());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form lists username and password values with their labels, then ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957938));
        bool first = true;
        if (this.Username() != null && this.__isset.username)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954945));
          sb.Append(this.Username());
        }
        if (this.Password() != null && this.__isset.password)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032970980));
          sb.Append(this.Password());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Flags for username and password.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool username;
        public bool password;
      }
    }
    /// <summary>
    /// Reply of login: AuthenticationResult at ID 0, user exception at ID 1, system exception at ID
    /// 2.
    /// </summary>
    [Serializable]
    public sealed class login_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags consulted in slot order by Write.
      /// </summary>
      public AuthenticationService.login_result.Isset __isset;

      public login_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// Raising the success flag overrides both exception slots in Write.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Reads the three struct slots; each object is created, flagged and then filled.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits at most one slot; the first flagged slot decides, even when its value is null.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957924));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every set, non-null slot with labels and separators.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957847));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }
    /// <summary>
    /// Arguments of logout: only the auth token string at ID 1, laid out like authenticate_args.
    /// </summary>
    [Serializable]
    public sealed class logout_args : TBase, TAbstractBase
    {
      private string _authToken;
      /// <summary>
      /// Single flag for the token.
      /// </summary>
      public AuthenticationService.logout_args.Isset __isset;

      public logout_args()
      {
      }

      public string AuthToken()
      {
        return this._authToken;
      }

      /// <summary>
      /// Raises the token flag even for null; Write skips a null token.
      /// </summary>
      public void AuthToken(string value)
      {
        this.__isset.authToken = true;
        this._authToken = value;
      }

      /// <summary>
      /// Keeps a String-typed field 1 as the token and skips every other field.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            if (field.ID == 1)
            {
              if (field.Type == TType.String)
                this.AuthToken(iprot.ReadString());
              else
                TProtocolUtil.Skip(iprot, field.Type);
            }
            else
              TProtocolUtil.Skip(iprot, field.Type);
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the token when it is flagged and non-null, then Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957835));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.AuthToken() != null && this.__isset.authToken)
          {
            field.Name = StringTable.Get(1032882790);
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(this.AuthToken());
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Text form shows the token label and value when present, then ')'.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957885));
        bool first = true;
        if (this.AuthToken() != null && this.__isset.authToken)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032882902));
          sb.Append(this.AuthToken());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// Single flag for the token.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool authToken;
      }
    }
    /// <summary>
    /// Reply of logout, which also returns an AuthenticationResult at ID 0 beside the two exception
    /// slots.
    /// </summary>
    [Serializable]
    public sealed class logout_result : TBase, TAbstractBase
    {
      private AuthenticationResult _success;
      private Siemens.BT.commonerror.UserException _userException;
      private Siemens.BT.commonerror.SystemException _systemException;
      /// <summary>
      /// Flags deciding which slot Write sends.
      /// </summary>
      public AuthenticationService.logout_result.Isset __isset;

      public logout_result()
      {
      }

      public AuthenticationResult Success()
      {
        return this._success;
      }

      /// <summary>
      /// The success flag gives field 0 priority over both exceptions.
      /// </summary>
      public void Success(AuthenticationResult value)
      {
        this.__isset.success = true;
        this._success = value;
      }
      public Siemens.BT.commonerror.UserException UserException()
      {
        return this._userException;
      }

      public void UserException(Siemens.BT.commonerror.UserException value)
      {
        this.__isset.userException = true;
        this._userException = value;
      }
      public Siemens.BT.commonerror.SystemException SystemException()
      {
        return this._systemException;
      }

      public void SystemException(Siemens.BT.commonerror.SystemException value)
      {
        this.__isset.systemException = true;
        this._systemException = value;
      }

      /// <summary>
      /// Decodes slots 0 to 2 when typed Struct, and skips others.
      /// </summary>
      public void Read(Thrift.Protocol.TProtocol iprot)
      {
        iprot.IncrementRecursionDepth();
        try
        {
          iprot.ReadStructBegin();
          while (true)
          {
            TField field = iprot.ReadFieldBegin();
            if (field.Type == TType.Stop)
              break;
            switch (field.ID)
            {
              case 0:
                if (field.Type == TType.Struct)
                {
                  this.Success(new AuthenticationResult());
                  this.Success().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 1:
                if (field.Type == TType.Struct)
                {
                  this.UserException(new Siemens.BT.commonerror.UserException());
                  this.UserException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              case 2:
                if (field.Type == TType.Struct)
                {
                  this.SystemException(new Siemens.BT.commonerror.SystemException());
                  this.SystemException().Read(iprot);
                }
                else
                  TProtocolUtil.Skip(iprot, field.Type);
                break;
              default:
                TProtocolUtil.Skip(iprot, field.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          iprot.ReadStructEnd();
        }
        finally
        {
          iprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes the first flagged slot in the order success, user exception, system exception; if
      /// that slot is null, the reply holds only Stop.
      /// </summary>
      public void Write(Thrift.Protocol.TProtocol oprot)
      {
        oprot.IncrementRecursionDepth();
        try
        {
          TStruct struc = new TStruct(StringTable.Get(1032957520));
          oprot.WriteStructBegin(struc);
          TField field;
          field = new TField();
          if (this.__isset.success)
          {
            if (this.Success() != null)
            {
              field.Name = StringTable.Get(1032882874);
              field.Type = TType.Struct;
              field.ID = 0;
              oprot.WriteFieldBegin(field);
              this.Success().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.userException)
          {
            if (this.UserException() != null)
            {
              field.Name = StringTable.Get(1032847702);
              field.Type = TType.Struct;
              field.ID = 1;
              oprot.WriteFieldBegin(field);
              this.UserException().Write(oprot);
              oprot.WriteFieldEnd();
            }
          }
          else if (this.__isset.systemException && this.SystemException() != null)
          {
            field.Name = StringTable.Get(1032849139);
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            this.SystemException().Write(oprot);
            oprot.WriteFieldEnd();
          }
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists every set, non-null slot, which can be more than the single slot Write sends.
      /// </summary>
      public override string ToString()
      {
        StringBuilder sb = new StringBuilder(StringTable.Get(1032957508));
        bool first = true;
        if (this.Success() != null && this.__isset.success)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032885574));
          sb.Append(this.Success() == null ? StringTable.Get(1032882938) : this.Success().ToString());
        }
        if (this.UserException() != null && this.__isset.userException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954043));
          sb.Append(this.UserException() == null ? StringTable.Get(1032882938) : this.UserException().ToString());
        }
        if (this.SystemException() != null && this.__isset.systemException)
        {
          if (!first)
            sb.Append(StringTable.Get(1032881985));
          first = false;
          sb.Append(StringTable.Get(1032954705));
          sb.Append(this.SystemException() == null ? StringTable.Get(1032882938) : this.SystemException().ToString());
        }
        sb.Append(')');
        return sb.ToString();
      }

      /// <summary>
      /// One flag per reply slot.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool success;
        public bool userException;
        public bool systemException;
      }
    }

    /// <summary>
    /// Operations the processor dispatches to, one for each processMap entry. Every method except
    /// GetInterfaceVersion and GetPasswordPolicy returns an AuthenticationResult; the Struct
    /// variants take the password as a PasswordValue, and the Authorize variants add a set of
    /// required capability strings.
    /// </summary>
    public interface IAuthenticationService
    {
      /// <summary>
      /// Carried by authenticate_args with the token at ID 1; the reply struct authenticate_result
      /// also has user and system exception slots.
      /// </summary>
      AuthenticationResult Authenticate(string authToken);
      /// <summary>
      /// Token plus capability set, matching IDs 1 and 2 of authenticateAndAuthorize_args.
      /// </summary>
      AuthenticationResult AuthenticateAndAuthorize(string authToken, THashSet<string> requiredCapabilities);
      /// <summary>
      /// Plain-string credentials, as in login_args.
      /// </summary>
      AuthenticationResult Login(string username, string password);
      /// <summary>
      /// Password as a PasswordValue, as in loginStruct_args.
      /// </summary>
      AuthenticationResult LoginStruct(string username, PasswordValue password);
      /// <summary>
      /// Plain-string credentials in the same layout as Login, carried by
      /// authenticateUsernamePassword_args.
      /// </summary>
      AuthenticationResult AuthenticateUsernamePassword(string username, string password);
      /// <summary>
      /// Struct-password counterpart of AuthenticateUsernamePassword.
      /// </summary>
      AuthenticationResult AuthenticateUsernamePasswordStruct(string username, PasswordValue password);
      /// <summary>
      /// Three arguments: username, PasswordValue and capability set, at IDs 1, 2 and 3 of
      /// loginStructAndAuthorize_args.
      /// </summary>
      AuthenticationResult LoginStructAndAuthorize(string username, PasswordValue password, THashSet<string> requiredCapabilities);
      /// <summary>
      /// Takes only the token, yet still returns an AuthenticationResult like the other calls.
      /// </summary>
      AuthenticationResult Logout(string authToken);
      /// <summary>
      /// Token plus old and new password strings, at IDs 1 to 3 of changePassword_args.
      /// </summary>
      AuthenticationResult ChangePassword(string authToken, string oldPassword, string newPassword);
      /// <summary>
      /// Same call shape with both passwords as PasswordValue structs.
      /// </summary>
      AuthenticationResult ChangePasswordStruct(string authToken, PasswordValue oldPassword, PasswordValue newPassword);
      /// <summary>
      /// Returns a string; its reply struct has no exception slot.
      /// </summary>
      string GetInterfaceVersion();
      /// <summary>
      /// Takes no arguments; its reply struct declares only a system exception slot, at ID 1.
      /// </summary>
      PasswordPolicy GetPasswordPolicy();
    }
  }
}
