/*
 * Holds Y-axis settings as a Thrift struct of three optional fields: a YMode (ID 1, i32) and
 * minimum and maximum doubles (IDs 2 and 3). Each setter turns on its __isset flag, and Write and
 * ToString include exactly the flagged fields. A caller can therefore send a mode change without
 * bounds, or new bounds without a mode. Read decodes the fields through the same setters and
 * leaves fields that were not sent as they were.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.OAM
{
  [Serializable]
  internal sealed class ModifyYAxisSettingsParameters : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {

    [Serializable]
    public struct Isset {
      public bool yMode;
      public bool yMinValue;
      public bool yMaxValue;
    }

    private YMode _yMode;
    /// <summary>
    /// The bounds are plain doubles, and 0.0 is also their default, so __isset is what
    /// distinguishes a requested bound of 0 from no bound at all.
    /// </summary>
    private double _yMinValue;
    private double _yMaxValue;

    public Isset __isset;

    public ModifyYAxisSettingsParameters() {
    }

    /// <summary>
    /// 
    /// <seealso cref="global::Siemens.BT.OAM.YMode"/>
    /// </summary>
    public YMode GetYMode() {
      return _yMode;
    }

    /// <summary>
    /// 
    /// <seealso cref="global::Siemens.BT.OAM.YMode"/>
    /// </summary>
    public void SetYMode(YMode e) {
      __isset.yMode = true;
      _yMode = e;
    }

    public double GetYMinValue() {
      return _yMinValue;
    }

    public void SetYMinValue(double e) {
      __isset.yMinValue = true;
      _yMinValue = e;
    }

    public double GetYMaxValue() {
      return _yMaxValue;
    }

    public void SetYMaxValue(double e) {
      __isset.yMaxValue = true;
      _yMaxValue = e;
    }

    /// <summary>
    /// Reads until Stop, decoding a field only when its ID and wire type match (1 as i32, 2 and 3
    /// as double); any other field is skipped. Doubles are stored as read, including NaN and
    /// infinities, and nothing here compares the minimum with the maximum.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      iprot.IncrementRecursionDepth();
      try
      {
        iprot.ReadStructBegin();
        while (true)
        {
          TField field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32) {
                // Cast from the raw int without a range check, as with the other enum fields in
                // this namespace.
                SetYMode((YMode)iprot.ReadI32());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.Double) {
                SetYMinValue(iprot.ReadDouble());
              } else {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Double) {
                SetYMaxValue(iprot.ReadDouble());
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
        iprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes mode, minimum and maximum in ID order, each only when flagged. For example, after
    /// SetYMinValue(0) alone, the output holds a single double field with ID 2 and value 0,
    /// followed by the stop.
    /// </summary>
    public void Write(TProtocol oprot) {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct(StringTable.bnp(1032974383));
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.yMode) {
          field.Name = StringTable.bnp(1032974579);
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)GetYMode());
          oprot.WriteFieldEnd();
        }
        if (__isset.yMinValue) {
          field.Name = StringTable.bnp(1032974591);
          field.Type = TType.Double;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetYMinValue());
          oprot.WriteFieldEnd();
        }
        if (__isset.yMaxValue) {
          field.Name = StringTable.bnp(1032974575);
          field.Type = TType.Double;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteDouble(GetYMaxValue());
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

    /// <summary>
    /// The text is the prefix, then each flagged field as a label and value with a separator before
    /// all but the first, then ')'. Doubles go through StringBuilder.Append(double), which formats
    /// with the current culture, so the decimal mark can differ between machines.
    /// </summary>
    public override string ToString() {
      StringBuilder ep = new StringBuilder(StringTable.bnp(1032974495));
      bool @as = true;
      if (__isset.yMode) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032974500));
        ep.Append(GetYMode());
      }

      if (__isset.yMinValue) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032975186));
        ep.Append(GetYMinValue());
      }

      if (__isset.yMaxValue) {
        if (!@as) {
          ep.Append(StringTable.bnp(1032881985));
        }
        @as = false;
        ep.Append(StringTable.bnp(1032975172));
        ep.Append(GetYMaxValue());
      }

      ep.Append(')');
      return ep.ToString();
    }

  }

}
