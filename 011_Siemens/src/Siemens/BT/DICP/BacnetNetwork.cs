/*
 * Stores two optional 32-bit integers, nwKind and maxPorts, and serializes them with Thrift under
 * the struct name "BaNw". Each setter marks its field present. Write and ToString emit only marked
 * fields, and Read restores both through the setters.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  [Serializable]
  internal sealed class BacnetNetwork : TBase
  {
    /// <summary>
    /// Both values default to 0 and cannot be null, so the Isset flags are the only way to tell an
    /// unset value from a stored 0.
    /// </summary>
    private int _nwKind;
    private int _maxPorts;

    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool nwKind;
      public bool maxPorts;
    }

    public BacnetNetwork() {
    }

    public int GetNwKind()
    {
      return this._nwKind;
    }

    public void SetNwKind(int nwKind)
    {
      this.__isset.nwKind = true;
      this._nwKind = nwKind;
    }

    public int GetMaxPorts()
    {
      return this._maxPorts;
    }

    public void SetMaxPorts(int maxPorts)
    {
      this.__isset.maxPorts = true;
      this._maxPorts = maxPorts;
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
              if (field.Type == TType.I32) {
                this.SetNwKind(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetMaxPorts(iprot.ReadI32());
              } else { 
                // A field 2 arriving with any type other than I32 is skipped, leaving maxPorts and
                // its flag as they were.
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
        // Lowers the depth counter even when a read throws, keeping it balanced with the increment
        // above.
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // Labels the struct "BaNw" rather than the class name. Read never checks this name, only
        // field IDs 1 and 2 and their I32 type.
        TStruct struc = new TStruct("BaNw");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.nwKind) {
          field.Name = "nwKind";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetNwKind());
          oprot.WriteFieldEnd();
        }
        if (__isset.maxPorts) {
          field.Name = "maxPorts";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMaxPorts());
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

    public override string ToString() {
      // Uses the same "BaNw" label. With only maxPorts set to 4, it returns "BaNw(maxPorts: 4)".
      StringBuilder __sb = new StringBuilder("BaNw(");
      bool __first = true;
      if (__isset.nwKind) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("nwKind: ");
        __sb.Append(this.GetNwKind());
      }
      if (__isset.maxPorts) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("maxPorts: ");
        __sb.Append(this.GetMaxPorts());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
