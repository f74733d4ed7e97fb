/*
 * Holds a time delay and a list of property-state entries and converts them to and from the Thrift
 * wire format. Each setter raises a matching flag in __isset, and Write and ToString emit only
 * fields whose flags are up, so a field never set stays off the wire. Read walks the incoming
 * struct field by field and fills values through the setters. It skips anything with an unknown ID
 * or an unexpected type, so extra or mistyped fields from a peer are ignored instead of failing
 * the read.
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
  internal sealed class ChangeOfState : TBase
  {
    private int _timeDelay;
    private List<BACnetPropertyStates> _listOfValues;

    /// <summary>
    /// Presence flags, one per field. A fresh instance has both false, and only the setters (and
    /// Read, through them) raise them. Clearing a flag by hand drops that field from Write even
    /// though the value is still stored.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool timeDelay;
      public bool listOfValues;
    }

    public ChangeOfState()
    {
    }

    public int GetTimeDelay()
    {
      return _timeDelay;
    }

    public void SetTimeDelay(int value)
    {
      __isset.timeDelay = true;
      _timeDelay = value;
    }

    public List<BACnetPropertyStates> GetListOfValues()
    {
      return _listOfValues;
    }

    public void SetListOfValues(List<BACnetPropertyStates> value)
    {
      __isset.listOfValues = true;
      _listOfValues = value;
    }

    public void Read(TProtocol iprot)
    {
      // The depth counter lives on the shared protocol and rises with each nested struct. The
      // finally block lowers it again even when reading throws, so later reads start from the
      // right depth.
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
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                // Going through the setter marks timeDelay present. A second field 1 in the same
                // stream overwrites the first.
                SetTimeDelay(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List)
              {
                List<BACnetPropertyStates> _v2;
                _v2 = new List<BACnetPropertyStates>();
                {
                  TList _list3 = iprot.ReadListBegin();
                  // Elements are read in stream order, so the list keeps the sender's order. A
                  // count of zero yields an empty list that is still flagged present.
                  for (int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    BACnetPropertyStates _elem5;
                    _elem5 = new BACnetPropertyStates();
                    _elem5.Read(iprot);
                    _v2.Add(_elem5);
                  }
                  iprot.ReadListEnd();
                }
                SetListOfValues(_v2);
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
        TStruct struc = new TStruct("ChangeOfState");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.timeDelay)
        {
          field.Name = "timeDelay";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetTimeDelay());
          oprot.WriteFieldEnd();
        }
        // The list field needs both a non-null list and its flag, so setting it to null marks it
        // present yet writes nothing. The int field above needs only its flag, so an explicitly
        // set zero is still written.
        if (GetListOfValues() != null && __isset.listOfValues)
        {
          field.Name = "listOfValues";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteListBegin(new TList(TType.Struct, GetListOfValues().Count));
          foreach (BACnetPropertyStates _iter6 in GetListOfValues())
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
      StringBuilder __sb = new StringBuilder("ChangeOfState(");
      bool __first = true;
      if (__isset.timeDelay)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("timeDelay: ");
        __sb.Append(GetTimeDelay());
      }
      if (GetListOfValues() != null && __isset.listOfValues)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("listOfValues: ");
        __sb.Append(GetListOfValues());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
