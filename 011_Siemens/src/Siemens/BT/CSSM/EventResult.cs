using System;

namespace Siemens.BT.CSSM
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal sealed class EventResult : Thrift.Protocol.TBase
  {

    public Result GetResultCode()
    {
      return _resultCode;
    }

    public void SetResultCode(Result value)
    {
      __isset.resultCode = true;
      this._resultCode = value;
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
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetResultCode(new Result());
                GetResultCode().Read(iprot);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("Event_result");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (GetResultCode() != null && __isset.resultCode) {
          field.Name = "ResultCode";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          GetResultCode().Write(oprot);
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
      System.Text.StringBuilder sb = new System.Text.StringBuilder("Event_result(");
      bool __first = true;
      if (GetResultCode() != null && __isset.resultCode) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("ResultCode: ");
        sb.Append(GetResultCode()== null ? "<null>" : GetResultCode().ToString());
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
      public bool resultCode;
    }
    #endregion Userdaten

    private Result _resultCode;

  }

}
