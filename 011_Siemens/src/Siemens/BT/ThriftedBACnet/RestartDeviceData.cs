/*
 * Carries the arguments of a device restart request, a device instance and a start state as 32-bit
 * integers (IDs 1 and 2) and a password string (ID 3), and serializes them over a Thrift
 * TProtocol. Setters store a value and set its __isset flag, and Write and ToString consult those
 * flags to choose which fields to emit. The integers need only their flag because an int cannot be
 * null, while the password also needs a non-null value. Read flags only fields found with the
 * expected type, so a missing field stays at 0 or null with its flag false.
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
  internal sealed class RestartDeviceData : TBase, TAbstractBase
  {
    /// <summary>
    /// A default 0 is distinguishable from an explicitly set 0 only through __isset.deviceInstance.
    /// </summary>
    private int _deviceInstance;
    private int _startState;
    private string _password;

    [Serializable]
    public struct Isset {
      public bool deviceInstance;
      public bool startState;
      public bool password;
    }

    /// <summary>
    /// One presence flag per field; they start false and only the setters raise them, so Write
    /// omits any field never set.
    /// </summary>
    public Isset __isset;


    public RestartDeviceData() {
    }

    public int GetDeviceInstance() {
      return this._deviceInstance;
    }

    public void SetDeviceInstance(int e) {
      this.__isset.deviceInstance = true;
      this._deviceInstance = e;
    }

    public int GetStartState() {
      return this._startState;
    }

    public void SetStartState(int e) {
      this.__isset.startState = true;
      this._startState = e;
    }

    public string GetPassword() {
      return this._password;
    }

    public void SetPassword(string e) {
      this.__isset.password = true;
      this._password = e;
    }

    public void Read (TProtocol tProtocol)
    {
      // Balanced by the decrement in the finally block, so the depth count is restored even if
      // reading throws.
      tProtocol.IncrementRecursionDepth();
      try
      {
        TField tfield;
        tProtocol.ReadStructBegin();
        for (; true; tProtocol.ReadFieldEnd())
        {
          tfield = tProtocol.ReadFieldBegin();
          if (tfield.Type != TType.Stop)
          {
            switch (tfield.ID)
            {
              case 1:
                // A field with ID 1 but not I32 type is skipped, not converted; for example, an
                // I64 value under ID 1 leaves GetDeviceInstance() at 0 and its flag false.
                if (tfield.Type != TType.I32)
                {
                  TProtocolUtil.Skip(tProtocol, tfield.Type);
                  break;
                }
                else
                {
                  this.SetDeviceInstance(tProtocol.ReadI32());
                  break;
                }
              
              
              case 2:
                if (tfield.Type != TType.I32)
                {
                  TProtocolUtil.Skip(tProtocol, tfield.Type);
                  break;
                }
                else
                {
                  this.SetStartState(tProtocol.ReadI32());
                  break;
                }
              
              
              case 3:
                if (tfield.Type != TType.String)
                {
                  TProtocolUtil.Skip(tProtocol, tfield.Type);
                  break;
                }
                else
                {
                  // Storing through the setter marks the password present, so a later Write sends
                  // it back out.
                  this.SetPassword(tProtocol.ReadString());
                  break;
                }
              
              
              // Unknown field IDs are skipped by type rather than treated as errors.
              default:
                TProtocolUtil.Skip(tProtocol, tfield.Type);
                break;
            }
          }
          else
          {
            break;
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
        TStruct tstruct = new TStruct(StringTable.bnp(1032864156));
        tProtocol.WriteStructBegin(tstruct);
        TField tfield = new TField();

        // Integers are written whenever flagged, including zero: after SetStartState(0), field 2
        // is sent with value 0, while a fresh instance sends no field 2 at all.
        if (this.__isset.deviceInstance)
        {
          tfield.Name = StringTable.bnp(1032877485);
          tfield.Type = TType.I32;
          tfield.ID = 1;
          tProtocol.WriteFieldBegin(tfield);
          tProtocol.WriteI32(this.GetDeviceInstance());
          tProtocol.WriteFieldEnd();
        }
        if (this.__isset.startState)
        {
          tfield.Name = StringTable.bnp(1032967120);
          tfield.Type = TType.I32;
          tfield.ID = 2;
          tProtocol.WriteFieldBegin(tfield);
          tProtocol.WriteI32(this.GetStartState());
          tProtocol.WriteFieldEnd();
        }
        // The password needs both a non-null value and its flag, so after SetPassword(null) the
        // flag is true but nothing is written.
        if (this.GetPassword() != null)
        {
          if (this.__isset.password)
          {
            tfield.Name = StringTable.bnp(1032970808);
            tfield.Type = TType.String;
            tfield.ID = 3;
            tProtocol.WriteFieldBegin(tfield);
            tProtocol.WriteString(this.GetPassword());
            tProtocol.WriteFieldEnd();
          }
        }
        // The Stop marker ends the field list that Read loops over.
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
      StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032864180));
      // flag is true until a field has been printed, so the separator is placed only between
      // fields.
      bool flag = true;
      if (this.__isset.deviceInstance)
      {
        if (!flag)
        {
          stringBuilder.Append(StringTable.bnp(1032881985));
        }
        flag = false;
        stringBuilder.Append(StringTable.bnp(1032877061));
        stringBuilder.Append(this.GetDeviceInstance());
      }
      if (this.__isset.startState)
      {
        if (!flag)
        {
          stringBuilder.Append(StringTable.bnp(1032881985));
        }
        flag = false;
        stringBuilder.Append(StringTable.bnp(1032967105));
        stringBuilder.Append(this.GetStartState());
      }
      // Unlike the integers, the password is printed only when it is non-null as well as flagged.
      if (this.GetPassword() != null)
      {
        if (this.__isset.password)
        {
          if (!flag)
          {
            stringBuilder.Append(StringTable.bnp(1032881985));
          }
          flag = false;
          stringBuilder.Append(StringTable.bnp(1032970980));
          stringBuilder.Append(this.GetPassword());
        }
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

  }

}
