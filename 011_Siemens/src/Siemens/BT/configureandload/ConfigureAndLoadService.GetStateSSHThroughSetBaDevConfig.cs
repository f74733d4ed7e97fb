/*
 * Defines the request and reply messages for several ConfigureAndLoadService calls, each a Thrift
 * struct that can read itself from a TProtocol and write itself back to one. Each args class
 * carries a call's parameters, and each result class carries the call's return value at field ID
 * 0. Every setter records presence in the public __isset flags. Write and ToString consult those
 * flags, so unset fields are left out of both the wire form and the text form. Read fills an
 * instance field by field until the Stop marker, skipping unknown IDs and fields whose wire type
 * does not match, and brackets its work with IncrementRecursionDepth and DecrementRecursionDepth,
 * as Write does.
 */
using System;
using System.Text;
using System.IO;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.configureandload {
  /// <summary>
  /// ConfigureAndLoadService
  /// </summary>
  internal sealed partial class ConfigureAndLoadService {
    /// <summary>
    /// Reply for getStateSSH: a single bool at field ID 0. Because a bool defaults to false,
    /// GetSuccess alone cannot tell an unset reply from a false one; __isset.success is what tells
    /// them apart.
    /// </summary>
    [Serializable]
    public sealed class getStateSSH_result : TBase {
      private bool _success;

      /// <summary>
      /// Presence flags, one per field, raised by the setters and by Read. Being a public struct
      /// field, the flags can also be cleared directly by callers, which makes Write and ToString
      /// omit that field.
      /// </summary>
      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      /// <summary>
      /// A new instance has every flag false, so writing it at once produces an empty struct
      /// holding only the Stop marker.
      /// </summary>
      public getStateSSH_result() {
      }

      public bool GetSuccess() {
        return this._success;
      }

      /// <summary>
      /// Setting always marks the value present, even when e is false, so a false reply is still
      /// written.
      /// </summary>
      public void SetSuccess(bool e) {
        this.__isset.success = true;
        this._success = e;
      }

      /// <summary>
      /// Deserializes in place: fields absent from the stream keep their current values and flags,
      /// so reading into a reused instance can leave an earlier success behind.
      /// </summary>
      public void Read(TProtocol e) {
        // Counts nesting so the protocol can limit depth; the matching decrement sits in finally,
        // so a read that throws still restores the count.
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            // Stop marks the end of the struct and is the only way out of the loop.
            if (tfield.Type == TType.Stop) {
              break;
            }
            // Only ID 0 with wire type Bool is accepted. For example, ID 0 arriving as I32 is
            // skipped and success stays unset; any other ID is skipped whatever its type.
            if (tfield.ID == 0) {
              if (tfield.Type == TType.Bool) {
                this.SetSuccess(e.ReadBool());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              // TProtocolUtil.Skip consumes the whole value of the given type, nested structs and
              // containers included, so the stream stays aligned on the next field header.
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Emits only fields flagged as set, then the Stop marker.
      /// </summary>
      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("getStateSSH_result");
          e.WriteStructBegin(struct_);
          // One TField is reused for every field written; each block overwrites Name, Type and ID
          // before WriteFieldBegin.
          TField tfield = new TField();
          if (this.__isset.success) {
            tfield.Name = "success";
            tfield.Type = TType.Bool;
            tfield.ID = 0;
            e.WriteFieldBegin(tfield);
            e.WriteBool(this.GetSuccess());
            e.WriteFieldEnd();
          }
          // Read loops until it sees this marker; without it, a reader would take whatever follows
          // in the stream as more fields of this struct.
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Produces, for example, "getStateSSH_result(Success: True)" when set and
      /// "getStateSSH_result()" when not, since Append(bool) prints True or False.
      /// </summary>
      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("getStateSSH_result(");
        // hasElem starts true and turns false after the first field, so a separator goes only
        // before the second and later fields; with a single field it never fires.
        bool hasElem = true;
        if (this.__isset.success) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Request for getTimeZone, holding only the authentication token at field ID 1 as a string.
    /// </summary>
    [Serializable]
    public sealed class getTimeZone_args : TBase {
      private string _authenticationToken;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authenticationToken;
      }

      public getTimeZone_args() {
      }

      /// <summary>
      /// Returns null until a token is set; the flag, not the value, records whether one was given.
      /// </summary>
      public string GetAuthenticationToken() {
        return this._authenticationToken;
      }

      /// <summary>
      /// Marks the token present even for null. Write and ToString still skip a null token because
      /// they test the value as well.
      /// </summary>
      public void SetAuthenticationToken(string e) {
        this.__isset.authenticationToken = true;
        this._authenticationToken = e;
      }

      /// <summary>
      /// Same loop as the other readers, keyed on ID 1 with wire type String; a token sent under
      /// another type is skipped and the flag stays false.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 1) {
              if (tfield.Type == TType.String) {
                this.SetAuthenticationToken(e.ReadString());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("getTimeZone_args");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          // Needs both a non-null value and the flag. A token set to null is omitted entirely, so
          // the receiver sees no field 1.
          if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
            tfield.Name = "authenticationToken";
            tfield.Type = TType.String;
            tfield.ID = 1;
            e.WriteFieldBegin(tfield);
            e.WriteString(this.GetAuthenticationToken());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("getTimeZone_args(");
        bool hasElem = true;
        // Uses the same test as Write, so the text lists exactly the fields that would be sent.
        if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("AuthenticationToken: ");
          stringBuilder.Append(this.GetAuthenticationToken());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply for getTimeZone. Its value is a nested TimeSet struct at field ID 0, which reads and
    /// writes itself through the same protocol.
    /// </summary>
    [Serializable]
    public sealed class getTimeZone_result : TBase {
      private Siemens.BT.DICP.TimeSet _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public getTimeZone_result() {
      }

      /// <summary>
      /// Returns null when no reply value has been read or set.
      /// </summary>
      public Siemens.BT.DICP.TimeSet GetSuccess() {
        return this._success;
      }

      public void SetSuccess(Siemens.BT.DICP.TimeSet e) {
        this.__isset.success = true;
        this._success = e;
      }

      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            // A fresh TimeSet is stored and flagged before its own Read runs. If that nested Read
            // throws, success stays flagged and holds the partly filled object.
            if (tfield.ID == 0) {
              if (tfield.Type == TType.Struct) {
                this.SetSuccess(new Siemens.BT.DICP.TimeSet());
                // The nested struct reads its fields up to its own Stop marker, after which this
                // loop continues with the outer struct's next field header.
                this.GetSuccess().Read(e);
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("getTimeZone_result");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          // Tests the flag first and then null, so SetSuccess(null) leaves the flag true but
          // writes nothing for ID 0.
          if (this.__isset.success && this.GetSuccess() != null) {
            tfield.Name = "success";
            tfield.Type = TType.Struct;
            tfield.ID = 0;
            e.WriteFieldBegin(tfield);
            this.GetSuccess().Write(e);
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("getTimeZone_result(");
        bool hasElem = true;
        // The text for the value comes from the nested struct's own ToString.
        if (this.GetSuccess() != null && this.__isset.success) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess() == null ? "<null>" : this.GetSuccess().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Request for getUTCTime, with the same single-token layout as getTimeZone_args: field ID 1,
    /// wire type String.
    /// </summary>
    [Serializable]
    public sealed class getUTCTime_args : TBase {
      private string _authenticationToken;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authenticationToken;
      }

      public getUTCTime_args() {
      }

      public string GetAuthenticationToken() {
        return this._authenticationToken;
      }

      public void SetAuthenticationToken(string e) {
        this.__isset.authenticationToken = true;
        this._authenticationToken = e;
      }

      /// <summary>
      /// An ID other than 1 or a mismatched type is skipped, leaving the token and its flag as they
      /// were.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 1) {
              if (tfield.Type == TType.String) {
                this.SetAuthenticationToken(e.ReadString());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("getUTCTime_args");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          // A null or unflagged token leaves the struct with just the Stop marker.
          if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
            tfield.Name = "authenticationToken";
            tfield.Type = TType.String;
            tfield.ID = 1;
            e.WriteFieldBegin(tfield);
            e.WriteString(this.GetAuthenticationToken());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("getUTCTime_args(");
        bool hasElem = true;
        if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("AuthenticationToken: ");
          stringBuilder.Append(this.GetAuthenticationToken());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply for getUTCTime carrying a 64-bit integer at field ID 0; the code gives the number no
    /// unit.
    /// </summary>
    [Serializable]
    public sealed class getUTCTime_result : TBase {
      private long _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public getUTCTime_result() {
      }

      /// <summary>
      /// Returns 0 when never set, which looks the same as a real 0. Check __isset.success to tell
      /// them apart.
      /// </summary>
      public long GetSuccess() {
        return this._success;
      }

      public void SetSuccess(long e) {
        this.__isset.success = true;
        this._success = e;
      }

      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 0) {
              // Only I64 is accepted. An I32 value at ID 0 is skipped rather than widened, so
              // success stays unset.
              if (tfield.Type == TType.I64) {
                this.SetSuccess(e.ReadI64());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("getUTCTime_result");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          // A value of 0 is still written when flagged; only the flag decides.
          if (this.__isset.success) {
            tfield.Name = "success";
            tfield.Type = TType.I64;
            tfield.ID = 0;
            e.WriteFieldBegin(tfield);
            e.WriteI64(this.GetSuccess());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("getUTCTime_result(");
        bool hasElem = true;
        if (this.__isset.success) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Success: ");
          // Append(long) prints the plain decimal form, for example "getUTCTime_result(Success:
          // 42)".
          stringBuilder.Append(this.GetSuccess());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Request for isTerminalActive with two fields: the token at ID 1 and a TermType at ID 2,
    /// carried on the wire as a 32-bit integer.
    /// </summary>
    [Serializable]
    public sealed class isTerminalActive_args : TBase {
      private string _authenticationToken;
      /// <summary>
      /// Converted to and from a 32-bit integer by casts at the wire boundary.
      /// </summary>
      private TermType _term;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authenticationToken;
        public bool term;
      }

      public isTerminalActive_args() {
      }

      public string GetAuthenticationToken() {
        return this._authenticationToken;
      }

      public void SetAuthenticationToken(string e) {
        this.__isset.authenticationToken = true;
        this._authenticationToken = e;
      }

      /// <summary>
      /// Returns the type's default value when term has never been set; __isset.term tells that
      /// case apart.
      /// </summary>
      public TermType GetTerm() {
        return this._term;
      }

      public void SetTerm(TermType e) {
        this.__isset.term = true;
        this._term = e;
      }

      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            // Dispatches on field ID. Fields may arrive in any order, and a repeated ID overwrites
            // the earlier value.
            switch (tfield.ID) {
              case 1:
                if (tfield.Type == TType.String) {
                  this.SetAuthenticationToken(e.ReadString());
                } else {
                  TProtocolUtil.Skip(e, tfield.Type);
                }
                break;
              case 2:
                // The integer read here is cast to TermType, with no check on its value in this
                // method.
                if (tfield.Type == TType.I32) {
                  this.SetTerm((TermType) e.ReadI32());
                } else {
                  TProtocolUtil.Skip(e, tfield.Type);
                }
                break;
              default:
                TProtocolUtil.Skip(e, tfield.Type);
                break;
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("isTerminalActive_args");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
            tfield.Name = "authenticationToken";
            tfield.Type = TType.String;
            tfield.ID = 1;
            e.WriteFieldBegin(tfield);
            e.WriteString(this.GetAuthenticationToken());
            e.WriteFieldEnd();
          }
          // Unlike the token, term has no null test; only the flag decides whether ID 2 is
          // written.
          if (this.__isset.term) {
            tfield.Name = "term";
            tfield.Type = TType.I32;
            tfield.ID = 2;
            e.WriteFieldBegin(tfield);
            // Written as the integer the cast yields, the inverse of the cast in Read.
            e.WriteI32((int) this.GetTerm());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("isTerminalActive_args(");
        bool hasElem = true;
        if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("AuthenticationToken: ");
          stringBuilder.Append(this.GetAuthenticationToken());
        }
        // With only term set, hasElem is still true here, so no comma precedes it. With both set,
        // the output takes the form "isTerminalActive_args(AuthenticationToken: x, Term: y)".
        if (this.__isset.term) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Term: ");
          stringBuilder.Append(this.GetTerm());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply for isTerminalActive: a bool at field ID 0, handled like getStateSSH_result, so an
    /// unset reply and a false one differ only in __isset.success.
    /// </summary>
    [Serializable]
    public sealed class isTerminalActive_result : TBase {
      private bool _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public isTerminalActive_result() {
      }

      public bool GetSuccess() {
        return this._success;
      }

      public void SetSuccess(bool e) {
        this.__isset.success = true;
        this._success = e;
      }

      /// <summary>
      /// Accepts ID 0 only as Bool; anything else is skipped and leaves the value untouched.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 0) {
              if (tfield.Type == TType.Bool) {
                this.SetSuccess(e.ReadBool());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Writes field 0 whenever flagged, including when the value is false.
      /// </summary>
      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("isTerminalActive_result");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          if (this.__isset.success) {
            tfield.Name = "success";
            tfield.Type = TType.Bool;
            tfield.ID = 0;
            e.WriteFieldBegin(tfield);
            e.WriteBool(this.GetSuccess());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("isTerminalActive_result(");
        bool hasElem = true;
        if (this.__isset.success) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Request for processPackAndGo, with the token at ID 1 and a path string at ID 2. Both are
    /// strings, so each is also dropped on write when null.
    /// </summary>
    [Serializable]
    public sealed class processPackAndGo_args : TBase {
      private string _authenticationToken;
      private string _path;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authenticationToken;
        public bool path;
      }

      public processPackAndGo_args() {
      }

      public string GetAuthenticationToken() {
        return this._authenticationToken;
      }

      public void SetAuthenticationToken(string e) {
        this.__isset.authenticationToken = true;
        this._authenticationToken = e;
      }

      /// <summary>
      /// Returns null until a path is set or read.
      /// </summary>
      public string GetPath() {
        return this._path;
      }

      public void SetPath(string e) {
        this.__isset.path = true;
        this._path = e;
      }

      /// <summary>
      /// Each case checks the wire type on its own, so a bad type on the path does not affect
      /// reading the token.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            switch (tfield.ID) {
              case 1:
                if (tfield.Type == TType.String) {
                  this.SetAuthenticationToken(e.ReadString());
                } else {
                  TProtocolUtil.Skip(e, tfield.Type);
                }
                break;
              case 2:
                // A path sent under a non-String wire type is skipped, leaving __isset.path false.
                if (tfield.Type == TType.String) {
                  this.SetPath(e.ReadString());
                } else {
                  TProtocolUtil.Skip(e, tfield.Type);
                }
                break;
              default:
                TProtocolUtil.Skip(e, tfield.Type);
                break;
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("processPackAndGo_args");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
            tfield.Name = "authenticationToken";
            tfield.Type = TType.String;
            tfield.ID = 1;
            e.WriteFieldBegin(tfield);
            e.WriteString(this.GetAuthenticationToken());
            e.WriteFieldEnd();
          }
          // Each string is written on its own test. For example, with only the path set, the
          // output holds field 2 followed by the Stop marker.
          if (this.GetPath() != null && this.__isset.path) {
            tfield.Name = "path";
            tfield.Type = TType.String;
            tfield.ID = 2;
            e.WriteFieldBegin(tfield);
            e.WriteString(this.GetPath());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("processPackAndGo_args(");
        bool hasElem = true;
        if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("AuthenticationToken: ");
          stringBuilder.Append(this.GetAuthenticationToken());
        }
        // The output order matches the field IDs, token before path.
        if (this.GetPath() != null && this.__isset.path) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Path: ");
          stringBuilder.Append(this.GetPath());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply for processPackAndGo: a bool at field ID 0, written whenever it is flagged.
    /// </summary>
    [Serializable]
    public sealed class processPackAndGo_result : TBase {
      private bool _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public processPackAndGo_result() {
      }

      public bool GetSuccess() {
        return this._success;
      }

      public void SetSuccess(bool e) {
        this.__isset.success = true;
        this._success = e;
      }

      /// <summary>
      /// Unknown IDs are skipped, so extra fields in a newer reply do not break reading.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 0) {
              if (tfield.Type == TType.Bool) {
                this.SetSuccess(e.ReadBool());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("processPackAndGo_result");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          if (this.__isset.success) {
            tfield.Name = "success";
            tfield.Type = TType.Bool;
            tfield.ID = 0;
            e.WriteFieldBegin(tfield);
            e.WriteBool(this.GetSuccess());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("processPackAndGo_result(");
        bool hasElem = true;
        if (this.__isset.success) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Request for readConfiguration, carrying only the authentication token at field ID 1.
    /// </summary>
    [Serializable]
    public sealed class readConfiguration_args : TBase {
      private string _authenticationToken;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool authenticationToken;
      }

      public readConfiguration_args() {
      }

      public string GetAuthenticationToken() {
        return this._authenticationToken;
      }

      public void SetAuthenticationToken(string e) {
        this.__isset.authenticationToken = true;
        this._authenticationToken = e;
      }

      /// <summary>
      /// Same token-only reader as the other single-token requests.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 1) {
              if (tfield.Type == TType.String) {
                this.SetAuthenticationToken(e.ReadString());
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("readConfiguration_args");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
            tfield.Name = "authenticationToken";
            tfield.Type = TType.String;
            tfield.ID = 1;
            e.WriteFieldBegin(tfield);
            e.WriteString(this.GetAuthenticationToken());
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("readConfiguration_args(");
        bool hasElem = true;
        if (this.GetAuthenticationToken() != null && this.__isset.authenticationToken) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("AuthenticationToken: ");
          stringBuilder.Append(this.GetAuthenticationToken());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    /// <summary>
    /// Reply for readConfiguration, whose value is a ConfigureData struct at field ID 0, built with
    /// the same allocate-then-read steps as getTimeZone_result.
    /// </summary>
    [Serializable]
    public sealed class readConfiguration_result : TBase {
      private ConfigureData _success;

      public Isset __isset;
      [Serializable]
      public struct Isset {
        public bool success;
      }

      public readConfiguration_result() {
      }

      /// <summary>
      /// Returns null until a reply has been read or a value set.
      /// </summary>
      public ConfigureData GetSuccess() {
        return this._success;
      }

      public void SetSuccess(ConfigureData e) {
        this.__isset.success = true;
        this._success = e;
      }

      /// <summary>
      /// Brackets the nested ConfigureData read inside this struct's recursion count, so deep
      /// nesting is counted level by level.
      /// </summary>
      public void Read(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          e.ReadStructBegin();
          while (true) {
            TField tfield = e.ReadFieldBegin();
            if (tfield.Type == TType.Stop) {
              break;
            }
            if (tfield.ID == 0) {
              if (tfield.Type == TType.Struct) {
                // Replaces any earlier ConfigureData rather than reading into it, so a repeated
                // field 0 discards the first copy.
                this.SetSuccess(new ConfigureData());
                this.GetSuccess().Read(e);
              } else {
                TProtocolUtil.Skip(e, tfield.Type);
              }
            } else {
              TProtocolUtil.Skip(e, tfield.Type);
            }
            e.ReadFieldEnd();
          }
          e.ReadStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      public void Write(TProtocol e) {
        e.IncrementRecursionDepth();
        try {
          TStruct struct_ = new TStruct("readConfiguration_result");
          e.WriteStructBegin(struct_);
          TField tfield = new TField();
          // Needs both the flag and a non-null value; otherwise only the Stop marker is written.
          if (this.__isset.success && this.GetSuccess() != null) {
            tfield.Name = "success";
            tfield.Type = TType.Struct;
            tfield.ID = 0;
            e.WriteFieldBegin(tfield);
            this.GetSuccess().Write(e);
            e.WriteFieldEnd();
          }
          e.WriteFieldStop();
          e.WriteStructEnd();
        } finally {
          e.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// The flag and null test match Write, so the text reflects what would be sent.
      /// </summary>
      public override string ToString() {
        StringBuilder stringBuilder = new StringBuilder("readConfiguration_result(");
        bool hasElem = true;
        if (this.GetSuccess() != null && this.__isset.success) {
          if (!hasElem) {
            stringBuilder.Append(", ");
          }
          hasElem = false;
          stringBuilder.Append("Success: ");
          stringBuilder.Append(this.GetSuccess() == null ? "<null>" : this.GetSuccess().ToString());
        }
        stringBuilder.Append(")");
        return stringBuilder.ToString();
      }
    }

    [Serializable]
    public sealed partial class setBaDevConfig_args : TBase {
      /// <summary>
      /// Holds the token, a DICP.BaDev and a DICP.BacnetParameters kept under the name apdu. Each
      /// has a setter that raises its flag in __isset, like the other messages.
      /// </summary>
      private string _authenticationToken;
      private Siemens.BT.DICP.BaDev _dev;
      private Siemens.BT.DICP.BacnetParameters _apdu;

      /// <summary>
      /// Tracks dev and apdu as well as authenticationToken, since the setters below assign all
      /// three flags.
      /// </summary>
      public Isset __isset;

      public setBaDevConfig_args() {
      }

      public string GetAuthenticationToken() {
        return this._authenticationToken;
      }

      public void SetAuthenticationToken(string e) {
        this.__isset.authenticationToken = true;
        this._authenticationToken = e;
      }

      /// <summary>
      /// Returns whatever was last stored, or the default value if SetDev was never called.
      /// </summary>
      public Siemens.BT.DICP.BaDev GetDev() {
        return this._dev;
      }

      /// <summary>
      /// Storing and flagging happen together. Nothing in these accessors lowers a flag again, so
      /// clearing presence means writing __isset directly.
      /// </summary>
      public void SetDev(Siemens.BT.DICP.BaDev e) {
        this.__isset.dev = true;
        this._dev = e;
      }

      public Siemens.BT.DICP.BacnetParameters GetApdu() {
        return this._apdu;
      }

      /// <summary>
      /// Same pattern as SetDev: the apdu flag is raised whatever value e holds.
      /// </summary>
      public void SetApdu(Siemens.BT.DICP.BacnetParameters e) {
        this.__isset.apdu = true;
        this._apdu = e;
      }
    }
  }
}
