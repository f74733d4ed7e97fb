/*
 * Carries alarm acknowledgement data over a Thrift protocol: three 32-bit integers (device
 * instance, event object id, event state), a nested DateTime struct for the event time stamp, and
 * a source string. Every field is optional and tracked by a presence flag raised in its setter.
 * Write emits flagged fields in ID order 1 to 5, and the reference fields, 4 and 5, only when they
 * are also non-null. Read restores each field through its setter when both ID and wire type match.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.ThriftedBACnet {
  [Serializable]
  internal sealed class AcknowledgeAlarmData : TBase, TAbstractBase
  {
    private int _deviceInstance;
    private int _eventObjectId;
    private int _eventState;
    private DateTime _eventTimeStamp;
    private string _ackSource;
    /// <summary>
    /// Presence flags. For the time stamp and source they can be true while the value is null, if
    /// null was passed to the setter; Write and ToString guard against that case.
    /// </summary>
    public AcknowledgeAlarmData.Isset __isset;

    public int DeviceInstance() => this._deviceInstance;

    /// <summary>
    /// The flag is raised for any value, 0 included, so an explicit 0 is sent while an untouched
    /// field is not.
    /// </summary>
    public void DeviceInstance(int deviceInstance)
    {
      this.__isset.deviceInstance = true;
      this._deviceInstance = deviceInstance;
    }

    public int EventObjectId() => this._eventObjectId;

    public void EventObjectId(int eventObjectId)
    {
      this.__isset.eventObjectId = true;
      this._eventObjectId = eventObjectId;
    }

    public int EventState() => this._eventState;

    public void EventState(int eventState)
    {
      this.__isset.eventState = true;
      this._eventState = eventState;
    }

    public DateTime EventTimeStamp() => this._eventTimeStamp;

    public void EventTimeStamp(DateTime eventTimeStamp)
    {
      this.__isset.eventTimeStamp = true;
      this._eventTimeStamp = eventTimeStamp;
    }

    public string AckSource() => this._ackSource;

    public void AckSource(string ackSource)
    {
      this.__isset.ackSource = true;
      this._ackSource = ackSource;
    }

    /// <summary>
    /// No flags are cleared before reading. A reused instance keeps earlier values for fields the
    /// new data does not carry.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // Nested reads of the time stamp share this protocol's depth counter, which is released in
      // finally even on error.
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field2 = iprot.ReadFieldBegin();
          if (field2.Type != TType.Stop)
          {
            switch (field2.ID)
            {
              case 1:
                if (field2.Type == TType.I32)
                {
                  this.DeviceInstance(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 2:
                if (field2.Type == TType.I32)
                {
                  this.EventObjectId(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 3:
                if (field2.Type == TType.I32)
                {
                  this.EventState(iprot.ReadI32());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 4:
                if (field2.Type == TType.Struct)
                {
                  // The new time stamp is stored and flagged before its own Read fills it. If that
                  // Read throws, the partial object stays in place.
                  this.EventTimeStamp(new DateTime());
                  this.EventTimeStamp().Read(iprot);
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              case 5:
                // Only the String wire type is accepted for ID 5; anything else is skipped and
                // leaves AckSource unset.
                if (field2.Type == TType.String)
                {
                  this.AckSource(iprot.ReadString());
                  break;
                }
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
              // Unknown IDs, nested structs included, are skipped whole so that extra fields do
              // not stop parsing.
              default:
                TProtocolUtil.Skip(iprot, field2.Type);
                break;
            }
            iprot.ReadFieldEnd();
          }
          else
            break;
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
      AcknowledgeAlarmData acknowledgeAlarmData = this;
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("AcknowledgeAlarmData");
        oprot.WriteStructBegin(struc);
        // A single TField is reused, and each block overwrites Name, Type and ID before writing.
        TField field = new TField();
        if (acknowledgeAlarmData.__isset.deviceInstance)
        {
          field.Name = "deviceInstance";
          field.Type = TType.I32;
          field.ID = (short) 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(acknowledgeAlarmData.DeviceInstance());
          oprot.WriteFieldEnd();
        }
        if (acknowledgeAlarmData.__isset.eventObjectId)
        {
          field.Name = "eventObjectId";
          field.Type = TType.I32;
          field.ID = (short) 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(acknowledgeAlarmData.EventObjectId());
          oprot.WriteFieldEnd();
        }
        if (acknowledgeAlarmData.__isset.eventState)
        {
          field.Name = "eventState";
          field.Type = TType.I32;
          field.ID = (short) 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(acknowledgeAlarmData.EventState());
          oprot.WriteFieldEnd();
        }
        // The null check keeps Write from being called on a null time stamp that was flagged
        // through the setter.
        if (acknowledgeAlarmData.EventTimeStamp() != null && acknowledgeAlarmData.__isset.eventTimeStamp)
        {
          field.Name = "eventTimeStamp";
          field.Type = TType.Struct;
          field.ID = (short) 4;
          oprot.WriteFieldBegin(field);
          acknowledgeAlarmData.EventTimeStamp().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // A null string is left out even when flagged, so the reader's ackSource stays unset.
        if (acknowledgeAlarmData.AckSource() != null && acknowledgeAlarmData.__isset.ackSource)
        {
          field.Name = "ackSource";
          field.Type = TType.String;
          field.ID = (short) 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(acknowledgeAlarmData.AckSource());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the field list, which the reading loop needs to terminate.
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
      StringBuilder stringBuilder = new StringBuilder("AcknowledgeAlarmData");
      stringBuilder.Append("(");
      // flag suppresses the comma before the first printed field.
      bool flag = true;
      if (this.__isset.deviceInstance)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("deviceInstance: ");
        stringBuilder.Append((object) this.DeviceInstance());
      }
      if (this.__isset.eventObjectId)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("eventObjectId: ");
        stringBuilder.Append((object) this.EventObjectId());
      }
      if (this.__isset.eventState)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("eventState: ");
        stringBuilder.Append((object) this.EventState());
      }
      if (this.EventTimeStamp() != null && this.__isset.eventTimeStamp)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("eventTimeStamp: ");
        stringBuilder.Append(this.EventTimeStamp() == null ? (object) "<null>" : (object) this.EventTimeStamp().ToString());
      }
      // The source is appended with an empty label. For example, deviceInstance 10 and ackSource
      // "op" give "AcknowledgeAlarmData(deviceInstance: 10,op)".
      if (this.AckSource() != null && this.__isset.ackSource)
      {
        if (!flag)
          stringBuilder.Append(",");
        flag = false;
        stringBuilder.Append("");
        stringBuilder.Append(this.AckSource());
      }
      stringBuilder.Append(")");
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool deviceInstance;
      public bool eventObjectId;
      public bool eventState;
      public bool eventTimeStamp;
      public bool ackSource;
    }
  }
}
