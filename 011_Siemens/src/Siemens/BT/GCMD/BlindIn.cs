using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.GCMD
{
  [Serializable]
  internal sealed class BlindIn : TBase
  {
    private double _position;
    private int _priority;
    private int _state;
    private int _urgency;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool position;
      public bool priority;
      public bool state;
      public bool urgency;
    }

    public BlindIn()
    {
    }

    public double GetPosition()
    {
      return _position;
    }

    public void SetPosition(double value)
    {
      __isset.position = true;
      _position = value;
    }

    public int GetPriority()
    {
      return _priority;
    }

    public void SetPriority(int value)
    {
      __isset.priority = true;
      _priority = value;
    }

    public int GetState()
    {
      return _state;
    }

    public void SetState(int value)
    {
      __isset.state = true;
      _state = value;
    }

    public int GetUrgency()
    {
      return _urgency;
    }

    public void SetUrgency(int value)
    {
      __isset.urgency = true;
      _urgency = value;
    }

    public void Read(TProtocol iprot)
    {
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
              if (field.Type == TType.Double)
              {
                double _v1;
                _v1 = iprot.ReadDouble();
                SetPosition(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                SetPriority(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                int _v3;
                _v3 = iprot.ReadI32();
                SetState(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                int _v4;
                _v4 = iprot.ReadI32();
                SetUrgency(_v4);
              }
              else
              {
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
        TStruct struc = new TStruct("BlindIn");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.position)
        {
          field.Name = "position";
          field.Type = TType.Double;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetPosition());
          oprot.WriteFieldEnd();
        }
        if (__isset.priority)
        {
          field.Name = "priority";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPriority());
          oprot.WriteFieldEnd();
        }
        if (__isset.state)
        {
          field.Name = "state";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetState());
          oprot.WriteFieldEnd();
        }
        if (__isset.urgency)
        {
          field.Name = "urgency";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetUrgency());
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

    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("BlindIn(");
      bool __first = true;
      if (__isset.position)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("position: ");
        __sb.Append(GetPosition());
      }
      if (__isset.priority)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("priority: ");
        __sb.Append(GetPriority());
      }
      if (__isset.state)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("state: ");
        __sb.Append(GetState());
      }
      if (__isset.urgency)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("urgency: ");
        __sb.Append(GetUrgency());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
