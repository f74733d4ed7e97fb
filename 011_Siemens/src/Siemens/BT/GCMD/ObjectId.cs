using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace Siemens.BT.GCMD
{
  /// <summary>
  ///  Datensatz fuer BACnet-ID eines Objekts
  /// 
  /// </summary>
  #if !SILVERLIGHT
  [Serializable]
  #endif
  internal  sealed class ObjectId : TBase
  {
    private int _device_instance;
    private int _object_type;
    private int _object_instance;

    public Isset __isset;
    #if !SILVERLIGHT
    [Serializable]
    #endif
    public struct Isset {
      public bool device_instance;
      public bool object_type;
      public bool object_instance;
    }

    public ObjectId() {
    }

    public int GetDeviceInstance() {
      return this._device_instance;
    }

    public void SetDeviceInstance(int  value) {
      this.__isset.device_instance = true;
      this._device_instance = value;
    }

    public int GetObjectType() {
      return this._object_type;
    }

    public void SetObjectType(int  value) {
      this.__isset.object_type = true;
      this._object_type = value;
    }

    public int GetObjectInstance() {
      return this._object_instance;
    }

    public void SetObjectInstance(int  value) {
      this.__isset.object_instance = true;
      this._object_instance = value;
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
              if (field.Type == TType.I32) {
                this.SetDeviceInstance(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                this.SetObjectType(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                this.SetObjectInstance(iprot.ReadI32());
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
        TStruct struc = new TStruct("ObjectId");
        oprot.WriteStructBegin(struc);
        TField tfield = new TField();
        if (true == this.__isset.device_instance) {
          tfield.Name = "device_instance";
          tfield.Type = TType.I32;
          tfield.ID = 1;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetDeviceInstance());
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.object_type) {
          tfield.Name = "object_type";
          tfield.Type = TType.I32;
          tfield.ID = 2;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetObjectType());
          oprot.WriteFieldEnd();
        }
        if (true == this.__isset.object_instance) {
          tfield.Name = "object_instance";
          tfield.Type = TType.I32;
          tfield.ID = 3;
          oprot.WriteFieldBegin(tfield);
          oprot.WriteI32(this.GetObjectInstance());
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
      StringBuilder sb = new StringBuilder("ObjectId(");
      bool first = true;
      if (true == this.__isset.device_instance) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("device_instance: ");
        sb.Append(this.GetDeviceInstance());
      }
      if (true == this.__isset.object_type) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("object_type: ");
        sb.Append(this.GetObjectType());
      }
      if (true == this.__isset.object_instance) {
        if (!first) { 
          sb.Append(", ");
        }
        first = false;
        sb.Append("object_instance: ");
        sb.Append(this.GetObjectInstance());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
