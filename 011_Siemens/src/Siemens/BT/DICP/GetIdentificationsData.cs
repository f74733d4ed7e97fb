/*
 * GetIdentificationsData carries a string id and two 32-bit integers, start and pageSize, as
 * Thrift fields 1 to 3. Each setter raises its isset flag, and Read fills values through the
 * setters. Write and ToString emit only flagged values, and id must also be non-null. Nothing here
 * checks that start or pageSize is non-negative or that id is non-empty, so whatever was set is
 * written unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  [Serializable]
  internal sealed class GetIdentificationsData : TBase
  {
    private string _id;
    private int _start;
    private int _pageSize;

    /// <summary>
    /// The flags tell an assigned 0 from an untouched field. No method here clears a flag, though
    /// the public __isset field can be assigned directly, so a reused instance keeps its earlier
    /// values.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool id;
      public bool start;
      public bool pageSize;
    }

    public GetIdentificationsData()
    {
    }

    public string GetId()
    {
      return _id;
    }

    public void SetId(string value)
    {
      __isset.id = true;
      _id = value;
    }

    public int GetStart()
    {
      return _start;
    }

    public void SetStart(int value)
    {
      __isset.start = true;
      _start = value;
    }

    public int GetPageSize()
    {
      return _pageSize;
    }

    public void SetPageSize(int value)
    {
      __isset.pageSize = true;
      _pageSize = value;
    }

    public void Read(TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Fields may arrive in any order. The loop dispatches on ID until the Stop marker, and a
        // repeated ID overwrites the earlier value.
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
              if (field.Type == TType.String)
              {
                string _v1;
                _v1 = iprot.ReadString();
                SetId(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // Only the I32 wire type is accepted for start. A mismatched type is skipped,
              // leaving start and its flag at their prior values.
              if (field.Type == TType.I32)
              {
                int _v2;
                _v2 = iprot.ReadI32();
                SetStart(_v2);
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
                SetPageSize(_v3);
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
        TStruct struc = new TStruct("GetIdentificationsData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetId() != null && __isset.id)
        {
          field.Name = "id";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetId());
          oprot.WriteFieldEnd();
        }
        // Example: SetStart(0) writes field 2 with value 0. A start that was never set writes
        // nothing, so the reader sees it as absent rather than 0.
        if (__isset.start)
        {
          field.Name = "start";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetStart());
          oprot.WriteFieldEnd();
        }
        if (__isset.pageSize)
        {
          field.Name = "pageSize";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPageSize());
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
      // Example: with id "x", start 0 and pageSize 20 all set, the result is
      // GetIdentificationsData(id: x, start: 0, pageSize: 20). With id null, the text begins at
      // start: and no leading comma appears.
      StringBuilder __sb = new StringBuilder("GetIdentificationsData(");
      bool __first = true;
      if (GetId() != null && __isset.id)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("id: ");
        __sb.Append(GetId());
      }
      if (__isset.start)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("start: ");
        __sb.Append(GetStart());
      }
      if (__isset.pageSize)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("pageSize: ");
        __sb.Append(GetPageSize());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
