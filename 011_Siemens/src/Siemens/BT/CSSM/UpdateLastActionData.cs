using System;

namespace Siemens.BT.CSSM
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal sealed class UpdateLastActionData : Thrift.Protocol.TBase
  {

    public int GetCssmToken()
    {
      return _cssmToken;
    }

    public void SetCssmToken(int value)
    {
      __isset.cssmToken = true;
      this._cssmToken = value;
    }

    public string GetLastActionString()
    {
      return _lastActionString;
    }

    public void SetLastActionString(string value)
    {
      __isset.lastActionString = true;
      this._lastActionString = value;
    }

    public void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetCssmToken(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetLastActionString(iprot.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("UpdateLastAction_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.cssmToken) {
          field.Name = "cssmToken";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetCssmToken());
          oprot.WriteFieldEnd();
        }
        if (GetLastActionString() != null && __isset.lastActionString) {
          field.Name = "LastActionString";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetLastActionString());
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

    public override string ToString() {
      System.Text.StringBuilder sb = new System.Text.StringBuilder("UpdateLastAction_args(");
      bool __first = true;
      if (__isset.cssmToken) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("CssmToken: ");
        sb.Append(GetCssmToken());
      }
      if (GetLastActionString() != null && __isset.lastActionString) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("LastActionString: ");
        sb.Append(GetLastActionString());
      }
      sb.Append(")");
      return sb.ToString();
    }

    #region Userdaten
    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool cssmToken;
      public bool lastActionString;
    }
    #endregion Userdaten

    private int _cssmToken;
    private string _lastActionString;

  }

}
