/*
 * Carries a device instance, an object id and a list of property ids, and moves them across a
 * Thrift protocol. Setters store a value and flag it in __isset. Read decodes fields 1 to 3
 * through the Set methods, Write emits the flagged fields, and ToString describes the same
 * selection. The list is stored by reference, so changes a caller makes after passing a list to
 * SetPropertyIds or eub show up in the next Write.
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
  internal sealed class ReadPropertyMultipleData : TBase
  {
    private int _deviceInstance;
    private int _objectId;
    private List<int> _propertyIds;

    /// <summary>
    /// Presence flags, false until a setter or Read sets them; nothing here clears them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool deviceInstance;
      public bool objectId;
      public bool propertyIds;
    }

    public ReadPropertyMultipleData()
    {
    }

    public int GetDeviceInstance()
    {
      return _deviceInstance;
    }

    public void SetDeviceInstance(int value)
    {
      __isset.deviceInstance = true;
      _deviceInstance = value;
    }

    public int GetObjectId()
    {
      return _objectId;
    }

    public void SetObjectId(int value)
    {
      __isset.objectId = true;
      _objectId = value;
    }

    public List<int> GetPropertyIds()
    {
      return _propertyIds;
    }

    public void SetPropertyIds(List<int> value)
    {
      __isset.propertyIds = true;
      _propertyIds = value;
    }

    /// <summary>
    /// Same effect as SetDeviceInstance.
    /// </summary>
    public void eub(int value)
    {
      __isset.deviceInstance = true;
      _deviceInstance = value;
    }

    /// <summary>
    /// Same effect as SetObjectId.
    /// </summary>
    public void euc(int value)
    {
      __isset.objectId = true;
      _objectId = value;
    }

    /// <summary>
    /// Overload of eub taking a list, with the same effect as SetPropertyIds. This includes raising
    /// the flag for a null list, which Write then omits.
    /// </summary>
    public void eub(List<int> value)
    {
      __isset.propertyIds = true;
      _propertyIds = value;
    }

    /// <summary>
    /// Reads until Stop. Mismatched types and unknown IDs are skipped, and absent fields keep their
    /// earlier values.
    /// </summary>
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
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetDeviceInstance(_v1);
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
                SetObjectId(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.List)
              {
                List<int> _v3;
                // A new list is built on each read, so a list set earlier on this instance is
                // replaced, not appended to.
                _v3 = new List<int>();
                {
                  TList _list4 = iprot.ReadListBegin();
                  // The element count comes from the list header. Order is kept and duplicates
                  // stay, so [85, 85] remains two entries.
                  for (int _i5 = 0; _i5 < _list4.Count; ++_i5)
                  {
                    int _elem6;
                    _elem6 = iprot.ReadI32();
                    _v3.Add(_elem6);
                  }
                  iprot.ReadListEnd();
                }
                SetPropertyIds(_v3);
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
      // Balanced by the decrement in finally, even if a nested write throws.
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ReadPropertyMultipleData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.deviceInstance)
        {
          field.Name = "deviceInstance";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDeviceInstance());
          oprot.WriteFieldEnd();
        }
        if (__isset.objectId)
        {
          field.Name = "objectId";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetObjectId());
          oprot.WriteFieldEnd();
        }
        // Needs both the flag and a non-null list. An empty list is still written as a header with
        // count 0, and Read turns that back into an empty, flagged list.
        if (GetPropertyIds() != null && __isset.propertyIds)
        {
          field.Name = "propertyIds";
          field.Type = TType.List;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          // The count is taken before iterating, so the list must not change while Write runs.
          oprot.WriteListBegin(new TList(TType.I32, GetPropertyIds().Count));
          foreach (int _iter7 in GetPropertyIds())
          {
            oprot.WriteI32(_iter7);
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

    /// <summary>
    /// Follows the same rules as Write for which fields appear, with ", " between them.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("ReadPropertyMultipleData(");
      bool __first = true;
      if (__isset.deviceInstance)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInstance: ");
        __sb.Append(GetDeviceInstance());
      }
      if (__isset.objectId)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("objectId: ");
        __sb.Append(GetObjectId());
      }
      if (GetPropertyIds() != null && __isset.propertyIds)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("propertyIds: ");
        __sb.Append(GetPropertyIds());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
