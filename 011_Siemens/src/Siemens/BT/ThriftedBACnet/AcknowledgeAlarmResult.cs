/*
 * Holds an optional BaError and moves it to and from a Thrift protocol as a struct with a single
 * struct-typed field numbered 1. The Error setter stores the reference and marks it present in
 * __isset. Write emits the field only when it is both present and non-null. Read fills it by
 * creating a fresh BaError and letting that object read its own fields from the same protocol.
 * ToString shows the same field between a StringTable prefix and a closing parenthesis.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class AcknowledgeAlarmResult : TBase
  {
    private BaError _error;
    /// <summary>
    /// Presence flag for _error. Only the Error(BaError) setter sets it, so Read marks it once
    /// field 1 arrives typed as a struct, and any other type leaves it false.
    /// </summary>
    public AcknowledgeAlarmResult.Isset __isset;

    public AcknowledgeAlarmResult()
    {
    }

    public BaError Error()
    {
      return this._error;
    }

    public void Error(BaError e)
    {
      this.__isset.error = true;
      this._error = e;
    }

    public void Read(TProtocol e)
    {
      // The depth counter is raised before reading and lowered in finally, so it stays balanced
      // even if the nested read throws.
      e.IncrementRecursionDepth();
      try
      {
        e.ReadStructBegin();
        while (true)
        {
          TField structBegin = e.ReadFieldBegin();
          if (structBegin.Type == TType.Stop)
            break;
          if ((int) structBegin.ID == 1)
          {
            if (structBegin.Type == TType.Struct)
            {
              // A new BaError is made for each occurrence of field 1, so a repeated field replaces
              // the earlier one, and its Read raises the depth counter one level deeper.
              this.Error(new BaError());
              this.Error().Read(e);
            }
            else
              TProtocolUtil.Skip(e, structBegin.Type);
          }
          else
            TProtocolUtil.Skip(e, structBegin.Type);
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
        TStruct tstruct = new TStruct(StringTable.Get(1032967173));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        // Calling Error(null) sets the flag but still leaves field 1 out, so the output then holds
        // only the stop marker.
        if (this.Error() != null && this.__isset.error)
        {
          field.Name = StringTable.Get(1032967202);
          field.Type = TType.Struct;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          this.Error().Write(e);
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
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032967214));
      bool flag = true;
      if (this.Error() != null && this.__isset.error)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032967372));
        stringBuilder.Append(this.Error() == null ? StringTable.Get(1032882938) : this.Error().ToString());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool error;
    }
  }
}
