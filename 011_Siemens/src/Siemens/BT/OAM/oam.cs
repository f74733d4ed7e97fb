/*
 * Six small record types are defined here, each able to read itself from and write itself to a
 * Thrift protocol. Each class pairs private fields with a public Isset struct whose flags the
 * setters raise. Write and ToString emit only fields whose flag is set, and for reference-typed
 * fields only when the value is also non-null. Read walks incoming field headers until a Stop
 * marker, dispatching on field ID and wire type and skipping anything unexpected.
 * ExceptionEntryType nests the others: its Read and Write call into DateType, the list element
 * type and further struct types, so recursion depth is tracked around every struct.
 */
namespace Siemens.BT.OAM
{
  using System;
  using System.Collections.Generic;
  using System.Text;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;

  /// <summary>
  /// Holds a date as a 16-bit year and a signed 8-bit month and day, carried as Thrift fields 1
  /// (I16), 2 (Byte) and 3 (Byte). Month and day are limited to the sbyte range of -128 to 127. No
  /// check against calendar values is made here, so any value in range is stored and written as
  /// given.
  /// </summary>
  [Serializable]
  internal sealed class DateType : TBase
  {
    private short _year;
    private sbyte _month;
    private sbyte _day;

    /// <summary>
    /// Has one flag per field, and the setters are the only methods that raise them; Read also
    /// assigns through the setters. A flag stays false while a value has never been assigned, which
    /// separates a default 0 from an explicit 0 received on the wire.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool year;
      public bool month;
      public bool day;
    }

    /// <summary>
    /// The flags are public and mutable, so a caller can clear a flag to drop that field from Write
    /// and ToString without touching the stored value.
    /// </summary>
    public Isset __isset;

    public DateType()
    {
    }

    public short GetYear()
    {
      return this._year;
    }

    /// <summary>
    /// Each setter raises its flag before storing the value, so any assignment, even of 0, marks
    /// the field as present. No method here lowers a flag again.
    /// </summary>
    public void SetYear(short value)
    {
      this.__isset.year = true;
      this._year = value;
    }

    public sbyte GetMonth()
    {
      return this._month;
    }

    public void SetMonth(sbyte value)
    {
      this.__isset.month = true;
      this._month = value;
    }

    public sbyte GetDay()
    {
      return this._day;
    }

    public void SetDay(sbyte value)
    {
      this.__isset.day = true;
      this._day = value;
    }

