/*
 * Holds one property's id together with a single value, an access error and a map of keyed values,
 * and converts them to and from a Thrift protocol stream. Each setter stores its field and raises
 * the matching flag in __isset. Write and ToString check those flags, plus a null check for the
 * reference fields, to decide which fields to emit. Read walks the incoming field stream and
 * routes each recognised field through the same setters. An instance is filled either by setters
 * or by Read, then sent with Write, and nothing here stops all four fields from being set at once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class PropertyInfo : TBase
  {
    private int _propId;
    private ValueType _propValue;
    private BaError _propertyAccessError;
    /// <summary>
    /// Keyed by an int carried as I32 on the wire; Read replaces this with a fresh dictionary
    /// rather than merging into an existing one.
    /// </summary>
    private Dictionary<int, ValueType> _valuesDictionary;

    /// <summary>
    /// Presence flags, one per field, all false after construction. Setters only ever turn them on,
    /// so a field set once stays flagged even if later assigned null; Write then leaves it out
    /// through its null check.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool propId;
      public bool propValue;
      public bool propertyAccessError;
      public bool valuesDictionary;
    }

    public PropertyInfo()
    {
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

    public ValueType GetPropValue()
    {
      return _propValue;
    }

    public void SetPropValue(ValueType value)
    {
      __isset.propValue = true;
      _propValue = value;
    }

    public BaError GetPropertyAccessError()
    {
      return _propertyAccessError;
    }

    public void SetPropertyAccessError(BaError value)
    {
      __isset.propertyAccessError = true;
      _propertyAccessError = value;
    }

    public Dictionary<int, ValueType> GetValuesDictionary()
    {
      return _valuesDictionary;
    }

    public void SetValuesDictionary(Dictionary<int, ValueType> value)
    {
      __isset.valuesDictionary = true;
      _valuesDictionary = value;
    }

    /// <summary>
    /// Returns the same field as GetPropertyAccessError without looking at __isset, so null can
    /// mean either never set or set to null.
    /// </summary>
    public BaError hjz()
    {
      return _propertyAccessError;
    }

    /// <summary>
    /// Reads fields in any order until the Stop marker. An unknown ID, or a known ID with an
    /// unexpected wire type, is skipped so the stream stays aligned. Fields that never arrive keep
    /// their earlier values and flags.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Counts nesting depth on the protocol, which rejects structures nested too deeply; the
      // finally block undoes the count even when reading throws.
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
                SetPropId(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Struct)
              {
                ValueType _v2;
                _v2 = new ValueType();
                _v2.Read(iprot);
                SetPropValue(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct)
              {
                BaError _v3;
                _v3 = new BaError();
                _v3.Read(iprot);
                SetPropertyAccessError(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Map)
              {
                Dictionary<int, ValueType> _v4;
                _v4 = new Dictionary<int, ValueType>();
                {
                  TMap _map5 = iprot.ReadMapBegin();
                  // The loop count comes from the map header. With a count of 0 the field still
                  // ends up set, holding an empty dictionary.
                  for (int _i6 = 0; _i6 < _map5.Count; ++_i6)
                  {
                    int _key7;
                    ValueType _val8;
                    _key7 = iprot.ReadI32();
                    _val8 = new ValueType();
                    _val8.Read(iprot);
                    // Indexer assignment keeps the last value for a repeated key: entries (5,a)
                    // then (5,b) leave one entry, 5→b.
                    _v4[_key7] = _val8;
                  }
                  iprot.ReadMapEnd();
                }
                SetValuesDictionary(_v4);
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

    /// <summary>
    /// Emits fields 1 to 4 in ID order, but only those whose flag is set and, for reference fields,
    /// whose value is non-null. It then writes the Stop marker that Read relies on, so a fresh
    /// instance writes just that marker.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("PropertyInfo");
        oprot.WriteStructBegin(struc);
        // One TField is reused; each block overwrites Name, Type and ID before WriteFieldBegin.
        TField field = new TField();
        // propId is a value type, so only the flag matters: SetPropId(0) still writes 0, while an
        // untouched instance omits the field.
        if (__isset.propId)
        {
          field.Name = "propId";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetPropId());
          oprot.WriteFieldEnd();
        }
        if (GetPropValue() != null && __isset.propValue)
        {
          field.Name = "propValue";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetPropValue().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetPropertyAccessError() != null && __isset.propertyAccessError)
        {
          field.Name = "propertyAccessError";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetPropertyAccessError().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetValuesDictionary() != null && __isset.valuesDictionary)
        {
          field.Name = "valuesDictionary";
          field.Type = TType.Map;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          // The map header carries the count up front, so the dictionary must not change between
          // this header and the end of the loop.
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, GetValuesDictionary().Count));
          foreach (int _iter9 in GetValuesDictionary().Keys)
          {
            oprot.WriteI32(_iter9);
            GetValuesDictionary()[_iter9].Write(oprot);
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

    /// <summary>
    /// Lists the same fields Write would emit, separated by ", ". For example, with only propId 85
    /// set it gives "PropertyInfo(propId: 85)". __first keeps the separator off the first entry.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("PropertyInfo(");
      bool __first = true;
      if (__isset.propId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propId: ");
        __sb.Append(GetPropId());
      }
      if (GetPropValue() != null && __isset.propValue)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propValue: ");
        __sb.Append(GetPropValue());
      }
      if (GetPropertyAccessError() != null && __isset.propertyAccessError)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propertyAccessError: ");
        __sb.Append(GetPropertyAccessError());
      }
      if (GetValuesDictionary() != null && __isset.valuesDictionary)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("valuesDictionary: ");
        __sb.Append(GetValuesDictionary());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
