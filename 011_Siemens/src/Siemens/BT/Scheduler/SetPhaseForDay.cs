/*
 * Holds a day as a signed byte plus three 32-bit integers for start time, end time and value, each
 * optional with its own presence flag. Read accepts fields 1 to 4 in any order and matches each by
 * ID and wire type. Write emits the flagged fields in ID order. No range is checked anywhere, so
 * any sbyte or int passes through unchanged, and ToString prints only the flagged fields.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.Scheduler {

  [Serializable]
  internal sealed class SetPhaseForDay : TBase, TAbstractBase
  {
    /// <summary>
    /// Sent as the Thrift Byte type, so it holds -128 to 127.
    /// </summary>
    private sbyte _day;
    private int _startTime;
    private int _endTime;
    private int _value;
    /// <summary>
    /// One flag per field. Write and ToString consult only these, so a field left at 0 without a
    /// setter call is omitted.
    /// </summary>
    public SetPhaseForDay.Isset __isset;

    public sbyte Day() => this._day;

    /// <summary>
    /// Calling any setter, even with 0, marks that field present.
    /// </summary>
    public void Day(sbyte day)
    {
      this.__isset.day = true;
      this._day = day;
    }

    public int StartTime() => this._startTime;

    public void StartTime(int startTime)
    {
      this.__isset.startTime = true;
      this._startTime = startTime;
    }

    public int EndTime() => this._endTime;

    public void EndTime(int endTime)
    {
      this.__isset.endTime = true;
      this._endTime = endTime;
    }

    public int Value() => this._value;

    public void Value(int value)
    {
      this.__isset.value = true;
      this._value = value;
    }

    /// <summary>
    /// Existing flags are not reset first. Reading into a reused instance keeps old values for
    /// fields that the new data does not carry.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // The depth counter is shared with any nested reads on the same protocol and is restored in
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
                // Each case checks the wire type as well as the ID. For example, field 2 sent as
                // I16 instead of I32 is skipped, and StartTime stays unset.
                if (field2.Type == TType.Byte)
                {
                  this.Day(iprot.ReadByte());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 2:
                if (field2.Type == TType.I32)
                {
                  this.StartTime(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 3:
                if (field2.Type == TType.I32)
                {
                  this.EndTime(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 4:
                if (field2.Type == TType.I32)
                {
                  this.Value(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              // Unrecognised IDs are skipped whole, so extra fields from a peer do not stop
              // parsing.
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
      SetPhaseForDay setPhaseForDay = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SetPhaseForDay");
        oprot.WriteStructBegin(struc);
        // A single TField is reused. Each block overwrites Name, Type and ID before
        // WriteFieldBegin, so no stale values carry over between fields.
        TField field = new TField();
        if (setPhaseForDay.__isset.day)
        {
          field.Name = "day";
          field.Type = TType.Byte;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteByte(setPhaseForDay.Day());
          oprot.WriteFieldEnd();
        }
        if (setPhaseForDay.__isset.startTime)
        {
          field.Name = "startTime";
          field.Type = TType.I32;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(setPhaseForDay.StartTime());
          oprot.WriteFieldEnd();
        }
        if (setPhaseForDay.__isset.endTime)
        {
          field.Name = "endTime";
          field.Type = TType.I32;
          field.ID = (short) 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(setPhaseForDay.EndTime());
          oprot.WriteFieldEnd();
        }
        if (setPhaseForDay.__isset.value)
        {
          field.Name = "value";
          field.Type = TType.I32;
          field.ID = (short) 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(setPhaseForDay.Value());
          oprot.WriteFieldEnd();
        }
        // The Stop marker terminates the field list, which the reading loop needs in order to end.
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
      StringBuilder stringBuilder = new StringBuilder("SetPhaseForDay");
      stringBuilder.Append("(");
      // flag suppresses the comma before the first printed field. With day 1 and value 20 set, the
      // output is "SetPhaseForDay(day: 1,value: 20)", with no space after the comma.
      bool flag = true;
      if (this.__isset.day)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("day: ");
        stringBuilder.Append((object) this.Day());
      }
      if (this.__isset.startTime)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("startTime: ");
        stringBuilder.Append((object) this.StartTime());
      }
      if (this.__isset.endTime)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("endTime: ");
        stringBuilder.Append((object) this.EndTime());
      }
      if (this.__isset.value)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("value: ");
        stringBuilder.Append((object) this.Value());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool day;
      public bool startTime;
      public bool endTime;
      public bool value;
    }
  }
}
