/*
 * Carries one optional 16-bit special event identifier over a Thrift protocol. The setter raises a
 * presence flag in __isset. Write sends field 1 only when that flag is true, and Read sets the
 * value through the same setter when a matching field arrives. ToString also lists only flagged
 * values, so the flag, not the value, decides what is sent or shown.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.Scheduler {
  [Serializable]
  internal sealed class SchedulerResult : TBase, TAbstractBase
  {
    private short _specialEventId;
    /// <summary>
    /// Presence flags, one per field. A value of zero that was never set through the setter is not
    /// written, because Write and ToString test these flags and not the value.
    /// </summary>
    public SchedulerResult.Isset __isset;

    public short SpecialEventId() => this._specialEventId;

    public void SpecialEventId(short specialEventId)
    {
      this.__isset.specialEventId = true;
      this._specialEventId = specialEventId;
    }

    /// <summary>
    /// Fields may arrive in any order. The loop runs until the protocol reports a Stop field, and
    /// each field is dispatched on its numeric ID.
    /// </summary>
    public void Read(TProtocol iprot)
    {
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
                // A field with ID 1 but a different wire type is skipped rather than misread, so
                // the presence flag stays false.
                if (field2.Type == TType.I16)
                {
                  this.SpecialEventId(iprot.ReadI16());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              // Unknown IDs are skipped whole, so data carrying extra fields still parses.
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
        // Running in finally keeps the depth counter balanced even when a read throws partway.
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      SchedulerResult schedulerResult = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SchedulerResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (schedulerResult.__isset.specialEventId)
        {
          field.Name = "specialEventId";
          field.Type = TType.I16;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(schedulerResult.SpecialEventId());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the field list; the reading loop depends on it to terminate.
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
      StringBuilder stringBuilder = new StringBuilder("SchedulerResult");
      stringBuilder.Append("(");
      // flag stays true until the first field is printed and so suppresses a leading comma. With 7
      // set, the result is "SchedulerResult(specialEventId: 7)".
      bool flag = true;
      if (this.__isset.specialEventId)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("specialEventId: ");
        stringBuilder.Append((object) this.SpecialEventId());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool specialEventId;
    }
  }
}
