/*
 * Carries one optional function selection across a Thrift protocol. SetCurrentFunction stores the
 * value and raises its isset flag. Write emits field 1 as an I32 only while that flag is up, and
 * Read sets the value through the same setter when field 1 arrives as an I32, so the flag records
 * that a value was supplied even when it equals the enum default.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.OAM
{
  [Serializable]
  internal sealed class SelectFunctionParameters : TBase
  {
    private CoreFunction _currentFunction;

    /// <summary>
    /// Public, so a caller can lower the flag to drop the field from Write and ToString without
    /// changing the stored value.
    /// </summary>
    public Isset __isset;

    public CoreFunction GetCurrentFunction()
    {
      return this._currentFunction;
    }

    public void SetCurrentFunction(CoreFunction value)
    {
      this.__isset.currentFunction = true;
      this._currentFunction = value;
    }

    /// <summary>
    /// Reads until the Stop marker and skips any field with another ID or type; nothing is reset
    /// first, so an earlier value survives when the stream lacks field 1.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Raised here and lowered in finally, so the depth counter is restored even when reading
      // throws.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField fieldd = iprot.ReadFieldBegin();
          if (fieldd.Type == TType.Stop)
            break;
          // The cast does not check for a named member, so 99 is stored as is and ToString prints
          // 99.
          if (fieldd.ID == 1 && fieldd.Type == TType.I32)
            this.SetCurrentFunction((CoreFunction) iprot.ReadI32());
          else
            TProtocolUtil.Skip(iprot, fieldd.Type);
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct("SelectFunctionParameters");
        oprot.WriteStructBegin(tstruct);
        TField tfield = new TField();
        if (this.__isset.currentFunction)
        {
          tfield.Name = "currentFunction";
          tfield.Type = TType.I32;
          tfield.ID = (short) 1;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32((int) this.GetCurrentFunction());
          oprot.WriteFieldEnd();
        }
        // Stop is written even with no field, so an unset instance is still a valid empty struct.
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
      StringBuilder stringBuilder = new StringBuilder("SelectFunctionParameters(");
      bool flag = true;
      if (this.__isset.currentFunction)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("CurrentFunction: ");
        stringBuilder.Append((object) this.GetCurrentFunction());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool currentFunction;
    }
  }
}
