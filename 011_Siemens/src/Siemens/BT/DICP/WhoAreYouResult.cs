/*
 * Holds an integer return status and an optional nested IdentificationServiceData, encoded to and
 * decoded from a Thrift protocol. The setter methods record presence in __isset, and Write and
 * ToString rely on those flags to decide which fields appear. Read decodes field 1 as a 32-bit
 * integer and field 2 as a nested struct, routing both through the setters.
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
  internal sealed class WhoAreYouResult : TBase
  {
    private int _returnStatus;
    private IdentificationServiceData _identification;

    /// <summary>
    /// The flag is needed for returnStatus because an int cannot be null. An unset status reads
    /// back as 0 from GetReturnStatus, and only this flag tells it apart from a real 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool returnStatus;
      public bool identification;
    }

    public WhoAreYouResult()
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

    public IdentificationServiceData GetIdentification()
    {
      return _identification;
    }

    public void SetIdentification(IdentificationServiceData value)
    {
      __isset.identification = true;
      _identification = value;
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
              // A status arriving with any wire type other than I32 is skipped, leaving the flag
              // and the old value as they were.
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
              if (field.Type == TType.Struct)
              {
                IdentificationServiceData _v2;
                // The nested reader runs inside this object's recursion-depth window, so deep
                // nesting counts toward the protocol's limit.
                _v2 = new IdentificationServiceData();
                _v2.Read(iprot);
                SetIdentification(_v2);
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
        TStruct struc = new TStruct("WhoAreYouResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Only the flag is checked for the int field. SetReturnStatus(0) still writes a 0 status,
        // while never calling it writes nothing.
        if (__isset.returnStatus)
        {
          field.Name = "returnStatus";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetReturnStatus());
          oprot.WriteFieldEnd();
        }
        // Either null or unset suppresses the field, so SetIdentification(null) marks it set yet
        // emits nothing.
        if (GetIdentification() != null && __isset.identification)
        {
          field.Name = "identification";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetIdentification().Write(oprot);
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
      // With status 3 and no identification, this yields WhoAreYouResult(returnStatus: 3).
      StringBuilder __sb = new StringBuilder("WhoAreYouResult(");
      bool __first = true;
      if (__isset.returnStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("returnStatus: ");
        __sb.Append(GetReturnStatus());
      }
      if (GetIdentification() != null && __isset.identification)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("identification: ");
        __sb.Append(GetIdentification());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
