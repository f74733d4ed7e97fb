/*
 * Holds the five inputs of a distributedCommissioning request and serialises them as a Thrift
 * struct with field IDs 1 to 5. The inputs are a semantic tag, a property ID, an index, a priority
 * and a value struct. Each setter flags its field in __isset. Read sets fields only through these
 * setters and skips unknown IDs or wrong types, while Write and ToString emit the flagged fields
 * in ID order. The three int fields are written whenever flagged; the tag and the value also need
 * a non-null reference.
 */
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
  internal sealed class DistributeData : TBase
  {
    private string _semanticTag;
    private int _propId;
    private int _propIndex;
    private int _propPriority;
    /// <summary>
    /// Field 5 is the ValueType declared in this namespace, whose Read and Write are called below.
    /// It is not System.ValueType, which is abstract and could not be constructed here.
    /// </summary>
    private ValueType _propValue;

    /// <summary>
    /// Five presence flags, all false on a new instance. Since int fields cannot be null, these
    /// flags are the only way to tell an unset propIndex or propPriority from a value of zero.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool semanticTag;
      public bool propId;
      public bool propIndex;
      public bool propPriority;
      public bool propValue;
    }

    public DistributeData()
    {
    }

    public string GetSemanticTag()
    {
      return _semanticTag;
    }

    public void SetSemanticTag(string value)
    {
      __isset.semanticTag = true;
      _semanticTag = value;
    }

    public int GetPropId()
    {
      return _propId;
    }

    public void SetPropId(int value)
    {
      __isset.propId = true;
      _propId = value;
    }

    public int GetPropIndex()
    {
      return _propIndex;
    }

    public void SetPropIndex(int value)
    {
      __isset.propIndex = true;
      _propIndex = value;
    }

    public int GetPropPriority()
    {
      return _propPriority;
    }

    public void SetPropPriority(int value)
    {
      __isset.propPriority = true;
      _propPriority = value;
    }

    public ValueType GetPropValue()
    {
      return _propValue;
    }

    public void SetPropValue(ValueType value)
    {
      __isset.propValue = true;
      _propValue = value;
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
          // Each case first checks the wire type. For example, a field 3 sent as a string is
          // skipped and propIndex stays unset instead of the read throwing.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetSemanticTag(_v1);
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
                SetPropId(_v2);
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
                SetPropIndex(_v3);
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
                SetPropPriority(_v4);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              // A new value struct is built and reads itself from the same protocol, which raises
              // the depth counter one level further.
              if (field.Type == TType.Struct)
              {
                ValueType _v5;
                _v5 = new ValueType();
                _v5.Read(iprot);
                SetPropValue(_v5);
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
        TStruct struc = new TStruct("DistributeData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The tag needs a non-null reference as well as its flag; a flagged null tag is left out
        // of the output.
        if (GetSemanticTag() != null && __isset.semanticTag)
        {
          field.Name = "semanticTag";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetSemanticTag());
          oprot.WriteFieldEnd();
        }
        // Each int field depends only on its flag. After SetPropPriority(0), for example, the
        // struct still writes field 4 with value 0.
        if (__isset.propId)
        {
          field.Name = "propId";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPropId());
          oprot.WriteFieldEnd();
        }
        if (__isset.propIndex)
        {
          field.Name = "propIndex";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPropIndex());
          oprot.WriteFieldEnd();
        }
        if (__isset.propPriority)
        {
          field.Name = "propPriority";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPropPriority());
          oprot.WriteFieldEnd();
        }
        // Written through the nested struct's own Write, which opens and closes its own struct and
        // depth level inside this field.
        if (GetPropValue() != null && __isset.propValue)
        {
          field.Name = "propValue";
          field.Type = TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          GetPropValue().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("DistributeData(");
      bool __first = true;
      // ToString applies the same presence rules as Write, so it lists the same fields that would
      // be sent. For example, tag "t" and priority 8 set gives "DistributeData(semanticTag: t,
      // propPriority: 8)".
      if (GetSemanticTag() != null && __isset.semanticTag)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("semanticTag: ");
        __sb.Append(GetSemanticTag());
      }
      if (__isset.propId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propId: ");
        __sb.Append(GetPropId());
      }
      if (__isset.propIndex)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propIndex: ");
        __sb.Append(GetPropIndex());
      }
      if (__isset.propPriority)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propPriority: ");
        __sb.Append(GetPropPriority());
      }
      if (GetPropValue() != null && __isset.propValue)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propValue: ");
        __sb.Append(GetPropValue());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
