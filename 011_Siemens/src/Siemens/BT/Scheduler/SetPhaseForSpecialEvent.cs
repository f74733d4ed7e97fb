/*
 * Carries a 16-bit special event id together with 32-bit start time, end time and value, all
 * optional, over a Thrift protocol. The setters raise presence flags, and Write emits only the
 * flagged fields in ID order 1 to 4. Read restores each field through its setter when both ID and
 * wire type match. ToString mirrors Write's selection, so the two always show the same set of
 * fields.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.Scheduler {
  [Serializable]
  internal sealed class SetPhaseForSpecialEvent : TBase, TAbstractBase
  {
    private short _specialEventId;
    private int _startTime;
    private int _endTime;
    private int _value;
    /// <summary>
    /// Presence flags. They are public, so clearing one directly drops that field from Write and
    /// ToString while the stored value stays in place.
    /// </summary>
    public SetPhaseForSpecialEvent.Isset __isset;

    public short SpecialEventId() => this._specialEventId;

    /// <summary>
    /// The flag is raised for any value, 0 included.
    /// </summary>
    public void SpecialEventId(short specialEventId)
    {
      this.__isset.specialEventId = true;
      this._specialEventId = specialEventId;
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
    /// Flags from earlier use survive a new Read, because only fields present in the incoming data
    /// are overwritten.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // The depth count is incremented here and released in finally, so an exception does not
      // leave it raised.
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
                // A mismatched wire type under a known ID is skipped, not coerced. For example, an
                // I32 arriving as field 1 leaves SpecialEventId unset.
                if (field2.Type == TType.I16)
                {
                  this.SpecialEventId(iprot.ReadI16());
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
              // Unknown IDs are skipped whole, which lets this struct read data that carries extra
              // fields.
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
      SetPhaseForSpecialEvent forSpecialEvent = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SetPhaseForSpecialEvent");
        oprot.WriteStructBegin(struc);
        // The same TField object is reused for every field. Each block sets Name, Type and ID
        // before writing.
        TField field = new TField();
        if (forSpecialEvent.__isset.specialEventId)
        {
          field.Name = "specialEventId";
          field.Type = TType.I16;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(forSpecialEvent.SpecialEventId());
          oprot.WriteFieldEnd();
        }
        if (forSpecialEvent.__isset.startTime)
        {
          field.Name = "startTime";
          field.Type = TType.I32;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(forSpecialEvent.StartTime());
          oprot.WriteFieldEnd();
        }
        if (forSpecialEvent.__isset.endTime)
        {
          field.Name = "endTime";
          field.Type = TType.I32;
          field.ID = (short) 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(forSpecialEvent.EndTime());
          oprot.WriteFieldEnd();
        }
        if (forSpecialEvent.__isset.value)
        {
          field.Name = "value";
          field.Type = TType.I32;
          field.ID = (short) 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(forSpecialEvent.Value());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the struct so that readers' loops terminate.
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
      StringBuilder stringBuilder = new StringBuilder("SetPhaseForSpecialEvent");
      stringBuilder.Append("(");
      // The first printed field gets no comma. With id 4, startTime 600 and endTime 900 set, the
      // output is "SetPhaseForSpecialEvent(specialEventId: 4,startTime: 600,endTime: 900)".
      bool flag = true;
      if (this.__isset.specialEventId)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("specialEventId: ");
        stringBuilder.Append((object) this.SpecialEventId());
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
      public bool specialEventId;
      public bool startTime;
      public bool endTime;
      public bool value;
    }
  }
}
