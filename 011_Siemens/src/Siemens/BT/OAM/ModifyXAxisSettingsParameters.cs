/*
 * Wraps one optional XAxisResolutionType value as a Thrift struct with a single field, ID 1, sent
 * as an i32. SetXResolution marks the field present in __isset, and Write and ToString output it
 * only then; Read decodes it through the same setter.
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
  internal sealed class ModifyXAxisSettingsParameters : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase
  {

    [Serializable]
    public struct Isset {
      public bool xResolution;
    }

    /// <summary>
    /// Starts at the enum's 0 value, so only __isset.xResolution shows whether a resolution was
    /// chosen.
    /// </summary>
    private XAxisResolutionType _xResolution;

    public Isset __isset;

    public ModifyXAxisSettingsParameters() {
    }

    /// <summary>
    /// 
    /// <seealso cref="global::Siemens.BT.OAM.XAxisResolutionType"/>
    /// </summary>
    public XAxisResolutionType GetXResolution() {
      return _xResolution;
    }

    /// <summary>
    /// 
    /// <seealso cref="global::Siemens.BT.OAM.XAxisResolutionType"/>
    /// </summary>
    public void SetXResolution(XAxisResolutionType e) {
      __isset.xResolution = true;
      _xResolution = e;
    }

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
          // With a single field, an if takes the place of a switch. Field ID 1 with i32 type is
          // decoded; everything else is skipped, including ID 1 with another type.
          if (field.ID == 1) {
            if (field.Type == TType.I32) {
              // Any int is cast to the enum without a check, so numbers without a member are kept
              // as they are.
              SetXResolution((XAxisResolutionType)iprot.ReadI32());
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
          } else {
            TProtocolUtil.Skip(iprot, field.Type);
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
        TStruct struc = new TStruct(StringTable.bnp(1032974400));
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // Written whenever flagged, even if the resolution is the enum's 0 value.
        if (__isset.xResolution) {
          field.Name = StringTable.bnp(1032974436);
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)GetXResolution());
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
      StringBuilder ep = new StringBuilder(StringTable.bnp(1032974358));
      bool first = true;
      if (__isset.xResolution) {
        if (!first) {
          ep.Append(StringTable.bnp(1032881985));
        }
        first = false;
        ep.Append(StringTable.bnp(1032974395));
        ep.Append(GetXResolution());
      }
      ep.Append(')');
      return ep.ToString();
    }

  }

}
