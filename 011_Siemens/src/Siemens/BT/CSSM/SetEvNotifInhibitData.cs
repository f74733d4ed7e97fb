using System;

namespace Siemens.BT.CSSM
{
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal sealed class SetEvNotifInhibitData : Thrift.Protocol.TBase
  {

    public bool GetEvNotifInhibit()
    {
      return _evNotifInhibit;
    }

    public void SetEvNotifInhibit(bool value)
    {
      __isset.evNotifInhibit = true;
      this._evNotifInhibit = value;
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
              if (field.Type == Thrift.Protocol.TType.Bool) {
                SetEvNotifInhibit(iprot.ReadBool());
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("SetEvNotifInhibit_args");
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.evNotifInhibit) {
          field.Name = "evNotifInhibit";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetEvNotifInhibit());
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
      System.Text.StringBuilder sb = new System.Text.StringBuilder("SetEvNotifInhibit_args(");
      bool __first = true;
      if (__isset.evNotifInhibit) {
        if(!__first) { sb.Append(", "); }
        __first = false;
        sb.Append("EvNotifInhibit: ");
        sb.Append(GetEvNotifInhibit());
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
      public bool evNotifInhibit;
    }
    #endregion Userdaten

    private bool _evNotifInhibit;

  }

}
