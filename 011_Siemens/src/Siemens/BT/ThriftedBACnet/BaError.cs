/*
 * Carries two optional 32-bit integers, ErrClass as field 1 and ErrCode as field 2, and converts
 * them to and from a Thrift protocol. Each setter stores its value and flips the matching __isset
 * flag. Write and ToString consult only those flags, so a field appears in output exactly when its
 * setter ran, whether called by other code or by Read. Read accepts the fields in any order and
 * skips unknown IDs or wrong wire types instead of failing.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class BaError : TBase
  {
    private int _errClass;
    private int _errCode;
    /// <summary>
    /// The getters return 0 for an unset field, so these flags are the only way to tell an unset
    /// value from a real 0.
    /// </summary>
    public BaError.Isset __isset;

    public BaError()
    {
    }

    public int ErrClass()
    {
      return this._errClass;
    }

    public void ErrClass(int e)
    {
      this.__isset.errClass = true;
      this._errClass = e;
    }

    public int ErrCode()
    {
      return this._errCode;
    }

    public void ErrCode(int e)
    {
      this.__isset.errCode = true;
      this._errCode = e;
    }

    public void Read(TProtocol e)
    {
      e.IncrementRecursionDepth();
      try
      {
        e.ReadStructBegin();
        while (true)
        {
          TField tfield = e.ReadFieldBegin();
          if (tfield.Type == TType.Stop)
            break;
          // Dispatch checks both ID and wire type. An ID 1 that arrives as a string is skipped,
          // and ErrClass stays unset.
          switch (tfield.ID)
          {
            case 1:
              if (tfield.Type == TType.I32)
              {
                this.ErrClass(e.ReadI32());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            case 2:
              if (tfield.Type == TType.I32)
              {
                this.ErrCode(e.ReadI32());
                break;
              }
              TProtocolUtil.Skip(e, tfield.Type);
              break;
            default:
              TProtocolUtil.Skip(e, tfield.Type);
              break;
          }
          // ReadFieldEnd runs after every field, read or skipped, so the protocol stays aligned
          // before the next ReadFieldBegin.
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
        TStruct tstruct = new TStruct(StringTable.Get(1032847842));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        // Integers have no null to test, so the flag alone decides. After ErrClass(0), field 1 is
        // still written with the value 0.
        if (this.__isset.errClass)
        {
          field.Name = StringTable.Get(1032847760);
          field.Type = TType.I32;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          e.WriteI32(this.ErrClass());
          e.WriteFieldEnd();
        }
        if (this.__isset.errCode)
        {
          field.Name = StringTable.Get(1032869936);
          field.Type = TType.I32;
          field.ID = (short) 2;
          e.WriteFieldBegin(field);
          e.WriteI32(this.ErrCode());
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
      // The flag adds the StringTable separator before every shown field except the first. With
      // only ErrCode set, the result is the prefix, its label and value, then ')'.
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032847775));
      bool flag = true;
      if (this.__isset.errClass)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032847758));
        stringBuilder.Append(this.ErrClass());
      }
      if (this.__isset.errCode)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032870106));
        stringBuilder.Append(this.ErrCode());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool errClass;
      public bool errCode;
    }
  }
}
