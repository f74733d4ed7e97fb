/*
 * Carries the outcome of a login attempt (token, validity flag, detailed state, user record and a
 * set of capability strings) and serializes it with a Thrift protocol. Presence flags in __isset
 * decide what Write and ToString emit. The constructor pre-flags token, valid and state, so a
 * default result writes an empty token, false and INVALID. The user field nests a User struct that
 * is read and written through User's own Read and Write. ToString masks the token as "***".
 */
#pragma warning disable

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using Siemens.BT.Type;

namespace Siemens.BT.authentication
{
  [Serializable]
  internal sealed class AuthenticationResult : TBase
  {
    /** token unique for a successful login. Will be empty  if login fails. */
    private string _authenticationToken;

    /** valid is true if login is possible */
    private bool _valid;

    /** The state is more detailed than valid */
    private AuthenticationState _state;

    /** user is valid if login is valid */
    private User _user;

    /** read or/and write capabilities (see BAS type TransferCapability) */
    private THashSet<string> _capabilities;

    /// <summary>
    /// Only token, valid and state start flagged; user and capabilities stay out of the output
    /// until they are set or read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool authenticationToken;
      public bool valid;
      public bool state;
      public bool user;
      public bool capabilities;
    }

    public AuthenticationResult() {
      this._authenticationToken = string.Empty;
      this.__isset.authenticationToken = true;
      this._valid = false;
      this.__isset.valid = true;
      this._state = AuthenticationState.INVALID;
      this.__isset.state = true;
    }

    /** token unique for a successful login. Will be empty  if login fails. */
    public string GetAuthenticationToken()
    {
      return this._authenticationToken;
    }

    /** token unique for a successful login. Will be empty  if login fails. */
    public void SetAuthenticationToken(string value)
    {
      this.__isset.authenticationToken = true;
      this._authenticationToken = value;
    }

    /** valid is true if login is possible */
    public bool GetValid()
    {
      return this._valid;
    }

    /** valid is true if login is possible */
    public void SetValid(bool value)
    {
      this.__isset.valid = true;
      this._valid = value;
    }

    /** The state is more detailed than valid */
    public AuthenticationState GetState()
    {
      return this._state;
    }

    /** The state is more detailed than valid */
    public void SetState(AuthenticationState value)
    {
      this.__isset.state = true;
      this._state = value;
    }

    /** user is valid if login is valid */
    public User GetUser()
    {
      return this._user;
    }

    /** user is valid if login is valid */
    public void SetUser(User value)
    {
      this.__isset.user = true;
      this._user = value;
    }

    /** read or/and write capabilities (see BAS type TransferCapability) */
    public THashSet<string> GetCapabilities()
    {
      return this._capabilities;
    }

    /** read or/and write capabilities (see BAS type TransferCapability) */
    public void SetCapabilities(THashSet<string> value)
    {
      this.__isset.capabilities = true;
      this._capabilities = value;
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised here and raised again inside User.Read for the nested struct. finally
      // lowers it even when reading throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                this.SetAuthenticationToken(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Bool) {
                this.SetValid(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              // The I32 is cast directly to AuthenticationState, so a number with no named member
              // is stored as that raw value, and ToString then prints the number.
              if (field.Type == TType.I32) {
                this.SetState((AuthenticationState)iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                // A fresh User is created and filled by its own Read, replacing any earlier User
                // rather than merging with it. Fields missing from the nested struct keep User's
                // constructor defaults, such as language "en".
                this.SetUser(new User());
                this.GetUser().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Set) {
                {
                  // A new set replaces any earlier one before filling, so a repeated ID 5 keeps
                  // only the last set's elements. Exactly set.Count strings are read; a header
                  // with count 2 reads two strings, then ReadSetEnd.
                  this.SetCapabilities(new THashSet<string>());
                  TSet set = iprot.ReadSetBegin();
                  for( int i = 0; i < set.Count; ++i)
                  {
                    string elem;
                    elem = iprot.ReadString();
                    this.GetCapabilities().Add(elem);
                  }
                  iprot.ReadSetEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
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

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("AuthenticationResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The default token is an empty string rather than null, so it passes this check and is
        // written.
        if (this.GetAuthenticationToken() != null && __isset.authenticationToken) {
          field.Name = "authenticationToken";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetAuthenticationToken());
          oprot.WriteFieldEnd();
        }
        if (__isset.valid) {
          field.Name = "valid";
          field.Type = TType.Bool;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.GetValid());
          oprot.WriteFieldEnd();
        }
        if (__isset.state) {
          field.Name = "state";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          // The enum is written as its underlying int, the reverse of Read's cast.
          oprot.WriteI32((int)this.GetState());
          oprot.WriteFieldEnd();
        }
        if (this.GetUser() != null && __isset.user) {
          field.Name = "user";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          // User.Write raises the recursion depth once more while the nested struct is written.
          this.GetUser().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetCapabilities() != null && __isset.capabilities) {
          field.Name = "capabilities";
          field.Type = TType.Set;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          {
            // The set header states the count before the elements, so the foreach must write
            // exactly that many strings. The set must not change between these two steps.
            oprot.WriteSetBegin(new TSet(TType.String, this.GetCapabilities().Count));
            foreach (string capability in this.GetCapabilities())
            {
              oprot.WriteString(capability);
            }
            oprot.WriteSetEnd();
          }
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the field list and terminates Read's loop on the receiving side.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder("AuthenticationResult(");
      // For a new AuthenticationResult() the output is "AuthenticationResult(AuthenticationToken:
      // ***, Valid: False, State: INVALID)".
      bool first = true;
      if (this.GetAuthenticationToken() != null && __isset.authenticationToken) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("AuthenticationToken: ");
        // Only the token's presence is printed and its value becomes "***". Because the default is
        // an empty string, this entry appears even for a result built by the constructor.
        sb.Append("***");
      }
      if (__isset.valid) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Valid: ");
        sb.Append(this.GetValid());
      }
      if (__isset.state) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("State: ");
        sb.Append(this.GetState());
      }
      if (this.GetUser() != null && __isset.user) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("User: ");
        sb.Append(this.GetUser()== null ? "<null>" : this.GetUser().ToString());
      }
      if (this.GetCapabilities() != null && __isset.capabilities) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Capabilities: ");
        sb.Append(this.GetCapabilities());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
