/*
 * Holds a device record of eight optional values, four 32-bit integers and four strings, and
 * serializes it with Thrift. Every setter stores its value and marks the field present in the
 * shared Isset struct. Read fills fields through the setters, while Write and ToString walk the
 * same eight fields in ID order and include only the marked ones. Integer fields are governed by
 * their flag alone, whereas string fields are dropped when null even if flagged. Read and Write
 * each raise the protocol's recursion depth for their duration and lower it in a finally block.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  /// <summary>
  /// The Isset struct is itself a field of this class, so it also carries [Serializable]; otherwise
  /// .NET runtime serialization would refuse the object.
  /// </summary>
  [Serializable]
  internal sealed class BaDevData : TBase
  {
    private int _deviceInst;
    private string _deviceName;
    private int _deviceStatus;
    private string _deviceVersion;
    private string _deviceAddr;
    private int _deviceNetworkNum;
    private int _deviceProgramState;
    private string _deviceVersionBACnet;

    /// <summary>
    /// All eight flags start false, so a new BaDevData writes no fields, only the Stop marker.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool deviceInst;
      public bool deviceName;
      public bool deviceStatus;
      public bool deviceVersion;
      public bool deviceAddr;
      public bool deviceNetworkNum;
      public bool deviceProgramState;
      public bool deviceVersionBACnet;
    }

    public BaDevData() {
    }

    public int GetDeviceInst()
    {
      return this._deviceInst;
    }

    public void SetDeviceInst(int deviceInst)
    {
      this.__isset.deviceInst = true;
      this._deviceInst = deviceInst;
    }

    public string GetDeviceName()
    {
      return this._deviceName;
    }

    /// <summary>
    /// Storing null still sets the flag. The null is filtered later in Write and ToString, so the
    /// presence flag and the written output can differ.
    /// </summary>
    public void SetDeviceName(string deviceName)
    {
      this.__isset.deviceName = true;
      this._deviceName = deviceName;
    }

    public int GetDeviceStatus()
    {
      return this._deviceStatus;
    }

    public void SetDeviceStatus(int deviceStatus)
    {
      this.__isset.deviceStatus = true;
      this._deviceStatus = deviceStatus;
    }

    public string GetDeviceVersion()
    {
      return this._deviceVersion;
    }

    public void SetDeviceVersion(string deviceVersion)
    {
      this.__isset.deviceVersion = true;
      this._deviceVersion = deviceVersion;
    }

    public string GetDeviceAddr()
    {
      return this._deviceAddr;
    }

    public void SetDeviceAddr(string deviceAddr)
    {
      this.__isset.deviceAddr = true;
      this._deviceAddr = deviceAddr;
    }

    public int GetDeviceNetworkNum()
    {
      return this._deviceNetworkNum;
    }

    public void SetDeviceNetworkNum(int deviceNetworkNum)
    {
      this.__isset.deviceNetworkNum = true;
      this._deviceNetworkNum = deviceNetworkNum;
    }

    public int GetDeviceProgramState()
    {
      return this._deviceProgramState;
    }

    public void SetDeviceProgramState(int deviceProgramState)
    {
      this.__isset.deviceProgramState = true;
      this._deviceProgramState = deviceProgramState;
    }

    public string GetDeviceVersionBACnet()
    {
      return this._deviceVersionBACnet;
    }

    public void SetDeviceVersionBACnet(string deviceVersionBACnet)
    {
      this.__isset.deviceVersionBACnet = true;
      this._deviceVersionBACnet = deviceVersionBACnet;
    }

    /// <summary>
    /// Read does not reset the object first. Reading into a reused instance keeps the values and
    /// flags for any of the eight IDs absent from the new input.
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
          // Each case accepts only its declared type: I32 for IDs 1, 3, 6 and 7, and String for 2,
          // 4, 5 and 8. Any mismatch falls to Skip and leaves that field unchanged.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32) {
                this.SetDeviceInst(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                this.SetDeviceName(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                this.SetDeviceStatus(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.String) {
                this.SetDeviceVersion(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                this.SetDeviceAddr(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.I32) {
                this.SetDeviceNetworkNum(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.I32) {
                this.SetDeviceProgramState(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.String) {
                this.SetDeviceVersionBACnet(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // IDs outside 1 to 8, such as a 9, are skipped whole by TProtocolUtil.Skip, which
            // consumes the value whatever its wire type, nested structures included.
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
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        // Only field IDs and types matter to Read's switch; the struct and field names set here
        // are labels Read never checks.
        TStruct struc = new TStruct("BaDevData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Fields are written in ascending ID order. Read accepts any order, so this order affects
        // only the layout of the output.
        if (__isset.deviceInst) {
          field.Name = "deviceInst";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceInst());
          oprot.WriteFieldEnd();
        }
        if (this.GetDeviceName() != null && __isset.deviceName) {
          field.Name = "deviceName";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDeviceName());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceStatus) {
          field.Name = "deviceStatus";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceStatus());
          oprot.WriteFieldEnd();
        }
        if (this.GetDeviceVersion() != null && __isset.deviceVersion) {
          field.Name = "deviceVersion";
          field.Type = TType.String;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDeviceVersion());
          oprot.WriteFieldEnd();
        }
        if (this.GetDeviceAddr() != null && __isset.deviceAddr) {
          field.Name = "deviceAddr";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDeviceAddr());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceNetworkNum) {
          field.Name = "deviceNetworkNum";
          field.Type = TType.I32;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceNetworkNum());
          oprot.WriteFieldEnd();
        }
        if (__isset.deviceProgramState) {
          field.Name = "deviceProgramState";
          field.Type = TType.I32;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetDeviceProgramState());
          oprot.WriteFieldEnd();
        }
        // For example, after SetDeviceVersionBACnet(null) the flag is true but this test fails. A
        // reader receiving this output therefore ends with its field 8 flag still false.
        if (this.GetDeviceVersionBACnet() != null && __isset.deviceVersionBACnet) {
          field.Name = "deviceVersionBACnet";
          field.Type = TType.String;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetDeviceVersionBACnet());
          oprot.WriteFieldEnd();
        }
        // Must follow all fields and precede WriteStructEnd; it is the marker Read's loop breaks
        // on, so leaving it out would make the reader run on into following data.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists flagged fields as name: value pairs in ID order. With only deviceInst 7 and deviceAddr
    /// "a" set, it returns "BaDevData(deviceInst: 7, deviceAddr: a)".
    /// </summary>
    public override string ToString() {
      StringBuilder __sb = new StringBuilder("BaDevData(");
      // Suppresses the separator before the first emitted field, so no leading ", " appears
      // whichever field comes first. With nothing set the result is "BaDevData()".
      bool __first = true;
      if (__isset.deviceInst) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceInst: ");
        __sb.Append(this.GetDeviceInst());
      }
      if (this.GetDeviceName() != null && __isset.deviceName) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceName: ");
        __sb.Append(this.GetDeviceName());
      }
      if (__isset.deviceStatus) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceStatus: ");
        __sb.Append(this.GetDeviceStatus());
      }
      if (this.GetDeviceVersion() != null && __isset.deviceVersion) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceVersion: ");
        __sb.Append(this.GetDeviceVersion());
      }
      if (this.GetDeviceAddr() != null && __isset.deviceAddr) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceAddr: ");
        __sb.Append(this.GetDeviceAddr());
      }
      if (__isset.deviceNetworkNum) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceNetworkNum: ");
        __sb.Append(this.GetDeviceNetworkNum());
      }
      if (__isset.deviceProgramState) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceProgramState: ");
        __sb.Append(this.GetDeviceProgramState());
      }
      if (this.GetDeviceVersionBACnet() != null && __isset.deviceVersionBACnet) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deviceVersionBACnet: ");
        __sb.Append(this.GetDeviceVersionBACnet());
      }
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
