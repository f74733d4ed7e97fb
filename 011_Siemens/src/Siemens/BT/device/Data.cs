using System;
using System.Text;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.device
{
#if !SILVERLIGHT
  [Serializable]
#endif
  internal sealed class Data : TBase, TAbstractBase
  {
    private Siemens.BT.Type.ProgramState _prgmState;
    private Dictionary<Siemens.BT.Type.Property_Type, string> _baProperties;
    private Dictionary<Siemens.BT.channel.Channel_Label, Siemens.BT.channel.BusData> _bus;
    private bool _polling;
    private bool _isKeepAlive;

    public Isset __isset;

    public Data()
    {
    }

    public Siemens.BT.Type.ProgramState GetProgramState()
    {
      return _prgmState;
    }

    public void SetProgramState(Siemens.BT.Type.ProgramState value)
    {
      __isset.prgmState = true;
      this._prgmState = value;
    }

    public Dictionary<Siemens.BT.Type.Property_Type, string> GetPropertyValues()
    {
      return _baProperties;
    }

    public void SetPropertyValues(Dictionary<Siemens.BT.Type.Property_Type, string> value)
    {
      __isset.baProperties = true;
      this._baProperties = value;
    }

    public Dictionary<Siemens.BT.channel.Channel_Label, Siemens.BT.channel.BusData> GetChannelBuses()
    {
      return _bus;
    }

    public void SetChannelBuses(Dictionary<Siemens.BT.channel.Channel_Label, Siemens.BT.channel.BusData> value)
    {
      __isset.bus = true;
      this._bus = value;
    }

    public bool GetPolling()
    {
      return _polling;
    }

    public void SetPolling(bool value)
    {
      __isset.polling = true;
      this._polling = value;
    }

    public bool GetIsKeepAlive()
    {
      return _isKeepAlive;
    }

    public void SetIsKeepAlive(bool value)
    {
      __isset.isKeepAlive = true;
      this._isKeepAlive = value;
    }

    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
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
              if (field.Type == TType.I32) {
                SetProgramState((Siemens.BT.Type.ProgramState)iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Map) {
                {
                  SetPropertyValues(new Dictionary<Siemens.BT.Type.Property_Type, string>());
                  TMap _map24 = iprot.ReadMapBegin();
                  for( int _i25 = 0; _i25 < _map24.Count; ++_i25)
                  {
                    Siemens.BT.Type.Property_Type _key26;
                    string _val27;
                    _key26 = (Siemens.BT.Type.Property_Type)iprot.ReadI32();
                    _val27 = iprot.ReadString();
                    GetPropertyValues()[_key26] = _val27;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Map) {
                {
                  SetChannelBuses(new Dictionary<Siemens.BT.channel.Channel_Label, Siemens.BT.channel.BusData>());
                  TMap _map28 = iprot.ReadMapBegin();
                  for( int _i29 = 0; _i29 < _map28.Count; ++_i29)
                  {
                    Siemens.BT.channel.Channel_Label _key30;
                    Siemens.BT.channel.BusData _val31;
                    _key30 = (Siemens.BT.channel.Channel_Label)iprot.ReadI32();
                    _val31 = new Siemens.BT.channel.BusData();
                    _val31.Read(iprot);
                    GetChannelBuses()[_key30] = _val31;
                  }
                  iprot.ReadMapEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool) {
                SetPolling(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Bool) {
                SetIsKeepAlive(iprot.ReadBool());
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("Data");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.prgmState) {
          field.Name = "prgmState";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)GetProgramState());
          oprot.WriteFieldEnd();
        }
        if (GetPropertyValues() != null && __isset.baProperties) {
          field.Name = "baProperties";
          field.Type = TType.Map;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteMapBegin(new TMap(TType.I32, TType.String, GetPropertyValues().Count));
            foreach (Siemens.BT.Type.Property_Type _iter32 in GetPropertyValues().Keys)
            {
              oprot.WriteI32((int)_iter32);
              oprot.WriteString(GetPropertyValues()[_iter32]);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (GetChannelBuses() != null && __isset.bus) {
          field.Name = "bus";
          field.Type = TType.Map;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          {
            oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, GetChannelBuses().Count));
            foreach (Siemens.BT.channel.Channel_Label _iter33 in GetChannelBuses().Keys)
            {
              oprot.WriteI32((int)_iter33);
              GetChannelBuses()[_iter33].Write(oprot);
            }
            oprot.WriteMapEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (__isset.polling) {
          field.Name = "polling";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetPolling());
          oprot.WriteFieldEnd();
        }
        if (__isset.isKeepAlive) {
          field.Name = "isKeepAlive";
          field.Type = TType.Bool;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetIsKeepAlive());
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
      StringBuilder __sb = new StringBuilder("Data(");
      bool __first = true;
      if (__isset.prgmState) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("prgmState: ");
        __sb.Append(GetProgramState());
      }
      if (GetPropertyValues() != null && __isset.baProperties) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("baProperties: ");
        __sb.Append(GetPropertyValues());
      }
      if (GetChannelBuses() != null && __isset.bus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("bus: ");
        __sb.Append(GetChannelBuses());
      }
      if (__isset.polling) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("polling: ");
        __sb.Append(GetPolling());
      }
      if (__isset.isKeepAlive) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("isKeepAlive: ");
        __sb.Append(GetIsKeepAlive());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

#if !SILVERLIGHT
    [Serializable]
#endif
    public struct Isset {
      public bool prgmState;
      public bool baProperties;
      public bool bus;
      public bool polling;
      public bool isKeepAlive;
    }

  }

}
