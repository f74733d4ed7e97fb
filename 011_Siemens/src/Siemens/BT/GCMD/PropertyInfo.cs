using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace Siemens.BT.GCMD
{
  /// <summary>
  ///  Datensatz fuer Property eines BACnet-Objekts
  /// 
  /// </summary>
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal  sealed class PropertyInfo : TBase
  {
    private int _propId;
    private List<ValueType> _propValue;
    private Siemens.BT.ThriftedBACnet.BaError _propError;
    private int _propEngUnits;

    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool propId;
      public bool propValue;
      public bool propError;
      public bool propEngUnits;
    }

    public PropertyInfo() {
    }

    public int GetPropId() {
      return this._propId;
    }

    public void SetPropId(int  value) {
      this.__isset.propId = true;
      this._propId = value;
    }

    public List<ValueType> GetPropValue() {
      return this._propValue;
    }

    public void SetPropValue(List<ValueType>  value) {
      this.__isset.propValue = true;
      this._propValue = value;
    }

    public Siemens.BT.ThriftedBACnet.BaError GetPropError() {
      return this._propError;
    }

    public void SetPropError(Siemens.BT.ThriftedBACnet.BaError  value) {
      this.__isset.propError = true;
      this._propError = value;
    }

    public int GetPropEngUnits() {
      return this._propEngUnits;
    }

    public void SetPropEngUnits(int  value) {
      this.__isset.propEngUnits = true;
      this._propEngUnits = value;
    }

    public void Read (TProtocol iprot) {
      iprot.IncrementRecursionDepth();
      try {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          int i;
          ValueType elem;
          short fieldId;
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          fieldId = field.ID;
          switch (fieldId)
          {
            case 1:
              if (field.Type == TType.I32) {
                this.SetPropId(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.List) {
                {
                  this.SetPropValue(new List<ValueType>());
                  TList list = iprot.ReadListBegin();
                  for (i = 0; i < list.Count; ++i)
                  {
                    elem = new ValueType();
                    elem.Read(iprot);
                    this.GetPropValue().Add(elem);
                  }
                  iprot.ReadListEnd();
                }
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                this.SetPropError(new Siemens.BT.ThriftedBACnet.BaError());
                this.GetPropError().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                this.SetPropEngUnits(iprot.ReadI32());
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
        TStruct struc = new TStruct("PropertyInfo");
        oprot.WriteStructBegin(struc);
        TField tfield = new TField();
        if (true == this.__isset.propId) {
          tfield.Name = "propId";
          tfield.Type = TType.I32;
          tfield.ID = 1;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetPropId());
          oprot.WriteFieldEnd();
        }
        if (this.GetPropValue() != null && true == this.__isset.propValue) {
          tfield.Name = "propValue";
          tfield.Type = TType.List;
          tfield.ID = 2;
          oprot.WriteFieldBegin(tfield);
          {
            oprot.WriteListBegin(new TList(TType.Struct, this.GetPropValue().Count));
            foreach (ValueType elem in this.GetPropValue())
            {
              elem.Write(oprot);
            }
            oprot.WriteListEnd();
          }
          oprot.WriteFieldEnd();
        }
        if (this.GetPropError() != null && true == this.__isset.propError) {
          tfield.Name = "propError";
          tfield.Type = TType.Struct;
          tfield.ID = 3;
          oprot.WriteFieldBegin(tfield);
          this.GetPropError().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.propEngUnits) {
          tfield.Name = "propEngUnits";
          tfield.Type = TType.I32;
          tfield.ID = 4;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetPropEngUnits());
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
      StringBuilder sb = new StringBuilder("PropertyInfo(");
      bool first = true;
      if (true == this.__isset.propId) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("propId: ");
        sb.Append(this.GetPropId());
      }
      if (this.GetPropValue() != null && true == this.__isset.propValue) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("propValue: ");
        sb.Append(this.GetPropValue());
      }
      if (this.GetPropError() != null && true == this.__isset.propError) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("propError: ");
        sb.Append(this.GetPropError() == null ? "<null>" : this.GetPropError().ToString());
      }
      if (true == this.__isset.propEngUnits) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("propEngUnits: ");
        sb.Append(this.GetPropEngUnits());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
