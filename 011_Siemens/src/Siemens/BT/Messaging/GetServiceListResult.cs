/*
 * Holds an optional list of ServiceEntry structs as Thrift field 1. SetServiceEntries stores the
 * list and marks it present in __isset. Read rebuilds the list element by element through
 * ServiceEntry.Read and stores it through that setter. Write and ToString include the field only
 * when it is marked and non-null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Messaging
{
  [Serializable]
  internal sealed class GetServiceListResult : TBase
  {
    private List<ServiceEntry> _serviceEntries;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool serviceEntries;
    }

    public GetServiceListResult()
    {
    }

    public List<ServiceEntry> GetServiceEntries()
    {
      return _serviceEntries;
    }

    public void SetServiceEntries(List<ServiceEntry> value)
    {
      __isset.serviceEntries = true;
      _serviceEntries = value;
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
              // Field 1 is taken only with list type; any other type is skipped and the field
              // stays unset.
              if (field.Type == TType.List)
              {
                List<ServiceEntry> _v1;
                _v1 = new List<ServiceEntry>();
                {
                  TList _list2 = iprot.ReadListBegin();
                  // Reads exactly the count from the list header. A header of 3 yields three
                  // entries in wire order, and a count of 0 yields an empty list that is still
                  // marked set.
                  for (int _i3 = 0; _i3 < _list2.Count; ++_i3)
                  {
                    ServiceEntry _elem4;
                    _elem4 = new ServiceEntry();
                    _elem4.Read(iprot);
                    _v1.Add(_elem4);
                  }
                  iprot.ReadListEnd();
                }
                SetServiceEntries(_v1);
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
        TStruct struc = new TStruct("GetServiceListResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // SetServiceEntries(null) leaves the flag set with a null list; the null check then omits
        // the field instead of dereferencing it.
        if (GetServiceEntries() != null && __isset.serviceEntries)
        {
          field.Name = "serviceEntries";
          field.Type = TType.List;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The list header carries the element type and the count that the reader loops on.
          oprot.WriteListBegin(new TList(TType.Struct, GetServiceEntries().Count));
          foreach (ServiceEntry _iter5 in GetServiceEntries())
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
      StringBuilder __sb = new StringBuilder("GetServiceListResult(");
      bool __first = true;
      if (GetServiceEntries() != null && __isset.serviceEntries)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("serviceEntries: ");
        // Appends the list's own ToString, which for List<T> is its type name rather than the
        // entries.
        __sb.Append(GetServiceEntries());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
