/*
 * Pairs a 16-bit special event id with a nested Date struct for transport over Thrift. Each setter
 * raises a presence flag. Write sends field 1 (I16) when flagged, and field 2 (struct) only when
 * it is both flagged and non-null. Read rebuilds the Date by creating an instance and passing the
 * same protocol to that instance's own Read, so nested reads share this protocol's recursion depth
 * counter.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.Scheduler {
  [Serializable]
  internal sealed class SetDateRange : TBase, TAbstractBase
  {
    private short _specialEventId;
    private Date _endDate;
    /// <summary>
    /// Public presence flags. A caller can clear one directly to keep an already assigned field out
    /// of Write and ToString.
    /// </summary>
    public SetDateRange.Isset __isset;

    public short SpecialEventId() => this._specialEventId;

    public void SpecialEventId(short specialEventId)
    {
      this.__isset.specialEventId = true;
      this._specialEventId = specialEventId;
    }

    public Date EndDate() => this._endDate;

    public void EndDate(Date endDate)
    {
      this.__isset.endDate = true;
      this._endDate = endDate;
    }

    /// <summary>
    /// Flags are not cleared before reading. Reading into a reused instance therefore keeps earlier
    /// values for fields that are absent from the new data.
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
                if (field2.Type == TType.I16)
                {
                  this.SpecialEventId(iprot.ReadI16());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 2:
                if (field2.Type == TType.Struct)
                {
                  // The new Date is stored, and its flag raised, before it is filled. If the
                  // nested Read throws, EndDate still holds the partly read object.
                  this.EndDate(new Date());
                  this.EndDate().Read(iprot);
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              // IDs other than 1 and 2 are skipped whole, nested structs included, so extra fields
              // do not break parsing.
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
      SetDateRange setDateRange = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SetDateRange");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (setDateRange.__isset.specialEventId)
        {
          field.Name = "specialEventId";
          field.Type = TType.I16;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(setDateRange.SpecialEventId());
          oprot.WriteFieldEnd();
        }
        // Both checks matter: EndDate(null) raises the flag while storing null, and calling Write
        // on that null would throw.
        if (setDateRange.EndDate() != null && setDateRange.__isset.endDate)
        {
          field.Name = "endDate";
          field.Type = TType.Struct;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          // The nested struct writes its own begin marker, fields, Stop and end marker between
          // this field's begin and end markers.
          setDateRange.EndDate().Write(oprot);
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
      StringBuilder stringBuilder = new StringBuilder("SetDateRange");
      stringBuilder.Append("(");
      bool flag = true;
      if (this.__isset.specialEventId)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("specialEventId: ");
        stringBuilder.Append((object) this.SpecialEventId());
      }
      // Example: with id 3 and an end date set, the output is "SetDateRange(specialEventId:
      // 3,endDate: " followed by the Date's own ToString and ")".
      if (this.EndDate() != null && this.__isset.endDate)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("endDate: ");
        stringBuilder.Append(this.EndDate() == null ? (object) "<null>" : (object) this.EndDate().ToString());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool specialEventId;
      public bool endDate;
    }
  }
}
