/*
 * Pairs a device object ID struct with a list of property-info structs and moves them across the
 * Thrift wire. Reading recurses: field 1 is decoded by a new ObjectId and each list element by a
 * new PropertyInfo, each reading in place from the same protocol. Writing mirrors this by calling
 * each nested object's Write. Presence flags in __isset, raised by the setters, decide which
 * fields Write and ToString emit.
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
  internal sealed class CollectInfo : TBase
  {
    private ObjectId _devObjectId;
    private List<PropertyInfo> _propInfoList;

    /// <summary>
    /// Flags for the two fields. Both stay false until a setter, or Read through a setter, assigns
    /// a value.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool devObjectId;
      public bool propInfoList;
    }

    public CollectInfo()
    {
    }

    public ObjectId GetDevObjectId()
    {
      return _devObjectId;
    }

    public void SetDevObjectId(ObjectId value)
    {
      __isset.devObjectId = true;
      _devObjectId = value;
    }

    public List<PropertyInfo> GetPropInfoList()
    {
      return _propInfoList;
    }

    public void SetPropInfoList(List<PropertyInfo> value)
    {
      __isset.propInfoList = true;
      _propInfoList = value;
    }

    public void Read(TProtocol iprot)
    {
      // The nested Read calls for ObjectId and PropertyInfo raise this same counter further, so
      // the depth seen by the protocol grows with each level of struct nesting. The finally block
      // restores it on every exit path.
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
              if (field.Type == TType.Struct)
              {
                // A fresh ObjectId is built for each read, so any value stored before is replaced
                // rather than merged into.
                ObjectId _v1;
                _v1 = new ObjectId();
                _v1.Read(iprot);
                SetDevObjectId(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                List<PropertyInfo> _v2;
                _v2 = new List<PropertyInfo>();
                {
                  // The list header gives the element count. Each pass consumes one whole
                  // PropertyInfo before the next begins. A count of zero gives an empty list that
                  // is still flagged present.
                  TList _list3 = iprot.ReadListBegin();
                  for (int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    PropertyInfo _elem5;
                    _elem5 = new PropertyInfo();
                    _elem5.Read(iprot);
                    _v2.Add(_elem5);
                  }
                  iprot.ReadListEnd();
                }
                SetPropInfoList(_v2);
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
        TStruct struc = new TStruct("CollectInfo");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetDevObjectId() != null && __isset.devObjectId)
        {
          field.Name = "devObjectId";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          GetDevObjectId().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetPropInfoList() != null && __isset.propInfoList)
        {
          field.Name = "propInfoList";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The list header carries the element type and the current count. The list must
          // therefore not change between this call and the loop that writes the elements.
          oprot.WriteListBegin(new TList(TType.Struct, GetPropInfoList().Count));
          foreach (PropertyInfo _iter6 in GetPropInfoList())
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
      StringBuilder __sb = new StringBuilder("CollectInfo(");
      bool __first = true;
      if (GetDevObjectId() != null && __isset.devObjectId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("devObjectId: ");
        __sb.Append(GetDevObjectId());
      }
      if (GetPropInfoList() != null && __isset.propInfoList)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propInfoList: ");
        __sb.Append(GetPropInfoList());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
