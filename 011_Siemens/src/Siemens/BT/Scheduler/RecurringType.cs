/*
 * Carries a recurrence description made of a period enum and two optional nested structs, Date and
 * WeekNDay, and serializes it through an Apache Thrift protocol. Setters record presence in
 * __isset. Read walks the incoming fields, creating a fresh nested object before handing the
 * stream to that object's own Read. Write and ToString emit only fields that are flagged and, for
 * structs, non-null. Nothing here requires exactly one of date or weekNDay, so either, both or
 * neither may travel.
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
  internal sealed class RecurringType : TBase
  {
    private PeriodType _period;
    private Date _date;
    private WeekNDay _weekNDay;

    /// <summary>
    /// A setter called with null still flags a struct field, but Write and ToString also require a
    /// non-null value, so such a field is left out.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool period;
      public bool date;
      public bool weekNDay;
    }

    public RecurringType() {
    }

    public PeriodType GetPeriod() {
      return this._period;
    }

    public void SetPeriod(PeriodType e) {
      this.__isset.period = true;
      this._period = e;
    }

    public Date GetDate() {
      return this._date;
    }

    public void SetDate(Date e) {
      this.__isset.date = true;
      this._date = e;
    }

    public WeekNDay GetWeekNDay() {
      return this._weekNDay;
    }

    public void SetWeekNDay(WeekNDay e) {
      this.__isset.weekNDay = true;
      this._weekNDay = e;
    }

    public void Read (TProtocol iprot)
    {
      // Raising the depth before reading the nested Date or WeekNDay lets the protocol bound how
      // deeply structs nest. The finally block lowers it again even when a read throws.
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
              if (field.Type == TType.I32) {
                // The I32 is cast to PeriodType without a range check, so a number with no
                // matching enum member is stored as is.
                SetPeriod((PeriodType)iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Struct) {
                // A new Date replaces any earlier one, so a repeated field 2 keeps the last value.
                // The child Read consumes everything up to its own stop marker before ReadFieldEnd
                // runs here.
                SetDate(new Date());
                GetDate().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                SetWeekNDay(new WeekNDay());
                GetWeekNDay().Read(iprot);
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
        TStruct struc = new TStruct("RecurringType");
        oprot.WriteStructBegin(struc);
        // One TField is reused. Name, Type and ID are overwritten before each WriteFieldBegin, and
        // fields go out in ascending ID order.
        TField field = new TField();
        if (__isset.period) {
          field.Name = "period";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)GetPeriod());
          oprot.WriteFieldEnd();
        }
        if (GetDate() != null && __isset.date) {
          field.Name = "date";
          field.Type = TType.Struct;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          GetDate().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetWeekNDay() != null && __isset.weekNDay) {
          field.Name = "weekNDay";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetWeekNDay().Write(oprot);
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
      StringBuilder __sb = new StringBuilder("RecurringType(");
      bool __first = true;
      if (__isset.period) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("period: ");
        __sb.Append(GetPeriod());
      }
      if (GetDate() != null && __isset.date) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("date: ");
        __sb.Append(GetDate() == null ? "<null>" : GetDate().ToString());
      }
      if (GetWeekNDay() != null && __isset.weekNDay) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("weekNDay: ");
        __sb.Append(GetWeekNDay() == null ? "<null>" : GetWeekNDay().ToString());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
