/*
 * Carries a map from long keys to BLVD_Datapoint structs as optional Thrift field 1. Read builds a
 * new dictionary entry by entry and installs it through SetDatapoints, which also raises the
 * presence flag. Write sends the map only when it is both flagged and non-null. GetDatapoints and
 * gtr return the same stored reference, so callers that modify it change what a later Write sends.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLVD
{
  [Serializable]
  internal sealed class GetDatapointListResult : TBase
  {
    private Dictionary<long, BLVD_Datapoint> _datapoints;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool datapoints;
    }

    public GetDatapointListResult()
    {
    }

    public Dictionary<long, BLVD_Datapoint> GetDatapoints()
    {
      return _datapoints;
    }

    /// <summary>
    /// Stores the caller's dictionary itself. Passing null marks the field present, but Write and
    /// ToString then omit it.
    /// </summary>
    public void SetDatapoints(Dictionary<long, BLVD_Datapoint> value)
    {
      __isset.datapoints = true;
      _datapoints = value;
    }

    public Dictionary<long, BLVD_Datapoint> gtr()
    {
      return _datapoints;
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
              if (field.Type == TType.Map)
              {
                Dictionary<long, BLVD_Datapoint> _v1;
                // A fresh dictionary is built on each read, so an earlier map is replaced, not
                // merged.
                _v1 = new Dictionary<long, BLVD_Datapoint>();
                {
                  TMap _map2 = iprot.ReadMapBegin();
                  for (int _i3 = 0; _i3 < _map2.Count; ++_i3)
                  {
                    long _key4;
                    BLVD_Datapoint _val5;
                    _key4 = iprot.ReadI64();
                    _val5 = new BLVD_Datapoint();
                    _val5.Read(iprot);
                    // Indexer assignment means a key repeated in the stream keeps its last value,
                    // so the dictionary can hold fewer entries than _map2.Count; for example, keys
                    // 7, 9, 7 give two entries.
                    _v1[_key4] = _val5;
                  }
                  iprot.ReadMapEnd();
                }
                SetDatapoints(_v1);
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
        TStruct struc = new TStruct("GetDatapointListResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetDatapoints() != null && __isset.datapoints)
        {
          field.Name = "datapoints";
          field.Type = TType.Map;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The header count is taken from the dictionary. Each key is then followed by its
          // struct, matching the key-then-value order that Read expects.
          oprot.WriteMapBegin(new TMap(TType.I64, TType.Struct, GetDatapoints().Count));
          foreach (long _iter6 in GetDatapoints().Keys)
          {
            oprot.WriteI64(_iter6);
            GetDatapoints()[_iter6].Write(oprot);
          }
          oprot.WriteMapEnd();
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
      StringBuilder __sb = new StringBuilder("GetDatapointListResult(");
      bool __first = true;
      if (GetDatapoints() != null && __isset.datapoints)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("datapoints: ");
        // Appends the dictionary's own ToString, which gives its type name rather than its
        // entries.
        __sb.Append(GetDatapoints());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
