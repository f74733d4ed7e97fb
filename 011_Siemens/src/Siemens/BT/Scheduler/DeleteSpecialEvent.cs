/*
 * Holds a single 16-bit special event id and moves it to and from an Apache Thrift protocol. Read
 * fills the id from field ID 1 and raises its isset flag, Write emits it only while that flag is
 * set, and ToString prints only a set id.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Scheduler
{
  [Serializable]
  internal sealed class DeleteSpecialEvent : TBase
  {
    private short _specialEventId;

    /// <summary>
    /// Flags mark which fields hold a value. Only the setter raises one and nothing here clears it,
    /// so a default 0 id is not written until SetSpecialEventId is called, even when that call
    /// passes 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool specialEventId;
    }

    public DeleteSpecialEvent() {
    }

    public short GetSpecialEventId() {
      return this._specialEventId;
    }

    public void SetSpecialEventId(short e) {
      this.__isset.specialEventId = true;
      this._specialEventId = e;
    }

    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // A field 1 that arrives with any other wire type is skipped, leaving the id and its
              // flag unchanged. Unknown IDs are skipped the same way in the default case.
              if (field.Type == TType.I16) {
                SetSpecialEventId(iprot.ReadI16());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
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

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("DeleteSpecialEvent");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.specialEventId) {
          field.Name = "specialEventId";
          field.Type = TType.I16;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(GetSpecialEventId());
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

    /// <summary>
    /// Yields "DeleteSpecialEvent(SpecialEventId: 7)" for id 7, or "DeleteSpecialEvent()" when the
    /// id was never set.
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("DeleteSpecialEvent(");
      bool __first = true;
      if (__isset.specialEventId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SpecialEventId: ");
        __sb.Append(GetSpecialEventId());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
