/*
 * FDT carries a list of FDTEntry records as Thrift field 1. Read rebuilds the list element by
 * element, calls each FDTEntry's own Read, and stores the result through SetEntries so the isset
 * flag is raised. Write emits the field only when the list is non-null and flagged, and hands each
 * element to FDTEntry.Write. If field 1 is absent or has the wrong wire type, it is skipped and
 * the list stays null.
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
  internal sealed class FDT : TBase
  {
    private List<FDTEntry> _entries;

    /// <summary>
    /// Records whether entries was assigned, either by SetEntries or by Read. Write and ToString
    /// test this flag together with a null check.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool entries;
    }

    public FDT()
    {
    }

    public List<FDTEntry> GetEntries()
    {
      return _entries;
    }

    public void SetEntries(List<FDTEntry> value)
    {
      __isset.entries = true;
      _entries = value;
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
              if (field.Type == TType.List)
              {
                List<FDTEntry> _v1;
                _v1 = new List<FDTEntry>();
                {
                  TList _list2 = iprot.ReadListBegin();
                  // Exactly the count given in the list header is read. Each element's Read nests
                  // one more recursion level, which counts against the protocol's depth limit.
                  for (int _i3 = 0; _i3 < _list2.Count; ++_i3)
                  {
                    FDTEntry _elem4;
                    _elem4 = new FDTEntry();
                    _elem4.Read(iprot);
                    _v1.Add(_elem4);
                  }
                  iprot.ReadListEnd();
                }
                // A fresh list replaces any earlier one, so reading into a reused instance does
                // not merge entries.
                SetEntries(_v1);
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
        TStruct struc = new TStruct("FDT");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (GetEntries() != null && __isset.entries)
        {
          field.Name = "entries";
          field.Type = TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The header count is taken before iteration. It matches the number of elements written
          // only if the list is not changed during the call; foreach throws if it is.
          oprot.WriteListBegin(new TList(TType.Struct, GetEntries().Count));
          foreach (FDTEntry _iter5 in GetEntries())
          {
            _iter5.Write(oprot);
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
      StringBuilder __sb = new StringBuilder("FDT(");
      bool __first = true;
      if (GetEntries() != null && __isset.entries)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("entries: ");
        __sb.Append(GetEntries());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
