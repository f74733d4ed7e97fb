using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace Siemens.BT.GCMD
{
  /// <summary>
  ///  Generischer Werte-Typ nach Typ der Property
  /// 
  /// </summary>
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal  sealed class ValueType : TBase
  {
    private Siemens.BT.ThriftedBACnet.NullVal _val_Null;
    private int _val_i32;
    private double _val_float;
    private bool _val_bool;
    private string _val_string;
    private EnumVal _val_enum;
    private BlindIn _val_blindin;
    private BlindOut _val_blindout;
    private Siemens.BT.ThriftedBACnet.BlindOutPos _val_blindoutpos;
    private Siemens.BT.ThriftedBACnet.LightIn _val_lightin;
    private Siemens.BT.ThriftedBACnet.LightOut _val_lightout;
    private Siemens.BT.ThriftedBACnet.BitString _val_bitstring;
    private EventParams _val_eventparam;
    private FaultParams _val_faultparam;

    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool val_Null;
      public bool val_i32;
      public bool val_float;
      public bool val_bool;
      public bool val_string;
      public bool val_enum;
      public bool val_blindin;
      public bool val_blindout;
      public bool val_blindoutpos;
      public bool val_lightin;
      public bool val_lightout;
      public bool val_bitstring;
      public bool val_eventparam;
      public bool val_faultparam;
    }

    public ValueType() {
    }

    public Siemens.BT.ThriftedBACnet.NullVal GetValNull() {
      return this._val_Null;
    }

    public void SetValNull(Siemens.BT.ThriftedBACnet.NullVal  value) {
      this.__isset.val_Null = true;
      this._val_Null = value;
    }

    public int GetValI32() {
      return this._val_i32;
    }

    public void SetValI32(int  value) {
      this.__isset.val_i32 = true;
      this._val_i32 = value;
    }

    public double GetValFloat() {
      return this._val_float;
    }

    public void SetValFloat(double  value) {
      this.__isset.val_float = true;
      this._val_float = value;
    }

    public bool GetValBool() {
      return this._val_bool;
    }

    public void SetValBool(bool  value) {
      this.__isset.val_bool = true;
      this._val_bool = value;
    }

    public string GetValString() {
      return this._val_string;
    }

    public void SetValString(string  value) {
      this.__isset.val_string = true;
      this._val_string = value;
    }

    public EnumVal GetValEnum() {
      return this._val_enum;
    }

    public void SetValEnum(EnumVal  value) {
      this.__isset.val_enum = true;
      this._val_enum = value;
    }

    public BlindIn GetValBlindIn() {
      return this._val_blindin;
    }

    public void SetValBlindIn(BlindIn  value) {
      this.__isset.val_blindin = true;
      this._val_blindin = value;
    }

    public BlindOut GetValBlindOut() {
      return this._val_blindout;
    }

    public void SetValBlindOut(BlindOut  value) {
      this.__isset.val_blindout = true;
      this._val_blindout = value;
    }

    public Siemens.BT.ThriftedBACnet.BlindOutPos GetValBlindOutPos() {
      return this._val_blindoutpos;
    }

    public void SetValBlindOutPos(Siemens.BT.ThriftedBACnet.BlindOutPos  value) {
      this.__isset.val_blindoutpos = true;
      this._val_blindoutpos = value;
    }

    public Siemens.BT.ThriftedBACnet.LightIn GetValLightIn() {
      return this._val_lightin;
    }

    public void SetValLightIn(Siemens.BT.ThriftedBACnet.LightIn  value) {
      this.__isset.val_lightin = true;
      this._val_lightin = value;
    }

    public Siemens.BT.ThriftedBACnet.LightOut GetValLightOut() {
      return this._val_lightout;
    }

    public void SetValLightOut(Siemens.BT.ThriftedBACnet.LightOut  value) {
      this.__isset.val_lightout = true;
      this._val_lightout = value;
    }

    public Siemens.BT.ThriftedBACnet.BitString GetValBitString() {
      return this._val_bitstring;
    }

    public void SetValBitString(Siemens.BT.ThriftedBACnet.BitString  value) {
      this.__isset.val_bitstring = true;
      this._val_bitstring = value;
    }

    public EventParams GetValEventParams() {
      return this._val_eventparam;
    }

    public void SetValEventParams(EventParams  value) {
      this.__isset.val_eventparam = true;
      this._val_eventparam = value;
    }

    public FaultParams GetValFaultParams() {
      return this._val_faultparam;
    }

    public void SetValFaultParams(FaultParams  value) {
      this.__isset.val_faultparam = true;
      this._val_faultparam = value;
    }

    public void Read (TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try {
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
              if (field.Type == TType.Struct) {
                this.SetValNull(new Siemens.BT.ThriftedBACnet.NullVal());
                this.GetValNull().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetValI32(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                this.SetValFloat(iprot.ReadDouble());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Bool) {
                this.SetValBool(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                this.SetValString(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Struct) {
                this.SetValEnum(new EnumVal());
                this.GetValEnum().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Struct) {
                this.SetValBlindIn(new BlindIn());
                this.GetValBlindIn().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.Struct) {
                this.SetValBlindOut(new BlindOut());
                this.GetValBlindOut().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                this.SetValBlindOutPos(new Siemens.BT.ThriftedBACnet.BlindOutPos());
                this.GetValBlindOutPos().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                this.SetValLightIn(new Siemens.BT.ThriftedBACnet.LightIn());
                this.GetValLightIn().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Struct) {
                this.SetValLightOut(new Siemens.BT.ThriftedBACnet.LightOut());
                this.GetValLightOut().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.Struct) {
                this.SetValBitString(new Siemens.BT.ThriftedBACnet.BitString());
                this.GetValBitString().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Struct) {
                this.SetValEventParams(new EventParams());
                this.GetValEventParams().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Struct) {
                this.SetValFaultParams(new FaultParams());
                this.GetValFaultParams().Read(iprot);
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
      finally {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try {
        TStruct struc = new TStruct("ValueType");
        oprot.WriteStructBegin(struc);
        TField tfield = new TField();
        if (this.GetValNull() != null && true == this.__isset.val_Null) {
          tfield.Name = "val_Null";
          tfield.Type = TType.Struct;
          tfield.ID = 1;
          oprot.WriteFieldBegin(tfield);
          this.GetValNull().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.val_i32) {
          tfield.Name = "val_i32";
          tfield.Type = TType.I32;
          tfield.ID = 2;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetValI32());
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.val_float) {
          tfield.Name = "val_float";
          tfield.Type = TType.Double;
          tfield.ID = 3;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteDouble(this.GetValFloat());
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.val_bool) {
          tfield.Name = "val_bool";
          tfield.Type = TType.Bool;
          tfield.ID = 4;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteBool(this.GetValBool());
          oprot.WriteFieldEnd();
        }
        if (this.GetValString() != null && true == this.__isset.val_string) {
          tfield.Name = "val_string";
          tfield.Type = TType.String;
          tfield.ID = 5;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteString(this.GetValString());
          oprot.WriteFieldEnd();
        }
        if (this.GetValEnum() != null && true == this.__isset.val_enum) {
          tfield.Name = "val_enum";
          tfield.Type = TType.Struct;
          tfield.ID = 6;
          oprot.WriteFieldBegin(tfield);
          this.GetValEnum().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValBlindIn() != null && true == this.__isset.val_blindin) {
          tfield.Name = "val_blindin";
          tfield.Type = TType.Struct;
          tfield.ID = 7;
          oprot.WriteFieldBegin(tfield);
          this.GetValBlindIn().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValBlindOut() != null && true == this.__isset.val_blindout) {
          tfield.Name = "val_blindout";
          tfield.Type = TType.Struct;
          tfield.ID = 8;
          oprot.WriteFieldBegin(tfield);
          this.GetValBlindOut().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValBlindOutPos() != null && true == this.__isset.val_blindoutpos) {
          tfield.Name = "val_blindoutpos";
          tfield.Type = TType.Struct;
          tfield.ID = 9;
          oprot.WriteFieldBegin(tfield);
          this.GetValBlindOutPos().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValLightIn() != null && true == this.__isset.val_lightin) {
          tfield.Name = "val_lightin";
          tfield.Type = TType.Struct;
          tfield.ID = 10;
          oprot.WriteFieldBegin(tfield);
          this.GetValLightIn().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValLightOut() != null && true == this.__isset.val_lightout) {
          tfield.Name = "val_lightout";
          tfield.Type = TType.Struct;
          tfield.ID = 11;
          oprot.WriteFieldBegin(tfield);
          this.GetValLightOut().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValBitString() != null && true == this.__isset.val_bitstring) {
          tfield.Name = "val_bitstring";
          tfield.Type = TType.Struct;
          tfield.ID = 12;
          oprot.WriteFieldBegin(tfield);
          this.GetValBitString().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValEventParams() != null && true == this.__isset.val_eventparam) {
          tfield.Name = "val_eventparam";
          tfield.Type = TType.Struct;
          tfield.ID = 13;
          oprot.WriteFieldBegin(tfield);
          this.GetValEventParams().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (this.GetValFaultParams() != null && true == this.__isset.val_faultparam) {
          tfield.Name = "val_faultparam";
          tfield.Type = TType.Struct;
          tfield.ID = 14;
          oprot.WriteFieldBegin(tfield);
          this.GetValFaultParams().Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder sb = new StringBuilder("ValueType(");
      bool first = true;
      if (this.GetValNull() != null && true == this.__isset.val_Null) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_Null: ");
        sb.Append(this.GetValNull() == null ? "<null>" : this.GetValNull().ToString());
      }
      if (true == this.__isset.val_i32) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_i32: ");
        sb.Append(this.GetValI32());
      }
      if (true == this.__isset.val_float) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_float: ");
        sb.Append(this.GetValFloat());
      }
      if (true == this.__isset.val_bool) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_bool: ");
        sb.Append(this.GetValBool());
      }
      if (this.GetValString() != null && true == this.__isset.val_string) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_string: ");
        sb.Append(this.GetValString());
      }
      if (this.GetValEnum() != null && true == this.__isset.val_enum) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_enum: ");
        sb.Append(this.GetValEnum() == null ? "<null>" : this.GetValEnum().ToString());
      }
      if (this.GetValBlindIn() != null && true == this.__isset.val_blindin) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_blindin: ");
        sb.Append(this.GetValBlindIn() == null ? "<null>" : this.GetValBlindIn().ToString());
      }
      if (this.GetValBlindOut() != null && true == this.__isset.val_blindout) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_blindout: ");
        sb.Append(this.GetValBlindOut() == null ? "<null>" : this.GetValBlindOut().ToString());
      }
      if (this.GetValBlindOutPos() != null && true == this.__isset.val_blindoutpos) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_blindoutpos: ");
        sb.Append(this.GetValBlindOutPos() == null ? "<null>" : this.GetValBlindOutPos().ToString());
      }
      if (this.GetValLightIn() != null && true == this.__isset.val_lightin) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_lightin: ");
        sb.Append(this.GetValLightIn() == null ? "<null>" : this.GetValLightIn().ToString());
      }
      if (this.GetValLightOut() != null && true == this.__isset.val_lightout) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_lightout: ");
        sb.Append(this.GetValLightOut() == null ? "<null>" : this.GetValLightOut().ToString());
      }
      if (this.GetValBitString() != null && true == this.__isset.val_bitstring) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_bitstring: ");
        sb.Append(this.GetValBitString() == null ? "<null>" : this.GetValBitString().ToString());
      }
      if (this.GetValEventParams() != null && true == this.__isset.val_eventparam) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_eventparam: ");
        sb.Append(this.GetValEventParams() == null ? "<null>" : this.GetValEventParams().ToString());
      }
      if (this.GetValFaultParams() != null && true == this.__isset.val_faultparam) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("val_faultparam: ");
        sb.Append(this.GetValFaultParams() == null ? "<null>" : this.GetValFaultParams().ToString());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
