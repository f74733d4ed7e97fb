/*
 * Carries an event as three optional fields: an integer token (ID 1), an integer type (ID 2) and a
 * nested EventParms struct (ID 3), which may in turn hold an EP_Load_Full. Each setter raises its
 * __isset flag, and Write and ToString check those flags, so only fields that were set or received
 * are written or printed. Read hands the nested struct to EventParms.Read on the same protocol, so
 * the depth count covers the whole nested tree.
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
  internal sealed class EventData : TBase
  {
    private int _cssmToken;
    private int _type;
    private EventParms _parms;

    /// <summary>
    /// One presence flag per field. All start false, so a new EventData writes as an empty struct
    /// until setters run.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool cssmToken;
      public bool type;
      public bool parms;
    }

    public EventData()
    {
    }

    public int GetCssmToken()
    {
      return _cssmToken;
    }

    public void SetCssmToken(int value)
    {
      __isset.cssmToken = true;
      _cssmToken = value;
    }

    public int GetType()
    {
      return _type;
    }

    public void SetType(int value)
    {
      __isset.type = true;
      _type = value;
    }

    public EventParms GetParms()
    {
      return _parms;
    }

    public void SetParms(EventParms value)
    {
      // Passing null still marks parms as set. Write and ToString also test for null, so such a
      // field is left out.
      __isset.parms = true;
      _parms = value;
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
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetCssmToken(_v1);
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
                SetType(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct)
              {
                // A fresh EventParms is filled from the stream before SetParms runs. If reading
                // throws partway, any parms stored earlier stays as it was.
                EventParms _v3;
                _v3 = new EventParms();
                _v3.Read(iprot);
                SetParms(_v3);
              }
              else
              {
                // A field 3 that does not arrive as a struct is skipped, and the parms flag keeps
                // its old value.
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
        TStruct struc = new TStruct("EventData");
        oprot.WriteStructBegin(struc);
        // One TField instance is reused for every field. Name, Type and ID are all overwritten
        // before each WriteFieldBegin.
        TField field = new TField();
        if (__isset.cssmToken)
        {
          field.Name = "cssmToken";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetCssmToken());
          oprot.WriteFieldEnd();
        }
        if (__isset.type)
        {
          field.Name = "type";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetType());
          oprot.WriteFieldEnd();
        }
        // Both conditions are needed because a flag set through SetParms(null) would otherwise
        // lead to calling Write on null.
        if (GetParms() != null && __isset.parms)
        {
          field.Name = "parms";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own begin, fields and stop markers inside this field.
          GetParms().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("EventData(");
      // __first puts ", " only between entries. For example, with token 5 and type 2 set and parms
      // unset, the result is "EventData(cssmToken: 5, type: 2)".
      bool __first = true;
      if (__isset.cssmToken)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("cssmToken: ");
        __sb.Append(GetCssmToken());
      }
      if (__isset.type)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("type: ");
        __sb.Append(GetType());
      }
      if (GetParms() != null && __isset.parms)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("parms: ");
        // Uses EventParms.ToString. For example, with a non-null loadFull inside, this appends
        // "EventParms(loadFull: EP_Load_Full())".
        __sb.Append(GetParms());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
