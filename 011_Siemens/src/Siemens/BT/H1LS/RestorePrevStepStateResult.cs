/*
 * Carries an optional result code and an optional RestorePrevStep_Status, both sent as 32-bit
 * integers under Thrift. Property setters record presence in __isset; Read assigns through them,
 * and Write and ToString emit only flagged fields. The status goes over the wire as its underlying
 * integer and is cast back to the enum on read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1LS
{
  [Serializable]
  internal sealed class RestorePrevStepStateResult : TBase
  {
    private int _resultCode;
    /// <summary>
    /// Enum-typed field, but serialized as I32 with id 2.
    /// </summary>
    private RestorePrevStep_Status _restorePrevStepStatus;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool restorePrevStepStatus;
    }

    public RestorePrevStepStateResult()
    {
    }

    public int ResultCode
    {
      get
      {
        return _resultCode;
      }
      set
      {
        __isset.resultCode = true;
        _resultCode = value;
      }
    }

    public RestorePrevStep_Status RestorePrevStepStatus
    {
      get
      {
        return _restorePrevStepStatus;
      }
      set
      {
        __isset.restorePrevStepStatus = true;
        _restorePrevStepStatus = value;
      }
    }

    /// <summary>
    /// Reads until the Stop marker. Ids 1 and 2 need wire type I32, and other ids or types are
    /// skipped, leaving the property untouched.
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
                ResultCode = _v1;
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32)
              {
                RestorePrevStep_Status _v2;
                // The cast keeps any 32-bit value as is, including one with no named enum member,
                // which ToString then prints as a number.
                _v2 = (RestorePrevStep_Status)iprot.ReadI32();
                RestorePrevStepStatus = _v2;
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
    /// Writes the result code as field 1 and the status as field 2, each only when flagged. For
    /// example, ResultCode = 0 alone yields field 1 with value 0 and no field 2.
    /// </summary>
    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("RestorePrevStepStateResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ResultCode);
          oprot.WriteFieldEnd();
        }
        if (__isset.restorePrevStepStatus)
        {
          field.Name = "restorePrevStepStatus";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // Converts the enum back to its integer, the inverse of the cast in Read, so a value
          // round-trips unchanged.
          oprot.WriteI32((int)RestorePrevStepStatus);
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
    /// Appends the status through the enum's own ToString, which gives the member name for defined
    /// values.
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("RestorePrevStepStateResult(");
      bool __first = true;
      if (__isset.resultCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("resultCode: ");
        __sb.Append(ResultCode);
      }
      if (__isset.restorePrevStepStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("restorePrevStepStatus: ");
        __sb.Append(RestorePrevStepStatus);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
