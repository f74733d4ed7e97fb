/*
 * Carries a semantic tag string and a property ID as a two-field Thrift struct, with flags in
 * __isset recording which fields were set. Setters raise the flags, and Read fills fields through
 * the setters while skipping unknown IDs or mismatched types. Write and ToString emit only flagged
 * fields.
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
  internal sealed class CollectData : TBase
  {
    private string _semanticTag;
    private int _propId;

    /// <summary>
    /// Both flags start false. A struct read from a stream that lacks a field keeps that field's
    /// flag false and its value at the type default, null or zero.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool semanticTag;
      public bool propId;
    }

    public CollectData()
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
              // A field 1 that arrives with another type is skipped whole rather than failing,
              // leaving semanticTag unset.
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
        TStruct struc = new TStruct("CollectData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null tag is left off even when flagged. By contrast, propId below is written whenever
        // its flag is set, including the value zero.
        if (GetSemanticTag() != null && __isset.semanticTag)
        {
          field.Name = "semanticTag";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetSemanticTag());
          oprot.WriteFieldEnd();
        }
        if (__isset.propId)
        {
          field.Name = "propId";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPropId());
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
      StringBuilder __sb = new StringBuilder("CollectData(");
      bool __first = true;
      // Fields are joined with ", " only after the first one printed, so with only propId set to 5
      // the text is "CollectData(propId: 5)".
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
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
