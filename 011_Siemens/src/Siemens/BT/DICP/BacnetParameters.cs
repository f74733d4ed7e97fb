/*
 * Holds seven optional 32-bit integer settings and serializes them with Thrift under the struct
 * name "BaPar". Each setter stores its value and marks it in the Isset struct. Read restores the
 * settings through those setters by field ID, and Write and ToString emit only the marked ones in
 * ID order 1 to 7. Because every field is an integer, presence rests entirely on the flags: a 0 is
 * written when flagged and nothing when not. Accessor names differ from the field and wire names,
 * so the field ID is what links them.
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
  internal sealed class BacnetParameters : TBase
  {
    /// <summary>
    /// The accessors pair with these fields as follows: GetApduTimeout with _aPDUTout,
    /// GetSegmentationSupported with _segSupp, GetSegmentTimeout with _segTout, GetMaxInfoFrames
    /// with _maxWind and GetMaxSegmentsAccepted with _maxSegAcc.
    /// </summary>
    private int _maxAPDU;
    private int _aPDUTout;
    private int _retries;
    private int _segSupp;
    private int _segTout;
    private int _maxWind;
    private int _maxSegAcc;

    /// <summary>
    /// Only the setters raise these flags and nothing here lowers them. A flag set once stays set
    /// through later Read calls, even when the new input omits that field.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool maxAPDU;
      public bool aPDUTout;
      public bool retries;
      public bool segSupp;
      public bool segTout;
      public bool maxWind;
      public bool maxSegAcc;
    }

    public BacnetParameters() {
    }

    public int GetMaxApdu()
    {
      return this._maxAPDU;
    }

    public void SetMaxApdu(int maxAPDU)
    {
      this.__isset.maxAPDU = true;
      this._maxAPDU = maxAPDU;
    }

    public int GetApduTimeout()
    {
      return this._aPDUTout;
    }

    public void SetApduTimeout(int aPDUTout)
    {
      this.__isset.aPDUTout = true;
      this._aPDUTout = aPDUTout;
    }

    public int GetRetries()
    {
      return this._retries;
    }

    public void SetRetries(int retries)
    {
      this.__isset.retries = true;
      this._retries = retries;
    }

    public int GetSegmentationSupported()
    {
      return this._segSupp;
    }

    public void SetSegmentationSupported(int segSupp)
    {
      this.__isset.segSupp = true;
      this._segSupp = segSupp;
    }

    public int GetSegmentTimeout()
    {
      return this._segTout;
    }

    public void SetSegmentTimeout(int segTout)
    {
      this.__isset.segTout = true;
      this._segTout = segTout;
    }

    public int GetMaxInfoFrames()
    {
      return this._maxWind;
    }

    /// <summary>
    /// Writes _maxWind, which Write sends as field 6 named "maxWind" and Read restores from ID 6.
    /// </summary>
    public void SetMaxInfoFrames(int maxWind)
    {
      this.__isset.maxWind = true;
      this._maxWind = maxWind;
    }

    public int GetMaxSegmentsAccepted()
    {
      return this._maxSegAcc;
    }

    public void SetMaxSegmentsAccepted(int maxSegAcc)
    {
      this.__isset.maxSegAcc = true;
      this._maxSegAcc = maxSegAcc;
    }

    /// <summary>
    /// For example, input holding field 3 as an I32 value of 2 plus a field 9 of any type ends with
    /// only retries set to 2. Field 9 is skipped and the other six flags stay as they were.
    /// </summary>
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
                this.SetMaxApdu(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetApduTimeout(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                this.SetRetries(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                this.SetSegmentationSupported(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.I32) {
                this.SetSegmentTimeout(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                this.SetMaxInfoFrames(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                this.SetMaxSegmentsAccepted(iprot.ReadI32());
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
        // Runs even when a read throws, for instance on a truncated stream, so the depth counter
        // returns to its earlier value.
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // Read ignores this name and matches only IDs and the I32 type, so renaming the label
        // leaves reading intact but changing an ID would not.
        TStruct struc = new TStruct("BaPar");
        oprot.WriteStructBegin(struc);
        // Shared by all seven blocks. Each one resets Name, Type and ID before WriteFieldBegin, so
        // no earlier field's values are reused.
        TField field = new TField();
        if (__isset.maxAPDU) {
          field.Name = "maxAPDU";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMaxApdu());
          oprot.WriteFieldEnd();
        }
        if (__isset.aPDUTout) {
          field.Name = "aPDUTout";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetApduTimeout());
          oprot.WriteFieldEnd();
        }
        if (__isset.retries) {
          field.Name = "retries";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetRetries());
          oprot.WriteFieldEnd();
        }
        if (__isset.segSupp) {
          field.Name = "segSupp";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetSegmentationSupported());
          oprot.WriteFieldEnd();
        }
        if (__isset.segTout) {
          field.Name = "segTout";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetSegmentTimeout());
          oprot.WriteFieldEnd();
        }
        if (__isset.maxWind) {
          field.Name = "maxWind";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMaxInfoFrames());
          oprot.WriteFieldEnd();
        }
        if (__isset.maxSegAcc) {
          field.Name = "maxSegAcc";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetMaxSegmentsAccepted());
          oprot.WriteFieldEnd();
        }
        // Ends the field list for the receiving Read loop, which breaks only on this Stop marker.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// A flagged 0 still appears. After SetRetries(3) and SetSegmentTimeout(0) only, it returns
    /// "BaPar(retries: 3, segTout: 0)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("BaPar(");
      // Keeps ", " out before the first emitted field. With no flags set, the output is "BaPar()".
      bool __first = true;
      if (__isset.maxAPDU) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("maxAPDU: ");
        __sb.Append(this.GetMaxApdu());
      }
      if (__isset.aPDUTout) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("aPDUTout: ");
        __sb.Append(this.GetApduTimeout());
      }
      if (__isset.retries) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("retries: ");
        __sb.Append(this.GetRetries());
      }
      if (__isset.segSupp) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("segSupp: ");
        __sb.Append(this.GetSegmentationSupported());
      }
      if (__isset.segTout) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("segTout: ");
        __sb.Append(this.GetSegmentTimeout());
      }
      if (__isset.maxWind) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("maxWind: ");
        __sb.Append(this.GetMaxInfoFrames());
      }
      if (__isset.maxSegAcc) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("maxSegAcc: ");
        __sb.Append(this.GetMaxSegmentsAccepted());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
