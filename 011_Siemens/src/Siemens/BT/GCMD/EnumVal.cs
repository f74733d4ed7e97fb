/*
 * Wraps a single int enumeration value as a one-field Thrift struct, so different enum-typed
 * fields can share one wire shape. SetValue marks the field present. Read sets the value through
 * SetValue when field 1 arrives as an I32. Write and ToString include the value only when that
 * flag is set.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace Siemens.BT.GCMD
{
  /// <summary>
  /// 用于收集各种枚举类型字段
  /// </summary>
  [Serializable]
  internal sealed class EnumVal : TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Starts at 0; the flag in __isset, not the value, decides whether it is sent, so an
    /// explicitly set 0 is still written.
    /// </summary>
    private int _eVal;

    [Serializable]
    public struct Isset
    {
      public bool eVal;
    }

    public EnumVal.Isset __isset;

        /// <summary>
        /// 枚举值
        /// </summary>
        public int GetValue ()
    {
      return this._eVal;
    }

        /// <summary>
        /// 枚举值
        /// </summary>
        public void SetValue ( int value )
    {
      this.__isset.eVal = true;
      this._eVal = value;
    }


        /// <summary>
        /// Reads until Stop; only id 1 with type I32 is taken and everything else is skipped. If
        /// the field is missing, the earlier value and flag are left untouched.
        /// </summary>
        public void Read ( TProtocol protocol )
        {
            protocol.IncrementRecursionDepth();
            try
            {
                protocol.ReadStructBegin();
                while (true)
                {
                    TField field = protocol.ReadFieldBegin();
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }
                    switch (field.ID)
                    {
                        case 1:
                            if (field.Type == TType.I32)
                            {
                                this.SetValue(protocol.ReadI32());
                                break;
                            }
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                        default:
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                    }
                    protocol.ReadFieldEnd();
                }
                protocol.ReadStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        public void Write ( TProtocol protocol )
        {
            // The finally block undoes the depth increment on every exit path, including a
            // protocol write that throws.
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct(StringTable.bnp(1032850854));
                protocol.WriteStructBegin(struc);
                TField field = default(TField);
                // With the flag unset, the output is an empty struct: only the header, the Stop
                // marker and the struct end.
                if (this.__isset.eVal)
                {
                    field.Name = StringTable.bnp(1032850516);
                    field.Type = TType.I32;
                    field.ID = 1;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteI32(this.GetValue());
                    protocol.WriteFieldEnd();
                }
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// With no value set, the text is the StringTable prefix followed directly by ')';
        /// otherwise a label and the integer come before the parenthesis.
        /// </summary>
        public override string ToString ()
    {
      StringBuilder builder = new StringBuilder(StringTable.bnp(1032850527));
      bool first = true;
      if (this.__isset.eVal)
      {
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032850510));
        builder.Append(this.GetValue());
      }
      builder.Append(')');
      return builder.ToString();
    }
  }
}
