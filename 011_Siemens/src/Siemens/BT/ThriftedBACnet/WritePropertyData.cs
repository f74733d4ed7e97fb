/*
 * Carries four fields — device instance, object id, a nested PropertyInfo and a priority — as a
 * Thrift struct and moves them to and from a TProtocol. Each setter raises a flag in __isset.
 * Write emits fields 1, 2, 4 and 5 when they are flagged, and the property also needs a non-null
 * reference. Read fills the fields through the same setters, and ID 3 is used in neither
 * direction.
 */
#pragma warning disable IDE1006
using System;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed  class WritePropertyData : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Field ID 1, an i32. Like the other int fields, it is written whenever its flag is set, so
    /// SetDeviceInstance(0) still sends 0.
    /// </summary>
    private int _deviceInstance;
    private int _objectId;
    private PropertyInfo _property;
    private int _priority;

    /// <summary>
    /// A new instance has every flag false, so Write then sends only the struct header and the Stop
    /// marker.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool deviceInstance;
      public bool objectId;
      public bool property;
      public bool priority;
    }

    public WritePropertyData() {
    }

    public int GetDeviceInstance() {
      return this._deviceInstance;
    }

    public void SetDeviceInstance(int value) {
      this.__isset.deviceInstance = true;
      this._deviceInstance = value;
    }

    public int GetObjectId() {
      return this._objectId;
    }

    public void SetObjectId(int value) {
      this.__isset.objectId = true;
      this._objectId = value;
    }

    public PropertyInfo GetProperty() {
      return this._property;
    }

    /// <summary>
    /// Passing null raises the flag, yet Write and ToString skip field 4 because they also require
    /// a non-null reference.
    /// </summary>
    public void SetProperty(PropertyInfo value) {
      this.__isset.property = true;
      this._property = value;
    }

    public int GetPriority() {
      return this._priority;
    }

    public void SetPriority(int value) {
      this.__isset.priority = true;
      this._priority = value;
    }

    public void Read (Thrift.Protocol.TProtocol protocol)
    {
      protocol.IncrementRecursionDepth();
      try
      {
        protocol.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          // Dispatch is by field ID. A known ID with the wrong wire type is skipped, leaving that
          // field's value and flag as they were.
          switch (field.ID)
          {
            case 1:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetDeviceInstance(protocol.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetObjectId(protocol.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            // The IDs jump from 2 to 4. A field 3 on the wire falls to the default case and is
            // skipped, and Write never emits ID 3.
            case 4:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The property is assigned and flagged before PropertyInfo.Read runs, so a throw
                // inside it leaves a partly read object here.
                SetProperty(new PropertyInfo());
                GetProperty().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetPriority(protocol.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally
      {
        protocol.DecrementRecursionDepth();
      }
    }

    public void Write(Thrift.Protocol.TProtocol protocol)
    {
      // The depth is raised here and lowered in finally, and PropertyInfo.Write adds one more
      // level while the nested field is written.
      protocol.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("WritePropertyData");
        protocol.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        // Fields go out in ID order 1, 2, 4, 5, followed by the Stop marker that ends Read's loop
        // on the receiving side.
        if (__isset.deviceInstance) {
          field.Name = "deviceInstance";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(GetDeviceInstance());
          protocol.WriteFieldEnd();
        }
        if (__isset.objectId) {
          field.Name = "objectId";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(GetObjectId());
          protocol.WriteFieldEnd();
        }
        if (GetProperty() != null && __isset.property) {
          field.Name = "property";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 4;
          protocol.WriteFieldBegin(field);
          GetProperty().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (__isset.priority) {
          field.Name = "priority";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 5;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(GetPriority());
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally
      {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists flagged fields in ID order with commas between them. With deviceInstance 3 and
    /// priority 8 set, the text is WritePropertyData(deviceInstance: 3, priority: 8).
    /// </summary>
    public override string ToString() {
      var __sb = new System.Text.StringBuilder("WritePropertyData(");
      bool __first = true;
      if (__isset.deviceInstance) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInstance: ");
        __sb.Append(GetDeviceInstance());
      }
      if (__isset.objectId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("objectId: ");
        __sb.Append(GetObjectId());
      }
      if (GetProperty() != null && __isset.property) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("property: ");
        __sb.Append(GetProperty()== null ? "<null>" : GetProperty().ToString());
      }
      if (__isset.priority) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("priority: ");
        __sb.Append(GetPriority());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
