/*
 * Carries one optional view identifier string across a Thrift protocol. SetViewId stores the
 * string and raises its isset flag, and Read uses the same setter when field 1 arrives as a
 * string. Write and ToString include the value only when the flag is up and the string is not
 * null.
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
  internal sealed class SelectViewParamaters : TBase
  {
    private string _viewId;

    public Isset __isset;

    public string GetViewId()
    {
      return this._viewId;
    }

    public void SetViewId(string value)
    {
      this.__isset.viewId = true;
      this._viewId = value;
    }

    /// <summary>
    /// Loops until the Stop marker and skips fields with another ID or type; nothing is reset
    /// first, so reading into a used instance keeps an earlier id when field 1 is absent.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Raised here and lowered in finally, so the depth counter stays balanced even when reading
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
          if (fieldd.ID == 1 && fieldd.Type == TType.String)
            this.SetViewId(iprot.ReadString());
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
        TStruct tstruct = new TStruct("SelectViewParamaters");
        oprot.WriteStructBegin(tstruct);
        TField tfield = new TField();
        // Both tests are needed because SetViewId(null) raises the flag; a null id is left out, so
        // the output then holds only the Stop marker.
        if (this.GetViewId() != null && this.__isset.viewId)
        {
          tfield.Name = "viewId";
          tfield.Type = TType.String;
          tfield.ID = (short) 1;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteString(this.GetViewId());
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
      StringBuilder stringBuilder = new StringBuilder("SelectViewParamaters(");
      bool flag = true;
      // Same test as Write, so the text shows exactly what would be sent; with no id it reads
      // SelectViewParamaters().
      if (this.GetViewId() != null && this.__isset.viewId)
      {
        if (!flag)
          stringBuilder.Append(", ");
        flag = false;
        stringBuilder.Append("ViewId: ");
        stringBuilder.Append(this.GetViewId());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool viewId;
    }
  }
}