    /// <summary>
    /// Fills the fields from the next struct in iprot. Field headers are read until one has type
    /// Stop. IDs 1 to 3 with the expected wire type go through the setters; a known ID with the
    /// wrong type, or any other ID, is skipped whole. Fields absent from the input keep their
    /// current values and flags, because nothing is reset before reading.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      // The depth is raised here and lowered in the finally block, which keeps the protocol's
      // nesting counter balanced even when reading throws partway through.
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type != Thrift.Protocol.TType.I16)
              {
                // Skipping consumes the whole mismatched value, so the stream stays aligned on the
                // next field header instead of being misread as a year.
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetYear(iprot.ReadI16());
              }
              break;
            case 2:
              if (field.Type != Thrift.Protocol.TType.Byte)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetMonth(iprot.ReadByte());
              }
              break;
            case 3:
              if (field.Type != Thrift.Protocol.TType.Byte)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetDay(iprot.ReadByte());
              }
              break;
            default:
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // ReadFieldEnd runs after every field, including skipped and unknown ones, so protocols
          // that frame fields see each one closed.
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
    /// Writes a struct header, then each flagged field in ascending ID order, then a Stop marker
    /// and the struct end. Unflagged fields are left out entirely. For example, after only
    /// SetYear(12), one I16 field with ID 1 is written, and a reader of this class then leaves
    /// month and day unflagged.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032972500));
        oprot.WriteStructBegin(struc);
        // A single TField value is refilled with name, type and ID for every field, instead of a
        // new one being built per field.
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (this.__isset.year)
        {
          field.Name = StringTable.bnp(1032972483);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(this.GetYear());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.month)
        {
          field.Name = StringTable.bnp(1032972494);
          field.Type = Thrift.Protocol.TType.Byte;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteByte(GetMonth());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.day)
        {
          field.Name = StringTable.bnp(1032972538);
          field.Type = Thrift.Protocol.TType.Byte;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteByte(GetDay());
          oprot.WriteFieldEnd();
        }
        // The Stop marker is what ends a reader's field loop. It is written even when no flag is
        // set, which yields an empty struct.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a one-line text form: a looked-up prefix, a name part and value for each flagged
    /// field in ID order, then ')'. The first flag keeps the separator away from the first part.
    /// With year 12 and day 3 set and month unset, the result is prefix, year part, 12, separator,
    /// day part, 3, ')'.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder(StringTable.bnp(1032972516));
      bool first = true;
      if (this.__isset.year)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032972436));
        sb.Append(this.GetYear());
      }
      if (this.__isset.month)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032972417));
        sb.Append(this.GetMonth());
      }
      if (this.__isset.day)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032972431));
        sb.Append(this.GetDay());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Holds two 32-bit integer identifiers and a string name as Thrift fields 1 (I32), 2 (I32) and 3
  /// (String). The two integers follow the same flag-only rule as DateType; the string additionally
  /// needs a non-null value before it is written or printed.
  /// </summary>
  [Serializable]
  internal sealed class DeviceObjectReference : TBase
  {
    private int _deviceId;
    private int _objectId;
    private string _objectName;

    [Serializable]
    public struct Isset
    {
      public bool deviceId;
      public bool objectId;
      public bool objectName;
    }

    public Isset __isset;

    public DeviceObjectReference()
    {
    }

    public int GetDeviceId()
    {
      return this._deviceId;
    }

    public void SetDeviceId(int value)
    {
      this.__isset.deviceId = true;
      this._deviceId = value;
    }

    public int GetObjectId()
    {
      return this._objectId;
    }

    public void SetObjectId(int value)
    {
      this.__isset.objectId = true;
      this._objectId = value;
    }

    public string GetObjectName()
    {
      return this._objectName;
    }

    /// <summary>
    /// Passing null still raises the flag. Write and ToString nevertheless leave the name out,
    /// because they also test the value for null.
    /// </summary>
    public void SetObjectName(string value)
    {
      this.__isset.objectName = true;
      this._objectName = value;
    }

    /// <summary>
    /// Field IDs 1 and 2 accept only I32 and ID 3 only String; any other combination is skipped,
    /// exactly as in DateType.Read.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type != Thrift.Protocol.TType.I32)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetDeviceId(iprot.ReadI32());
              }
              break;
            case 2:
              if (field.Type != Thrift.Protocol.TType.I32)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetObjectId(iprot.ReadI32());
              }
              break;
            case 3:
              if (field.Type != Thrift.Protocol.TType.String)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetObjectName(iprot.ReadString());
              }
              break;
            default:
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032972475));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (this.__isset.deviceId)
        {
          field.Name = StringTable.bnp(1032973143);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceId());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.objectId)
        {
          field.Name = StringTable.bnp(1032973126);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetObjectId());
          oprot.WriteFieldEnd();
        }
        // Both the null test and the flag must pass. A name set to null therefore produces no
        // field 3 on the wire, and a reader of this class sees the name as unset.
        if (this.GetObjectName() != null && this.__isset.objectName)
        {
          field.Name = StringTable.bnp(1032871072);
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetObjectName());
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
    /// Follows the same prefix, separator and ')' pattern as DateType.ToString. The name is
    /// appended as raw text, without quoting.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder(StringTable.bnp(1032973173));
      bool first = true;
      if (this.__isset.deviceId)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973074));
        sb.Append(this.GetDeviceId());
      }
      if (this.__isset.objectId)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973059));
        sb.Append(this.GetObjectId());
      }
      // The same null-plus-flag test as in Write keeps ToString and the wire form in agreement
      // about which fields are present.
      if (this.GetObjectName() != null && this.__isset.objectName)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032871715));
        sb.Append(this.GetObjectName());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Pairs a Result_Code enum value (field 1, carried as I32) with a string (field 2). The string
  /// is written only when it is both flagged and non-null.
  /// </summary>
  [Serializable]
  internal sealed class DeviceTreeResult : TBase
  {
    private Result_Code _resultCode;
    private string _generatedFileName;

    [Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool generatedFileName;
    }

    public Isset __isset;

    public DeviceTreeResult()
    {
    }

    public Result_Code GetResultCode()
    {
      return this._resultCode;
    }

    public void SetResultCode(Result_Code value)
    {
      this.__isset.resultCode = true;
      this._resultCode = value;
    }

    public string GetGeneratedFileName()
    {
      return this._generatedFileName;
    }

    public void SetGeneratedFileName(string value)
    {
      this.__isset.generatedFileName = true;
      this._generatedFileName = value;
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type != Thrift.Protocol.TType.I32)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                // The I32 is cast straight to Result_Code. C# enum casts accept any int, so a
                // number with no named member is stored as it is rather than rejected.
                this.SetResultCode((Result_Code)iprot.ReadI32());
              }
              break;
            case 2:
              if (field.Type != Thrift.Protocol.TType.String)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetGeneratedFileName(iprot.ReadString());
              }
              break;
            default:
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Follows the same header, flagged fields and Stop sequence as the other Write methods, with
    /// the enum taking the first slot.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032973108));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (this.__isset.resultCode)
        {
          field.Name = StringTable.bnp(1032886941);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          // The enum goes out as its underlying int, which mirrors the cast in Read so that values
          // round-trip unchanged.
          oprot.WriteI32((int)this.GetResultCode());
          oprot.WriteFieldEnd();
        }
        if (this.GetGeneratedFileName() != null && this.__isset.generatedFileName)
        {
          field.Name = StringTable.bnp(1032973099);
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetGeneratedFileName());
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
      StringBuilder sb = new StringBuilder(StringTable.bnp(1032973251));
      bool first = true;
      if (this.__isset.resultCode)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032886946));
        // Boxing routes the value to the enum's own ToString, which gives the member name, or the
        // plain number when no member matches.
        sb.Append((object)(this.GetResultCode()));
      }
      if (this.GetGeneratedFileName() != null && this.__isset.generatedFileName)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973307));
        sb.Append(this.GetGeneratedFileName());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Carries a bool as field 1 (Bool) and a 32-bit integer as field 2 (I32). Neither is a reference
  /// type, so the flags alone decide which fields are present.
  /// </summary>
  [Serializable]
  internal sealed class EventNotifInhibitRequest : TBase
  {
    private bool _suppressAlarmNotif;
    private int _timeDelay;

    [Serializable]
    public struct Isset
    {
      public bool suppressAlarmNotif;
      public bool timeDelay;
    }

    public Isset __isset;

    public EventNotifInhibitRequest()
    {
    }

    public bool GetSuppressAlarmNotif()
    {
      return this._suppressAlarmNotif;
    }

    public void SetSuppressAlarmNotif(bool value)
    {
      // Setting false still raises the flag. Write then sends an explicit false, which differs
      // from leaving the field out.
      this.__isset.suppressAlarmNotif = true;
      this._suppressAlarmNotif = value;
    }

    public int GetTimeDelay()
    {
      return this._timeDelay;
    }

    public void SetTimeDelay(int value)
    {
      this.__isset.timeDelay = true;
      this._timeDelay = value;
    }

    /// <summary>
    /// Field 1 is accepted only as a Bool and field 2 only as an I32; mismatches and unknown IDs
    /// are skipped.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type != Thrift.Protocol.TType.Bool)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetSuppressAlarmNotif(iprot.ReadBool());
              }
              break;
            case 2:
              if (field.Type != Thrift.Protocol.TType.I32)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetTimeDelay(iprot.ReadI32());
              }
              break;
            default:
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// A flagged false or a flagged zero delay is still written, because only the flags decide
    /// presence here.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032973205));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (this.__isset.suppressAlarmNotif)
        {
          field.Name = StringTable.bnp(1032973236);
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.GetSuppressAlarmNotif());
          oprot.WriteFieldEnd();
        }
        if (this.__isset.timeDelay)
        {
          field.Name = StringTable.bnp(1032973229);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetTimeDelay());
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
    /// StringBuilder.Append(bool) renders the flag as True or False, and the int goes out in
    /// decimal.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder(StringTable.bnp(1032972893));
      bool first = true;
      if (this.__isset.suppressAlarmNotif)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032972925));
        sb.Append(this.GetSuppressAlarmNotif());
      }
      if (this.__isset.timeDelay)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032972824));
        sb.Append(this.GetTimeDelay());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Combines eight optional fields: an I16 id, a list of TimeValueType items, a PeriodType enum,
  /// four nested structs (WeekNDayType, DateType, DateRangeType and CalendarType) and an I16
  /// priority, numbered 1 to 8 in that order. Read and Write delegate each nested struct and list
  /// element to that type's own Read or Write.
  /// </summary>
  [Serializable]
  internal sealed class ExceptionEntryType : TBase
  {
    private short _id;
    /// <summary>
    /// The setter stores the caller's list reference as it is. Later changes to that list show up
    /// in Write and in ToString.
    /// </summary>
    private List<TimeValueType> _switchingPoints;
    private PeriodType _period;
    private WeekNDayType _weekNDay;
    private DateType _singleDate;
    private DateRangeType _dateRange;
    private CalendarType _calendar;
    private short _priority;

    [Serializable]
    public struct Isset
    {
      public bool id;
      public bool switchingPoints;
      public bool period;
      public bool weekNDay;
      public bool singleDate;
      public bool dateRange;
      public bool calendar;
      public bool priority;
    }

    public Isset __isset;

    public ExceptionEntryType()
    {
    }

    public short GetId()
    {
      return this._id;
    }

    public void SetId(short value)
    {
      this.__isset.id = true;
      this._id = value;
    }

    public List<TimeValueType> GetSwitchingPoints()
    {
      return this._switchingPoints;
    }

    public void SetSwitchingPoints(List<TimeValueType> value)
    {
      this.__isset.switchingPoints = true;
      this._switchingPoints = value;
    }

    public PeriodType GetPeriod()
    {
      return this._period;
    }

    public void SetPeriod(PeriodType value)
    {
      this.__isset.period = true;
      this._period = value;
    }

    public WeekNDayType GetWeekNDay()
    {
      return this._weekNDay;
    }

    public void SetWeekNDay(WeekNDayType value)
    {
      this.__isset.weekNDay = true;
      this._weekNDay = value;
    }

    public DateType GetSingleDate()
    {
      return this._singleDate;
    }

    public void SetSingleDate(DateType value)
    {
      this.__isset.singleDate = true;
      this._singleDate = value;
    }

    public DateRangeType GetDateRange()
    {
      return this._dateRange;
    }

    public void SetDateRange(DateRangeType value)
    {
      this.__isset.dateRange = true;
      this._dateRange = value;
    }

    public CalendarType GetCalendar()
    {
      return this._calendar;
    }

    public void SetCalendar(CalendarType value)
    {
      this.__isset.calendar = true;
      this._calendar = value;
    }

    public short GetPriority()
    {
      return this._priority;
    }

    public void SetPriority(short value)
    {
      this.__isset.priority = true;
      this._priority = value;
    }

    /// <summary>
    /// Dispatches field IDs 1 to 8 on their expected wire types: I16, List, I32, Struct four times,
    /// then I16. Any other ID or type is skipped. Nested Read calls raise the recursion depth
    /// further, so deeply nested input is counted against the protocol's limit.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        // These locals are declared once and reused for every field and list element in the loop.
        int i;
        TimeValueType elem;
        short fieldId;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          {
            break;
          }
          fieldId = field.ID;
          switch (fieldId)
          {
            case 1:
              if (field.Type != Thrift.Protocol.TType.I16)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetId(iprot.ReadI16());
              }
              break;
            case 2:
              if (field.Type != Thrift.Protocol.TType.List)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                // A fresh list is installed before the elements are read, so items from an earlier
                // Read or SetSwitchingPoints are replaced, not appended to. A wire list with count
                // 0 leaves an empty but flagged list.
                this.SetSwitchingPoints(new List<TimeValueType>());
                Thrift.Protocol.TList list = iprot.ReadListBegin();
                // The loop runs exactly the number of times given in the list header, and each
                // pass reads one nested struct into a new TimeValueType.
                for (i = 0; (i < list.Count); i++)
                {
                  elem = new TimeValueType();
                  elem.Read(iprot);
                  this.GetSwitchingPoints().Add(elem);
                }
                iprot.ReadListEnd();
              }
              break;
            case 3:
              if (field.Type != Thrift.Protocol.TType.I32)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                // The I32 is cast to PeriodType without validation, so unnamed numbers are kept as
                // they arrive.
                this.SetPeriod((PeriodType)iprot.ReadI32());
              }
              break;
            case 4:
              if (field.Type != Thrift.Protocol.TType.Struct)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                // A new WeekNDayType is created and flagged before its own Read consumes the
                // nested struct; fields 5 to 7 follow the same pattern. If the nested Read throws,
                // this field already holds the partly filled object.
                this.SetWeekNDay(new WeekNDayType());
                this.GetWeekNDay().Read(iprot);
              }
              break;
            case 5:
              if (field.Type != Thrift.Protocol.TType.Struct)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                // This is the DateType defined above, so its skip and flag rules apply inside the
                // nested struct.
                this.SetSingleDate(new DateType());
                this.GetSingleDate().Read(iprot);
              }
              break;
            case 6:
              if (field.Type != Thrift.Protocol.TType.Struct)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetDateRange(new DateRangeType());
                this.GetDateRange().Read(iprot);
              }
              break;
            case 7:
              if (field.Type != Thrift.Protocol.TType.Struct)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetCalendar(new CalendarType());
                this.GetCalendar().Read(iprot);
              }
              break;
            case 8:
              if (field.Type != Thrift.Protocol.TType.I16)
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              else
              {
                this.SetPriority(iprot.ReadI16());
              }
              break;
            default:
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
    /// Writes flagged fields in ID order 1 to 8. The list and the four nested structs also need a
    /// non-null value, while id, period and priority need only their flags.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032972810));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (this.__isset.id)
        {
          field.Name = StringTable.bnp(1032864393);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(this.GetId());
          oprot.WriteFieldEnd();
        }
        if (this.GetSwitchingPoints() != null && this.__isset.switchingPoints)
        {
          field.Name = StringTable.bnp(1032972594);
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The list header records element type Struct and the current Count, and then each item
          // writes itself. A null element would throw at item.Write after the header had already
          // been sent.
          oprot.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, this.GetSwitchingPoints().Count));
          foreach (TimeValueType item in this.GetSwitchingPoints())
          {
            item.Write(oprot);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (this.__isset.period)
        {
          field.Name = StringTable.bnp(1032973770);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)this.GetPeriod());
          oprot.WriteFieldEnd();
        }
        if (this.GetWeekNDay() != null && this.__isset.weekNDay)
        {
          field.Name = StringTable.bnp(1032973815);
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          // The nested Write emits its own struct header, fields and Stop marker between this
          // field's begin and end.
          this.GetWeekNDay().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetSingleDate() != null && this.__isset.singleDate)
        {
          field.Name = StringTable.bnp(1032973798);
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          this.GetSingleDate().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetDateRange() != null && this.__isset.dateRange)
        {
          field.Name = StringTable.bnp(1032973719);
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          this.GetDateRange().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetCalendar() != null && this.__isset.calendar)
        {
          field.Name = StringTable.bnp(1032972835);
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          this.GetCalendar().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.__isset.priority)
        {
          field.Name = StringTable.bnp(1032973010);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(this.GetPriority());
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
    /// Builds the text form in ID order 1 to 8. Each nested struct contributes its own ToString
    /// output, so nested values appear as their own prefix-and-')' forms inside this one.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder(StringTable.bnp(1032972993));
      bool first = true;
      if (this.__isset.id)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032864422));
        sb.Append(this.GetId());
      }
      if (this.GetSwitchingPoints() != null && this.__isset.switchingPoints)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032972784));
        sb.Append((object)(this.GetSwitchingPoints()));
      }
      if (this.__isset.period)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973728));
        // Boxing makes the enum print as its member name, or as its number when no member matches.
        sb.Append((object)(this.GetPeriod()));
      }
      if (this.GetWeekNDay() != null && this.__isset.weekNDay)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973743));
        // The null branch in this conditional cannot be taken, because the enclosing test already
        // requires a non-null value.
        sb.Append((this.GetWeekNDay() == null ? StringTable.bnp(1032882938) : this.GetWeekNDay().ToString()));
      }
      if (this.GetSingleDate() != null && this.__isset.singleDate)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973376));
        sb.Append((this.GetSingleDate() == null ? StringTable.bnp(1032882938) : this.GetSingleDate().ToString()));
      }
      if (this.GetDateRange() != null && this.__isset.dateRange)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973427));
        sb.Append((this.GetDateRange() == null ? StringTable.bnp(1032882938) : this.GetDateRange().ToString()));
      }
      if (this.GetCalendar() != null && this.__isset.calendar)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973051));
        sb.Append((this.GetCalendar() == null ? StringTable.bnp(1032882938) : this.GetCalendar().ToString()));
      }
      if (this.__isset.priority)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032973036));
        sb.Append(this.GetPriority());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

  /// <summary>
  /// Carries a single bool as field 1 (Bool). Its Read uses an if statement in place of a switch,
  /// but applies the same skip rules as the other classes.
  /// </summary>
  [Serializable]
  internal sealed class GetModelUpdateParameters : TBase
  {
    private bool _keepAlive;

    [Serializable]
    public struct Isset
    {
      public bool keepAlive;
    }

    public Isset __isset;

    public GetModelUpdateParameters()
    {
    }

    public bool GetKeepAlive()
    {
      return this._keepAlive;
    }

    public void SetKeepAlive(bool value)
    {
      this.__isset.keepAlive = true;
      this._keepAlive = value;
    }

    public void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop)
          {
            break;
          }
          // Only ID 1 with type Bool is stored; every other field, whatever its type, is skipped
          // so that parsing continues.
          if (field.ID == 1)
          {
            if (field.Type != Thrift.Protocol.TType.Bool)
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            else
            {
              this.SetKeepAlive(iprot.ReadBool());
            }
          }
          else
          {
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032972957));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // The field is written only when flagged. An unset value therefore produces an empty
        // struct, and a reader of this class leaves it unflagged rather than reading false.
        if (this.__isset.keepAlive)
        {
          field.Name = StringTable.bnp(1032972988);
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(this.GetKeepAlive());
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
    /// Produces the looked-up prefix, the field part and True or False if flagged, then ')'. With
    /// no flag set, the output is just the prefix followed by ')'.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder(StringTable.bnp(1032972972));
      bool first = true;
      if (this.__isset.keepAlive)
      {
        if (!first)
        {
          sb.Append(StringTable.bnp(1032881985));
        }
        first = false;
        sb.Append(StringTable.bnp(1032975692));
        sb.Append(this.GetKeepAlive());
      }
      sb.Append(')');
      return sb.ToString();
    }
  }

}
