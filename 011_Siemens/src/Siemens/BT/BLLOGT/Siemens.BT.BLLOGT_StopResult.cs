/*
 * Holds a two-field Thrift struct, an int result code as field 1 and a long size as field 2, and
 * reads and writes it through a Thrift protocol. Each setter records presence in the public
 * __isset flags. Read assigns through those setters, and Write emits only flagged fields, so
 * presence survives a round trip. ToString likewise lists only the flagged fields.
 */
namespace Siemens.BT.BLLOGT
{
  [System.Serializable]
  internal sealed class StopResult : Thrift.Protocol.TBase
  {
    private int _resultCode;
    private long _size;
    /// <summary>
    /// Presence flags, one per field. They are public, so a caller can clear a flag to drop a field
    /// from Write and ToString without touching its stored value.
    /// </summary>
    public Isset __isset;

    public int GetResultCode()
    {
      return _resultCode;
    }

    public void SetResultCode( int value )
    {
      // The flag is set even for zero, so after SetResultCode(0) Write still emits field 1 with
      // the value 0.
      __isset.resultCode = true;
      _resultCode = value;
    }

    public long GetSize()
    {
      return _size;
    }

    public void SetSize( long value )
    {
      __isset.size = true;
      _size = value;
    }

    public void Read( Thrift.Protocol.TProtocol iprot )
    {
      // Paired with the decrement in finally, so the protocol's nesting-depth count is restored
      // even when a read throws.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        for (;;)
        {
          Thrift.Protocol.TField field = iprot.ReadFieldBegin();
          if (field.Type ==  Thrift.Protocol.TType.Stop)
          {
            break;
          }
          // Fields are matched by ID, not by name or order. An ID with an unexpected wire type, or
          // an unknown ID, is skipped, so extra or retyped fields from a sender do not stop
          // parsing. A field that never arrives leaves its flag false and its value 0.
          switch (field.ID)
          {
            case 1:
              if (field.Type ==  Thrift.Protocol.TType.I32)
              {
                SetResultCode(iprot.ReadI32());
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type ==  Thrift.Protocol.TType.I64)
              {
                SetSize(iprot.ReadI64());
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default:
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write( Thrift.Protocol.TProtocol oprot )
    {
      oprot.IncrementRecursionDepth();
      try
      {
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875330));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // An unflagged field is left out entirely rather than sent as 0.
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type =  Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetResultCode());
          oprot.WriteFieldEnd();
        }
        if (__isset.size)
        {
          field.Name = "size";
          field.Type =  Thrift.Protocol.TType.I64;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI64(GetSize());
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
      // Builds, for example, "stopResult(resultCode: 3, size: 10)" when both are flagged,
      // "stopResult(size: 10)" with only size, and "stopResult()" with neither. The first flag
      // decides whether a comma separator is needed.
      System.Text.StringBuilder sb = new System.Text.StringBuilder("stopResult(");
      bool first = true;
      if (__isset.resultCode)
      {
        if (!first)
        {
          sb.Append(", ");
        }
        first = false;
        sb.Append("resultCode: ");
        sb.Append(GetResultCode());
      }
      if (__isset.size)
      {
        if (!first)
        {
          sb.Append(", ");
        }
        first = false;
        sb.Append("size: ");
        sb.Append(GetSize());
      }
      sb.Append(')');
      return sb.ToString();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool resultCode;
      public bool size;
    }
  }
}
