/*
 * Wraps one optional nested EP_Load_Full struct under field ID 1 and serializes it through a
 * Thrift protocol. Setting the field raises its flag in __isset. Write and ToString include the
 * field only when the flag is set and the reference is non-null. Read builds a new EP_Load_Full,
 * lets it consume its own fields, and then stores it through the setter. EventData holds this type
 * as its field 3.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.CSSM
{
  [Serializable]
  internal sealed class EventParms : TBase
  {
    private EP_Load_Full _loadFull;

    /// <summary>
    /// Presence flag for loadFull. It stays false until SetLoadFull runs, directly or from Read.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool loadFull;
    }

    public EventParms()
    {
    }

    public EP_Load_Full GetLoadFull()
    {
      return _loadFull;
    }

    public void SetLoadFull(EP_Load_Full value)
    {
      __isset.loadFull = true;
      _loadFull = value;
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
              // Only a struct-typed field 1 is decoded. Any other type under ID 1 is skipped, and
              // the flag stays as it was.
              if (field.Type == TType.Struct)
              {
                EP_Load_Full _v1;
                _v1 = new EP_Load_Full();
                _v1.Read(iprot);
                SetLoadFull(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              // Unknown IDs are skipped by type, so a struct with extra fields still reads
              // cleanly.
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
        TStruct struc = new TStruct("EventParms");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // A null stored through SetLoadFull is left out, so the written struct then holds only the
        // stop marker.
        if (GetLoadFull() != null && __isset.loadFull)
        {
          field.Name = "loadFull";
          field.Type = TType.Struct;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          GetLoadFull().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("EventParms(");
      bool __first = true;
      if (GetLoadFull() != null && __isset.loadFull)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("loadFull: ");
        // EP_Load_Full has no fields, so a set value prints as "EventParms(loadFull:
        // EP_Load_Full())".
        __sb.Append(GetLoadFull());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
