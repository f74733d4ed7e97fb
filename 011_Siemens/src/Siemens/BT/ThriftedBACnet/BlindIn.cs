/*
 * Holds four optional values and serializes them as Thrift fields 1 to 4: BlindCmd and PosNumber
 * as 32-bit integers, PosHeight and PosAngle as doubles. Each setter records presence in __isset.
 * Read dispatches on field ID and wire type and stores values through those setters. Write and
 * ToString walk the fields in ID order and include only those marked present. Any subset of the
 * four can be set, and a message carrying a subset reads back into that same subset.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class BlindIn : TBase
  {
    private int _blindCmd;
    private double _posHeight;
    private double _posAngle;
    private int _posNumber;
    /// <summary>
    /// Presence flags for the four fields. An unset double reads back as 0.0 from its getter, so
    /// only these flags tell it apart from a zero that was actually sent.
    /// </summary>
    public BlindIn.Isset __isset;

    public BlindIn()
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
      // The depth counter is raised before anything is read and lowered in finally, so it stays
      // balanced even when the protocol throws partway through the struct.
      e.IncrementRecursionDepth();
      try
      {
        e.ReadStructBegin();
        while (true)
        {
          TField tfield = e.ReadFieldBegin();
          if (tfield.Type == TType.Stop)
            break;
          // Unknown IDs and known IDs with a mismatched type both go to Skip. A message carrying
          // extra fields still parses, but a value sent under the wrong type leaves its field
          // unset.
          switch (tfield.ID)
          {
            case 1:
              if (tfield.Type == TType.I32)
              {
                this.BlindCmd(e.ReadI32());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            case 2:
              // IDs 2 and 3 require a double on the wire. An integer sent there is skipped rather
              // than converted.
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
        // One TField instance is reused for every written field, so each block must set Name, Type
        // and ID before WriteFieldBegin.
        TStruct tstruct = new TStruct(StringTable.Get(1032847476));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        if (this.__isset.blindCmd)
        {
          field.Name = StringTable.Get(1032847458);
          field.Type = TType.I32;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          e.WriteI32(this.BlindCmd());
          e.WriteFieldEnd();
        }
        // Example: with only PosHeight(1.5) and PosNumber(3) set, the output holds field 2, then
        // field 4, then the stop marker. IDs 1 and 3 are absent.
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
      // Fields are shown in ID order, and the flag places the separator only between shown fields.
      // An object with nothing set prints the prefix followed directly by ')'.
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032847392));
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
