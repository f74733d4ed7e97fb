/*
 * Holds three optional 32-bit integers, month, week of month and day of week, exchanged over
 * Thrift. Each setter raises a presence flag. Write emits only flagged fields as I32 with IDs 1 to
 * 3, and Read restores each through its setter when ID and wire type match. No range is enforced,
 * so values such as 0 or 13 for month pass unchanged, and ToString prints only flagged fields.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.Scheduler {
  [Serializable]
  internal sealed class WeekNDay : TBase, TAbstractBase
  {
    private int _month;
    private int _weekOfMonth;
    private int _dayOfWeek;
    /// <summary>
    /// One flag per field. Because the struct is public, a caller can clear a flag to omit an
    /// assigned value from Write and ToString.
    /// </summary>
    public WeekNDay.Isset __isset;

    public int Month() => this._month;

    /// <summary>
    /// The flag is raised even for 0, so an explicit 0 is sent, while an untouched field is not.
    /// </summary>
    public void Month(int month)
    {
      this.__isset.month = true;
      this._month = month;
    }

    public int WeekOfMonth() => this._weekOfMonth;

    public void WeekOfMonth(int weekOfMonth)
    {
      this.__isset.weekOfMonth = true;
      this._weekOfMonth = weekOfMonth;
    }

    public int DayOfWeek() => this._dayOfWeek;

    public void DayOfWeek(int dayOfWeek)
    {
      this.__isset.dayOfWeek = true;
      this._dayOfWeek = dayOfWeek;
    }

    /// <summary>
    /// Flags are not reset before reading. Reusing an instance keeps values for fields missing from
    /// the new data.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // The depth counter limits nesting through the shared protocol and is lowered again in
      // finally.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field2 = iprot.ReadFieldBegin();
          if (field2.Type != TType.Stop)
          {
            switch (field2.ID)
            {
              case 1:
                // Only I32 is accepted for ID 1; any other wire type is skipped and leaves Month
                // unset.
                if (field2.Type == TType.I32)
                {
                  this.Month(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 2:
                if (field2.Type == TType.I32)
                {
                  this.WeekOfMonth(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 3:
                if (field2.Type == TType.I32)
                {
                  this.DayOfWeek(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              // Unknown IDs are skipped so that data with extra fields still parses.
              default:
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          else
            break;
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
      WeekNDay weekNday = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("WeekNDay");
        oprot.WriteStructBegin(struc);
        // One TField is reused, with Name, Type and ID overwritten in each block before
        // WriteFieldBegin.
        TField field = new TField();
        if (weekNday.__isset.month)
        {
          field.Name = "month";
          field.Type = TType.I32;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(weekNday.Month());
          oprot.WriteFieldEnd();
        }
        if (weekNday.__isset.weekOfMonth)
        {
          field.Name = "weekOfMonth";
          field.Type = TType.I32;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(weekNday.WeekOfMonth());
          oprot.WriteFieldEnd();
        }
        if (weekNday.__isset.dayOfWeek)
        {
          field.Name = "dayOfWeek";
          field.Type = TType.I32;
          field.ID = (short) 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(weekNday.DayOfWeek());
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends the reading loop on the receiving side.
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
      StringBuilder stringBuilder = new StringBuilder("WeekNDay");
      stringBuilder.Append("(");
      // flag suppresses the comma before the first field. With month 3, weekOfMonth 2 and
      // dayOfWeek 5 set, the output is "WeekNDay(month: 3,weekOfMonth: 2,dayOfWeek: 5)".
      bool flag = true;
      if (this.__isset.month)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("month: ");
        stringBuilder.Append((object) this.Month());
      }
      if (this.__isset.weekOfMonth)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("weekOfMonth: ");
        stringBuilder.Append((object) this.WeekOfMonth());
      }
      if (this.__isset.dayOfWeek)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("dayOfWeek: ");
        stringBuilder.Append((object) this.DayOfWeek());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool month;
      public bool weekOfMonth;
      public bool dayOfWeek;
    }
  }
}
