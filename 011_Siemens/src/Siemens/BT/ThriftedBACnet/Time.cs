/*
 * Carries one optional string, theTime, as a Thrift struct and moves it to and from a TProtocol.
 * SetTheTime stores the value and raises the matching __isset flag. Write emits field 1 only when
 * that flag is set and the string is non-null, and Read fills the field through the same setter,
 * so the flag survives a round trip. ToString lists the field only under the same condition.
 */
#pragma warning disable IDE1006
using System;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed  class Time : Thrift.Protocol.TBase
  {
    private string _theTime;

    /// <summary>
    /// Tracks which fields were assigned. A new Time has every flag false, so Write sends an empty
    /// struct holding only the Stop marker.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool theTime;
    }

    public Time() {
    }

    public string GetTheTime() {
      return this._theTime;
    }

    public void SetTheTime(string value) {
      // Passing null still raises the flag, but Write and ToString then leave the field out
      // because they also test for null.
      this.__isset.theTime = true;
      this._theTime = value;
    }

    public void Read (Thrift.Protocol.TProtocol protocol)
    {
      protocol.IncrementRecursionDepth();
      try
      {
        protocol.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field with ID 1 but another wire type is skipped rather than read, as is any
              // other ID, so extra or mismatched fields from a sender do not fail the read.
              if (field.Type == Thrift.Protocol.TType.String) {
                SetTheTime(protocol.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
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

    public void Write(Thrift.Protocol.TProtocol protocol)
    {
      protocol.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("Time");
        protocol.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        if (GetTheTime() != null && __isset.theTime) {
          field.Name = "theTime";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteString(GetTheTime());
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

    public override string ToString() {
      var __sb = new System.Text.StringBuilder("Time(");
      bool __first = true;
      if (GetTheTime() != null && __isset.theTime) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("theTime: ");
        __sb.Append(GetTheTime());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
