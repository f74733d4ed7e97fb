/*
 * Carries a session ID and a delay, both 32-bit ints with field IDs 1 and 2, as a Thrift struct
 * read from and written to a protocol. Setters mark the matching __isset flag, and Read fills
 * fields only through those setters. Write and ToString include just the flagged fields, so an
 * unset field is omitted on the wire instead of appearing as 0.
 */
namespace Siemens.BT.BLLS
{
  [System.Serializable]
  internal sealed class ActivateSessionData : Thrift.Protocol.TBase
  {
    private int _sessionID;
    private int _delay;
    /// <summary>
    /// Presence flags shared by Write and ToString. Both are false for a new instance until a
    /// setter or Read runs.
    /// </summary>
    public Isset __isset;

    public int GetSessionID()
    {
      return _sessionID;
    }

    public void SetSessionID( int value )
    {
      __isset.sessionID = true;
      _sessionID = value;
    }

    public int GetDelay()
    {
      return _delay;
    }

    public void SetDelay( int value )
    {
      __isset.delay = true;
      _delay = value;
    }

    public void Read( Thrift.Protocol.TProtocol iprot )
    {
      // Raised here and lowered in finally, which keeps the protocol's depth count balanced on
      // every exit path, including exceptions.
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
          // Both known fields must arrive as I32. For example, a delay sent as I64 under ID 2 is
          // skipped, which leaves delay unset and 0.
          switch (field.ID)
          {
            case 1:
              if (field.Type ==  Thrift.Protocol.TType.I32)
              {
                SetSessionID(iprot.ReadI32());
              }
              else
              {
                Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type ==  Thrift.Protocol.TType.I32)
              {
                SetDelay(iprot.ReadI32());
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
        Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct(StringTable.bnp(1032875365));
        oprot.WriteStructBegin(struc);
        // One TField instance is reused for both fields. Name, Type and ID are all overwritten
        // before each WriteFieldBegin.
        Thrift.Protocol.TField field = new Thrift.Protocol.TField();
        if (__isset.sessionID)
        {
          field.Name = "sessionID";
          field.Type =  Thrift.Protocol.TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetSessionID());
          oprot.WriteFieldEnd();
        }
        if (__isset.delay)
        {
          field.Name = "delay";
          field.Type =  Thrift.Protocol.TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetDelay());
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the struct, and the reader's loop relies on it to exit.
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
      // For example, sessionID 7 and delay 500 give "ActivateSessionData(sessionID: 7, delay:
      // 500)", while an instance with no setter called gives "ActivateSessionData()".
      System.Text.StringBuilder sb = new System.Text.StringBuilder("ActivateSessionData(");
      bool first = true;
      if (__isset.sessionID)
      {
        if (!first)
        {
          sb.Append(", ");
        }
        first = false;
        sb.Append("sessionID: ");
        sb.Append(GetSessionID());
      }
      if (__isset.delay)
      {
        if (!first)
        {
          sb.Append(", ");
        }
        first = false;
        sb.Append("delay: ");
        sb.Append(GetDelay());
      }
      sb.Append(')');
      return sb.ToString();
    }

    [System.Serializable]
    public struct Isset
    {
      public bool sessionID;
      public bool delay;
    }
  }
}
