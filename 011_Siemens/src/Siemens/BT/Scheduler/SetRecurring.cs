/*
 * Combines a 16-bit special event id with a nested RecurringType struct for transport over Thrift.
 * Setters raise presence flags. Write sends field 1 when flagged, and field 2 only when it is both
 * flagged and non-null. Read rebuilds field 2 by storing a new RecurringType and letting that
 * instance read itself from the same protocol, so nested reads count toward the same recursion
 * depth.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.Scheduler {

  [Serializable]
  internal sealed class SetRecurring : TBase, TAbstractBase
  {
    private short _specialEventId;
    private RecurringType _recurringSpec;
    /// <summary>
    /// Presence flags consulted by Write and ToString. A flag can be true while RecurringSpec is
    /// null, if null was passed to the setter.
    /// </summary>
    public SetRecurring.Isset __isset;

    public short SpecialEventId() => this._specialEventId;

    public void SpecialEventId(short specialEventId)
    {
      this.__isset.specialEventId = true;
      this._specialEventId = specialEventId;
    }

    public RecurringType RecurringSpec() => this._recurringSpec;

    public void RecurringSpec(RecurringType recurringSpec)
    {
      this.__isset.recurringSpec = true;
      this._recurringSpec = recurringSpec;
    }

    /// <summary>
    /// Reading does not clear prior state. A reused instance keeps earlier fields that are absent
    /// from the new data.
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
                  // The instance is stored, and its flag set, before the nested Read runs. If that
                  // Read throws, the partly filled object remains in place.
                  this.RecurringSpec(new RecurringType());
                  this.RecurringSpec().Read(iprot);
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              // IDs other than 1 and 2, including nested structs, are skipped whole.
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
      SetRecurring setRecurring = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SetRecurring");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (setRecurring.__isset.specialEventId)
        {
          field.Name = "specialEventId";
          field.Type = TType.I16;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(setRecurring.SpecialEventId());
          oprot.WriteFieldEnd();
        }
        // The null test prevents calling Write on a null spec that was set through
        // RecurringSpec(null).
        if (setRecurring.RecurringSpec() != null && setRecurring.__isset.recurringSpec)
        {
          field.Name = "recurringSpec";
          field.Type = TType.Struct;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          // The nested struct emits its own begin marker, fields, Stop and end marker inside this
          // field's markers.
          setRecurring.RecurringSpec().Write(oprot);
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
      StringBuilder stringBuilder = new StringBuilder("SetRecurring");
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
      // Example: with id 2 and a spec set, the output is "SetRecurring(specialEventId:
      // 2,recurringSpec: " followed by the spec's own ToString and ")".
      if (this.RecurringSpec() != null && this.__isset.recurringSpec)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("recurringSpec: ");
        stringBuilder.Append(this.RecurringSpec() == null ? (object) "<null>" : (object) this.RecurringSpec().ToString());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool specialEventId;
      public bool recurringSpec;
    }
  }
}
