using System;

namespace Siemens.BT.CSSM
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal sealed class Result : Thrift.Protocol.TBase
  {

    public int GetErrCode()
    {
      return _errCode;
    }

    public void SetErrCode(int value)
    {
      __isset.errCode = true;
      this._errCode = value;
    }

    public string GetErrText()
    {
      return _errText;
    }

    public void SetErrText(string value)
    {
      __isset.errText = true;
      this._errText = value;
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
                SetErrCode(iprot.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetErrText(iprot.ReadString());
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.errCode) {
          field.Name = "ErrCode";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetErrCode());
          oprot.WriteFieldEnd();
        }
        if (GetErrText() != null && __isset.errText) {
          field.Name = "ErrText";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetErrText());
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
      System.Text.StringBuilder sb = new System.Text.StringBuilder("Result(");
      bool __first = true;
      if (__isset.errCode) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("ErrCode: ");
        sb.Append(GetErrCode());
      }
      if (GetErrText() != null && __isset.errText) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("ErrText: ");
        sb.Append(GetErrText());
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
      public bool errCode;
      public bool errText;
    }
    #endregion Userdaten

    private int _errCode;
    private string _errText;

  }

}
