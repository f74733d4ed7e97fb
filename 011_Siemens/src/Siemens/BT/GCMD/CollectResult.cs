/*
 * Bundles a return status with a list of CollectInfo entries, the value a collect call returns,
 * and converts it to and from Thrift. Read decodes field 1 as an int and field 2 as a list whose
 * elements each build their own nested structs. Write emits only fields whose __isset flags are
 * raised and, for the list, only when it is non-null.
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
  internal sealed class CollectResult : TBase
  {
    private int _returnStatus;
    private List<CollectInfo> _collectInfoList;

    /// <summary>
    /// Presence flags. Read leaves returnStatus unflagged if the status arrives with a type other
    /// than I32, so callers can tell a missing status from a status of zero.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool returnStatus;
      public bool collectInfoList;
    }

    public CollectResult()
    {
    }

    public int GetReturnStatus()
    {
      return _returnStatus;
    }

    public void SetReturnStatus(int value)
    {
      __isset.returnStatus = true;
      _returnStatus = value;
    }

    public List<CollectInfo> GetCollectInfoList()
    {
      return _collectInfoList;
    }

    public void SetCollectInfoList(List<CollectInfo> value)
    {
      __isset.collectInfoList = true;
      _collectInfoList = value;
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
          // The loop ends only on a Stop marker. Every other field, known or not, is consumed so
          // that the next ReadFieldBegin starts at a field boundary.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetReturnStatus(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                List<CollectInfo> _v2;
                _v2 = new List<CollectInfo>();
                {
                  TList _list3 = iprot.ReadListBegin();
                  // Each CollectInfo reads its own device ID and property list, so this loop
                  // drives two more levels of nested reads per element.
                  for (int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    CollectInfo _elem5;
                    _elem5 = new CollectInfo();
                    _elem5.Read(iprot);
                    _v2.Add(_elem5);
                  }
                  iprot.ReadListEnd();
                }
                SetCollectInfoList(_v2);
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
        TStruct struc = new TStruct("CollectResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The status is written whenever flagged, even as zero, because an int has no null to
        // test.
        if (__isset.returnStatus)
        {
          field.Name = "returnStatus";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetReturnStatus());
          oprot.WriteFieldEnd();
        }
        if (GetCollectInfoList() != null && __isset.collectInfoList)
        {
          field.Name = "collectInfoList";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // Example: a list of three entries writes a header with type Struct and count 3, then
          // three nested structs, then the list end.
          oprot.WriteListBegin(new TList(TType.Struct, GetCollectInfoList().Count));
          foreach (CollectInfo _iter6 in GetCollectInfoList())
          {
            _iter6.Write(oprot);
          }
          oprot.WriteListEnd();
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
      StringBuilder __sb = new StringBuilder("CollectResult(");
      bool __first = true;
      if (__isset.returnStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("returnStatus: ");
        __sb.Append(GetReturnStatus());
      }
      if (GetCollectInfoList() != null && __isset.collectInfoList)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("collectInfoList: ");
        __sb.Append(GetCollectInfoList());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
