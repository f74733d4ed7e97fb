/*
 * Carries the same four optional values as BlindIn, under the same IDs and wire types. BlindCmd
 * and PosNumber are 32-bit integers as fields 1 and 4; PosHeight and PosAngle are doubles as
 * fields 2 and 3. Setters mark presence in __isset, and Read fills fields through those setters.
 * Write and ToString emit only flagged fields, in ID order. The field names come from the same
 * StringTable keys BlindIn uses, while the struct name and ToString prefix use different keys.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class BlindOut : TBase
  {
    private int _blindCmd;
    private double _posHeight;
    private double _posAngle;
    private int _posNumber;
    /// <summary>
    /// Presence flags, one per value. They start false and are never cleared, so once a setter runs
    /// that field is always written.
    /// </summary>
    public BlindOut.Isset __isset;

    public BlindOut()
    {
    }

    public int BlindCmd()
    {
      return this._blindCmd;
    }

    public void BlindCmd(int e)
    {
      this.__isset.blindCmd = true;
      this._blindCmd = e;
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

    public int PosNumber()
    {
      return this._posNumber;
    }

    public void PosNumber(int e)
    {
      this.__isset.posNumber = true;
      this._posNumber = e;
    }

    public void Read(TProtocol e)
    {
      // The recursion counter is paired with the decrement in finally, so an exception during
      // reading still restores the depth.
      e.IncrementRecursionDepth();
      try
      {
        e.ReadStructBegin();
        while (true)
        {
          TField tfield = e.ReadFieldBegin();
          if (tfield.Type == TType.Stop)
            break;
          // A field with an unknown ID, or with a known ID but an unexpected type, is passed to
          // Skip, and the loop continues until the stop field.
          switch (tfield.ID)
          {
            case 1:
              // BlindCmd is accepted only as an I32. The same type rule applies to PosNumber under
              // ID 4.
              if (tfield.Type == TType.I32)
              {
                this.BlindCmd(e.ReadI32());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            case 2:
              if (tfield.Type == TType.Double)
              {
                this.PosHeight(e.ReadDouble());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            case 3:
              if (tfield.Type == TType.Double)
              {
                this.PosAngle(e.ReadDouble());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            case 4:
              if (tfield.Type == TType.I32)
              {
                this.PosNumber(e.ReadI32());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            default:
              TProtocolUtil.Skip(e, tfield.Type);
              break;
          }
          // Called for every field, whether stored or skipped, to keep the protocol positioned for
          // the next field header.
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
        TStruct tstruct = new TStruct(StringTable.Get(1032847509));
        e.WriteStructBegin(tstruct);
        // The shared TField is overwritten in each block; Name, Type and ID must all be reassigned
        // before each WriteFieldBegin.
        TField field = new TField();
        // Example: after BlindCmd(2) alone, only field 1 with value 2 is written before the stop
        // marker; the other three are left out, even though their getters return 0.
        if (this.__isset.blindCmd)
        {
          field.Name = StringTable.Get(1032847458);
          field.Type = TType.I32;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          e.WriteI32(this.BlindCmd());
          e.WriteFieldEnd();
        }
        if (this.__isset.posHeight)
        {
          field.Name = StringTable.Get(1032847377);
          field.Type = TType.Double;
          field.ID = (short) 2;
          e.WriteFieldBegin(field);
          e.WriteDouble(this.PosHeight());
          e.WriteFieldEnd();
        }
        if (this.__isset.posAngle)
        {
          field.Name = StringTable.Get(1032847361);
          field.Type = TType.Double;
          field.ID = (short) 3;
          e.WriteFieldBegin(field);
          e.WriteDouble(this.PosAngle());
          e.WriteFieldEnd();
        }
        if (this.__isset.posNumber)
        {
          field.Name = StringTable.Get(1032847408);
          field.Type = TType.I32;
          field.ID = (short) 4;
          e.WriteFieldBegin(field);
          e.WriteI32(this.PosNumber());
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
      // The first shown field gets no leading separator, and each later one does. With BlindCmd
      // and PosAngle set, the output reads prefix, BlindCmd part, separator, PosAngle part, ')'.
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032847492));
      bool flag = true;
      if (this.__isset.blindCmd)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032847407));
        stringBuilder.Append(this.BlindCmd());
      }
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
      if (this.__isset.posNumber)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032847587));
        stringBuilder.Append(this.PosNumber());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool blindCmd;
      public bool posHeight;
      public bool posAngle;
      public bool posNumber;
    }
  }
}
