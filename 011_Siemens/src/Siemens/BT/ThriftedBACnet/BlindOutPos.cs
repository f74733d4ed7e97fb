/*
 * Holds two optional doubles, PosHeight as field 1 and PosAngle as field 2, and reads and writes
 * them through a Thrift protocol. The numbering differs from BlindIn and BlindOut, where PosHeight
 * is field 2 and PosAngle is field 3. Each setter marks its field present, and Read stores through
 * the setters. Write and ToString include a field only when its flag is set, so a value of 0.0 is
 * written only if a setter stored it.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class BlindOutPos : TBase
  {
    private double _posHeight;
    private double _posAngle;
    /// <summary>
    /// Presence flags for the two doubles. The getters alone cannot show whether 0.0 was received
    /// or never set.
    /// </summary>
    public BlindOutPos.Isset __isset;

    public BlindOutPos()
    {
    }

    public double PosHeight()
    {
      return this._posHeight;
    }

    public void PosHeight(double e)
    {
      this.__isset.posHeight = true;
      this._posHeight = e;
    }

    public double PosAngle()
    {
      return this._posAngle;
    }

    public void PosAngle(double e)
    {
      this.__isset.posAngle = true;
      this._posAngle = e;
    }

    public void Read(TProtocol e)
    {
      // Depth is raised before reading and restored in finally, so the counter stays correct even
      // when the read fails.
      e.IncrementRecursionDepth();
      try
      {
        e.ReadStructBegin();
        while (true)
        {
          TField tfield = e.ReadFieldBegin();
          if (tfield.Type == TType.Stop)
            break;
          // IDs other than 1 and 2, or those IDs arriving with a non-double type, are skipped; the
          // loop ends only at the stop field.
          switch (tfield.ID)
          {
            case 1:
              if (tfield.Type == TType.Double)
              {
                this.PosHeight(e.ReadDouble());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            case 2:
              if (tfield.Type == TType.Double)
              {
                this.PosAngle(e.ReadDouble());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            default:
              TProtocolUtil.Skip(e, tfield.Type);
              break;
          }
          e.ReadFieldEnd();
        }
        e.ReadStructEnd();
      }
      finally
      {
        e.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol e)
    {
      e.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct(StringTable.Get(1032847540));
        e.WriteStructBegin(tstruct);
        // The single TField is reused, so Name, Type and ID are reassigned for each field before
        // it is begun.
        TField field = new TField();
        // Example: after PosAngle(45.0) alone, the output holds field 2 with 45.0 and the stop
        // marker, and no field 1.
        if (this.__isset.posHeight)
        {
          field.Name = StringTable.Get(1032847377);
          field.Type = TType.Double;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          e.WriteDouble(this.PosHeight());
          e.WriteFieldEnd();
        }
        if (this.__isset.posAngle)
        {
          field.Name = StringTable.Get(1032847361);
          field.Type = TType.Double;
          field.ID = (short) 2;
          e.WriteFieldBegin(field);
          e.WriteDouble(this.PosAngle());
          e.WriteFieldEnd();
        }
        e.WriteFieldStop();
        e.WriteStructEnd();
      }
      finally
      {
        e.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      // The flag inserts the separator only before the second shown field; with neither value set,
      // only the prefix and ')' are produced.
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032847526));
      bool flag = true;
      if (this.__isset.posHeight)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032847552));
        stringBuilder.Append(this.PosHeight());
      }
      if (this.__isset.posAngle)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032847602));
        stringBuilder.Append(this.PosAngle());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool posHeight;
      public bool posAngle;
    }
  }
}
