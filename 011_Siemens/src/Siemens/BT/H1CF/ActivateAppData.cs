using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace Siemens.BT.H1CF
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal  sealed class ActivateAppData : TBase
  {
    private string _authToken;
    private int _contextHdl;
    private string _applName;
    private string _applVersion;

    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool authToken;
      public bool contextHdl;
      public bool applName;
      public bool applVersion;
    }

    public ActivateAppData() {
    }

    public string GetAuthToken() {
      return this._authToken;
    }

    public void SetAuthToken(string  value) {
      this.__isset.authToken = true;
      this._authToken = value;
    }

    public int GetContextHdl() {
      return this._contextHdl;
    }

    public void SetContextHdl(int  value) {
      this.__isset.contextHdl = true;
      this._contextHdl = value;
    }

    public string GetApplName() {
      return this._applName;
    }

    public void SetApplName(string  value) {
      this.__isset.applName = true;
      this._applName = value;
    }

    public string GetApplVersion() {
      return this._applVersion;
    }

    public void SetApplVersion(string  value) {
      this.__isset.applVersion = true;
      this._applVersion = value;
    }

    public void Read (TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                this.SetAuthToken(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetContextHdl(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                this.SetApplName(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                this.SetApplVersion(iprot.ReadString());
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
      finally {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("ActivateAppData");
        oprot.WriteStructBegin(struc);
        TField tfield = new TField();
        if (this.GetAuthToken() != null && true == this.__isset.authToken) {
          tfield.Name = "authToken";
          tfield.Type = TType.String;
          tfield.ID = 1;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteString(this.GetAuthToken());
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.contextHdl) {
          tfield.Name = "contextHdl";
          tfield.Type = TType.I32;
          tfield.ID = 2;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetContextHdl());
          oprot.WriteFieldEnd();
        }
        if (this.GetApplName() != null && true == this.__isset.applName) {
          tfield.Name = "applName";
          tfield.Type = TType.String;
          tfield.ID = 3;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteString(this.GetApplName());
          oprot.WriteFieldEnd();
        }
        if (this.GetApplVersion() != null && true == this.__isset.applVersion) {
          tfield.Name = "applVersion";
          tfield.Type = TType.String;
          tfield.ID = 4;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteString(this.GetApplVersion());
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder sb = new StringBuilder("ActivateAppData(");
      bool first = true;
      if (this.GetAuthToken() != null && true == this.__isset.authToken) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("authToken: ");
        sb.Append(this.GetAuthToken());
      }
      if (true == this.__isset.contextHdl) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("contextHdl: ");
        sb.Append(this.GetContextHdl());
      }
      if (this.GetApplName() != null && true == this.__isset.applName) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("applName: ");
        sb.Append(this.GetApplName());
      }
      if (this.GetApplVersion() != null && true == this.__isset.applVersion) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("applVersion: ");
        sb.Append(this.GetApplVersion());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
