/*
 * Holds a device object id paired with a BACnet error and converts the pair to and from the Thrift
 * wire form. Each setter marks its field in __isset. Read fills the fields through those setters
 * as struct fields 1 and 2 arrive. Write and ToString then emit only the fields that are both
 * marked and non-null.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace Siemens.BT.GCMD
{
  /// <summary>
  /// 设备对象id和错误
  /// </summary>
  [Serializable]
  internal sealed class DistributeInfo : TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Backing fields for struct fields 1 and 2; both stay null until a setter or Read assigns
    /// them.
    /// </summary>
    private ObjectId _devObjectId;
    private Siemens.BT.ThriftedBACnet.BaError _baError;

    /// <summary>
    /// Presence flags, one per field; a flag becomes true only through the matching setter, and
    /// nothing in this class sets it back to false.
    /// </summary>
    [Serializable]
    public struct Isset
    {
      public bool devObjectId;
      public bool baError;
    }

    /// <summary>
    /// Public, so callers can inspect or clear presence directly; clearing a flag hides that field
    /// from Write and ToString even when its backing value is non-null.
    /// </summary>
    public DistributeInfo.Isset __isset;

        /// <summary>
        /// Gets或Sets的设备ObjectId。
        /// </summary>
        public ObjectId GetDevObjectId ()
    {
      return this._devObjectId;
    }

    
        /// <summary>
        /// Gets或Sets的设备ObjectId。
        /// </summary>
        public void SetDevObjectId ( ObjectId value )
    {
      // The flag is marked before the value is stored, so passing null still marks the field;
      // Write then skips it anyway because it also checks for null.
      this.__isset.devObjectId = true;
      this._devObjectId = value;
    }


        /// <summary>
        /// Gets或Sets目标标的错误。
        /// </summary>
        public Siemens.BT.ThriftedBACnet.BaError GetBaError ()
    {
      return this._baError;
    }

        /// <summary>
        /// Gets或Sets目标标的错误。
        /// </summary>
        public void SetBaError ( Siemens.BT.ThriftedBACnet.BaError value )
    {
      this.__isset.baError = true;
      this._baError = value;
    }


        /// <summary>
        /// Reads fields until the Stop marker, dispatching on field id; a known id with an
        /// unexpected wire type, or an unknown id, is passed over with TProtocolUtil.Skip so
        /// decoding can continue. Fields absent from the stream keep whatever value and flag they
        /// had before the call.
        /// </summary>
        public void Read ( TProtocol protocol )
        {
            // Raises the protocol's nesting counter for this struct; the finally block lowers it
            // again even when a nested read throws, keeping the counter balanced.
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
                                // A fresh ObjectId is installed first and then filled in place, so
                                // the getter returns the object being read; a second field 1 in
                                // the same stream replaces the earlier one.
                                this.SetDevObjectId(new ObjectId());
                                this.GetDevObjectId().Read(protocol);
                                break;
                            }
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                        case 2:
                            if (field.Type == TType.Struct)
                            {
                                this.SetBaError(new Siemens.BT.ThriftedBACnet.BaError());
                                this.GetBaError().Read(protocol);
                                break;
                            }
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                        default:
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                    }
                    // ReadFieldEnd runs after every field, including skipped ones, so the protocol
                    // is positioned for the next ReadFieldBegin.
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
        /// Writes the struct header, then each marked non-null field with its id and Struct type,
        /// then the Stop marker that Read looks for to end its loop.
        /// </summary>
        public void Write ( TProtocol protocol )
        {
            protocol.IncrementRecursionDepth();
            try
            {
                // Struct and field names come from StringTable lookups; Read matches on ids and
                // types, not on these names.
                TStruct struc = new TStruct(StringTable.bnp(1032850714));
                protocol.WriteStructBegin(struc);
                // One TField value is reused for both fields; each branch sets Name, Type and ID
                // before WriteFieldBegin.
                TField field = default(TField);
                if (this.GetDevObjectId() != null && this.__isset.devObjectId)
                {
                    field.Name = StringTable.bnp(1032847949);
                    field.Type = TType.Struct;
                    field.ID = 1;
                    protocol.WriteFieldBegin(field);
                    this.GetDevObjectId().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                if (this.GetBaError() != null && this.__isset.baError)
                {
                    field.Name = StringTable.bnp(1032850703);
                    field.Type = TType.Struct;
                    field.ID = 2;
                    protocol.WriteFieldBegin(field);
                    this.GetBaError().Write(protocol);
                    protocol.WriteFieldEnd();
                }
                // The Stop marker must follow the last field even when no field was written, which
                // yields an empty struct.
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds text from a StringTable prefix, then each present field as a label plus the
        /// nested object's own ToString, then a closing parenthesis.
        /// </summary>
        public override string ToString ()
    {
      StringBuilder builder = new StringBuilder(StringTable.bnp(1032850749));
      bool first = true;
      if (this.GetDevObjectId() != null && this.__isset.devObjectId)
      {
        // The first flag puts the StringTable separator between fields but not before the first
        // one printed; with only the error set, the output holds just the error part.
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032847877));
        builder.Append((object) (this.GetDevObjectId() == null ? StringTable.bnp(1032882938) : this.GetDevObjectId().ToString()));
      }
      if (this.GetBaError() != null && this.__isset.baError)
      {
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032850899));
        builder.Append((object) (this.GetBaError() == null ? StringTable.bnp(1032882938) : this.GetBaError().ToString()));
      }
      builder.Append(')');
      return builder.ToString();
    }
  }
}
