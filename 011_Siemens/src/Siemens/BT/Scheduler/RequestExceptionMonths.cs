/*
 * Packs three 32-bit integers, a starting year, a starting month and a month count, into a struct
 * that round-trips through an Apache Thrift protocol. Each setter stores its value and flags it in
 * __isset. Read decodes field IDs 1 to 3 through those setters, Write sends only flagged fields in
 * ID order, and ToString lists the same flagged fields. No range checks are made, so a month of 13
 * or a negative count is read, stored and written unchanged.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Scheduler
{
  [Serializable]
  internal sealed class RequestExceptionMonths : TBase
  {
    private int _startYear;
    private int _startMonth;
    private int _numberOfMonths;

    /// <summary>
    /// A flag is the only sign that a field arrived. GetStartMonth returns 0 both for an explicit 0
    /// and for a missing field, so callers must check __isset to tell the two apart.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool startYear;
      public bool startMonth;
      public bool numberOfMonths;
    }

    public RequestExceptionMonths() {
    }

    public int GetStartYear() {
      return this._startYear;
    }

    public void SetStartYear(int e) {
      this.__isset.startYear = true;
      this._startYear = e;
    }

    public int GetStartMonth() {
      return this._startMonth;
    }

    public void SetStartMonth(int e) {
      this.__isset.startMonth = true;
      this._startMonth = e;
    }

    public int GetNumberOfMonths() {
      return this._numberOfMonths;
    }

    public void SetNumberOfMonths(int e) {
      this.__isset.numberOfMonths = true;
      this._numberOfMonths = e;
    }

    public void Read (TProtocol iprot)
    {
      // Read updates the existing object in place and never resets fields or flags. Values from an
      // earlier Read or setter therefore remain for any ID absent from this message.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // The wire type must be I32. A field 1 sent as any other type is skipped and counts
              // as absent.
              if (field.Type == TType.I32) {
                SetStartYear(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                SetStartMonth(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                SetNumberOfMonths(iprot.ReadI32());
              } else { 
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("RequestExceptionMonths");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Unset fields are left out rather than sent as zero, so a reader keeps its own defaults
        // for them.
        if (__isset.startYear) {
          field.Name = "startYear";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetStartYear());
          oprot.WriteFieldEnd();
        }
        if (__isset.startMonth) {
          field.Name = "startMonth";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetStartMonth());
          oprot.WriteFieldEnd();
        }
        if (__isset.numberOfMonths) {
          field.Name = "numberOfMonths";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetNumberOfMonths());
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

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("RequestExceptionMonths(");
      bool __first = true;
      // With only month 3 and count 6 set, this builds "RequestExceptionMonths(StartMonth: 3,
      // NumberOfMonths: 6)". __first suppresses the separator before the first set entry, and the
      // unset year adds nothing.
      if (__isset.startYear) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StartYear: ");
        __sb.Append(GetStartYear());
      }
      if (__isset.startMonth) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("StartMonth: ");
        __sb.Append(GetStartMonth());
      }
      if (__isset.numberOfMonths) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("NumberOfMonths: ");
        __sb.Append(GetNumberOfMonths());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
