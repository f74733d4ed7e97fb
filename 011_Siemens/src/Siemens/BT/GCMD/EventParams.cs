/*
 * Wraps BACnet event information, a single ChangeOfState struct, for Thrift transport.
 * ChangeOfState is nested as field 1. Read creates it and hands the protocol to its Read, and
 * Write calls its Write between the field header and the field end, so the nested struct encodes
 * its own fields. The setter marks presence in __isset, and Write and ToString require both that
 * flag and a non-null value.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace Siemens.BT.GCMD
{
  /// <summary>
  /// The event information
  /// </summary>
  [Serializable]
  internal sealed class EventParams : TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Null until set; Read replaces it with a new instance whenever field 1 arrives as a struct.
    /// </summary>
    private ChangeOfState _change_of_state;

    [Serializable]
    public struct Isset
    {
      public bool change_of_state;
    }

    public EventParams.Isset __isset;

        /// <summary>
        /// Gets或Sets的change_of_state。
        /// </summary>
        public ChangeOfState GetChangeOfState ()
    {
      return this._change_of_state;
    }

        /// <summary>
        /// Gets或Sets的change_of_state。
        /// </summary>
        public void SetChangeOfState ( ChangeOfState value )
    {
      // Marks presence even for null; Write treats a null value as absent anyway.
      this.__isset.change_of_state = true;
      this._change_of_state = value;
    }


        /// <summary>
        /// Loops field by field until Stop; field 1 must be a struct, and any other id or type is
        /// skipped so the stream position stays correct for the next field.
        /// </summary>
        public void Read ( TProtocol protocol )
        {
            // Paired with the decrement in the finally block, so the depth is restored whether
            // Read returns or throws.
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
                            if (field.Type == TType.Struct)
                            {
                                // The new object is installed before reading, so GetChangeOfState
                                // returns the instance being filled; if its Read throws, the field
                                // stays marked with a partly read object.
                                this.SetChangeOfState(new ChangeOfState());
                                this.GetChangeOfState().Read(protocol);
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

        /// <summary>
        /// Emits field 1 only when it is marked and non-null, then the Stop marker that Read relies
        /// on to end its loop.
        /// </summary>
        public void Write ( TProtocol protocol )
        {
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct(StringTable.bnp(1032850555));
                protocol.WriteStructBegin(struc);
                TField field = default(TField);
                if (this.GetChangeOfState() != null && this.__isset.change_of_state)
                {
                    field.Name = StringTable.bnp(1032850541);
                    field.Type = TType.Struct;
                    field.ID = 1;
                    protocol.WriteFieldBegin(field);
                    this.GetChangeOfState().Write(protocol);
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
        /// Shows the nested ChangeOfState through its own ToString after a StringTable label,
        /// closed by ')'; with nothing set, only the prefix and ')' appear.
        /// </summary>
        public override string ToString ()
    {
      StringBuilder builder = new StringBuilder(StringTable.bnp(1032850435));
      bool first = true;
      if (this.GetChangeOfState() != null && this.__isset.change_of_state)
      {
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032850486));
        builder.Append((object) (this.GetChangeOfState() == null ? StringTable.bnp(1032882938) : this.GetChangeOfState().ToString()));
      }
      builder.Append(')');
      return builder.ToString();
    }
  }
}
