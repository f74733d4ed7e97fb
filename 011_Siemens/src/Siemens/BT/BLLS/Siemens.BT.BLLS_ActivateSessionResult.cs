/*
 * Wraps a single int result code, field ID 1, as a Thrift struct. SetResultCode marks the code
 * present. Read sets it only when field 1 arrives as I32 and skips everything else. Write and
 * ToString include the code only when its flag is set.
 */
namespace Siemens.BT.BLLS
{
  [System.Serializable]
  internal sealed class ActivateSessionResult : Thrift.Protocol.TBase
  {
    private int _resultCode;
    /// <summary>
    /// Presence flag for the one field. It stays false when a read stream lacks field 1.
    /// </summary>
    public Isset __isset;

    public int GetResultCode()
    {
      return _resultCode;
    }

    public void SetResultCode( int value )
    {
      __isset.resultCode = true;
      _resultCode = value;
    }

    public void Read( Thrift.Protocol.TProtocol iprot )
    {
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
          // With only one known field, an if stands in for a switch. Any other ID is skipped, and
          // the I32 check keeps a differently typed value under ID 1 from being misread.
          if (field.ID == 1)
          {
            if (field.Type ==  Thrift.Protocol.TType.I32)
            {
              SetResultCode(iprot.ReadI32());
            }
            else
            {
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
          }
          else
          {
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875510));
        oprot.WriteStructBegin(struc);
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        // An unflagged code is left out entirely, so a reader sees it as absent even though the
        // stored value defaults to 0.
        if (__isset.resultCode)
        {
          field.Name = "resultCode";
          field.Type =  Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetResultCode());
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
      // Gives "ActivateSessionResult(resultCode: 5)" when the code is set and
      // "ActivateSessionResult()" otherwise.
      System.Text.StringBuilder sb = new System.Text.StringBuilder("ActivateSessionResult(");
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
      sb.Append(')');
      return sb.ToString();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool resultCode;
    }
  }
}
