/*
 * Represents the reply to a restart request as a single optional BaError struct under field ID 1,
 * with Thrift read and write and a text form. A reply without that field decodes to GetError()
 * returning null with __isset.error false. When no error is held, Write sends a struct containing
 * only the Stop marker.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class RestartDeviceResult : TBase, TAbstractBase
  {
    private BaError _error;

    [Serializable]
    public struct Isset {
      public bool error;
    }

    public Isset __isset;


    public RestartDeviceResult() {
    }

    public BaError GetError() {
      return this._error;
    }

    public void SetError(BaError e) {
      this.__isset.error = true;
      this._error = e;
    }

    public void Read (TProtocol tProtocol)
    {
      tProtocol.IncrementRecursionDepth();
      try
      {
        TField tfield;
        tProtocol.ReadStructBegin();
        for (; true; tProtocol.ReadFieldEnd())
        {
          tfield = tProtocol.ReadFieldBegin();
          // Stop is tested first and if/else replaces a switch, with the same rule: only ID 1 with
          // Struct type is decoded and everything else is skipped.
          if (tfield.Type == TType.Stop)
          {
            break;
          }
          if (tfield.ID == 1)
          {
            if (tfield.Type == TType.Struct)
            {
              // A new BaError is allocated and flagged for each ID 1 field, so the last one on the
              // wire wins.
              this.SetError(new BaError());
              this.GetError().Read(tProtocol);
            }
            else
            {
              TProtocolUtil.Skip(tProtocol, tfield.Type);
            }
          }
          else
          {
            TProtocolUtil.Skip(tProtocol, tfield.Type);
          }
        }
        tProtocol.ReadStructEnd();
      }
      finally
      {
        tProtocol.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol tProtocol)
    {
      tProtocol.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct(StringTable.bnp(1032863816));
        tProtocol.WriteStructBegin(tstruct);
        TField tfield = new TField();

        // Written only when the error is both non-null and flagged; otherwise the struct holds
        // just the Stop marker.
        if (this.GetError() != null)
        {
          if (this.__isset.error)
          {
            tfield.Name = StringTable.bnp(1032967202);
            tfield.Type = TType.Struct;
            tfield.ID = 1;
            tProtocol.WriteFieldBegin(tfield);
            this.GetError().Write(tProtocol);
            tProtocol.WriteFieldEnd();
          }
        }
        tProtocol.WriteFieldStop();
        tProtocol.WriteStructEnd();
      }
      finally
      {
        tProtocol.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032863842));
      bool flag = true;
      if (this.GetError() != null)
      {
        if (this.__isset.error)
        {
          if (!flag)
          {
            stringBuilder.Append(StringTable.bnp(1032881985));
          }
          flag = false;
          stringBuilder.Append(StringTable.bnp(1032967372));
          stringBuilder.Append((this.GetError() != null ? this.GetError().ToString() : StringTable.bnp(1032882938)));
        }
      }
      // The closing parenthesis is appended even when no field was printed, so an empty result
      // renders as the opening text followed directly by ')'.
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }
  }

}
