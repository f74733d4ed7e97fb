/*
 * Carries one optional 32-bit integer, intrinsicBR, and reads and writes it as a Thrift struct in
 * which it is field 1. SetIntrinsicBR stores the value and raises the flag in __isset. Write and
 * ToString look only at that flag, so an instance nobody has set goes out as an empty struct even
 * though GetIntrinsicBR returns 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.H1CF
{
  [Serializable]
  internal sealed class ProcessFWAndRestartData : TBase
  {
    private int _intrinsicBR;

    /// <summary>
    /// Presence flag for intrinsicBR. An int cannot be null, so this flag is what separates a
    /// deliberately set 0 from the default 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool intrinsicBR;
    }

    public ProcessFWAndRestartData()
    {
    }

    public int GetIntrinsicBR()
    {
      return _intrinsicBR;
    }

    public void SetIntrinsicBR(int value)
    {
      __isset.intrinsicBR = true;
      _intrinsicBR = value;
    }

    public void Read(TProtocol iprot)
    {
      // The nesting counter is raised before any read and lowered in finally, so it stays balanced
      // even when a read throws partway through.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          {
            break;
          }
          // Only id 1 typed I32 is taken. Id 1 with any other type, and every other id, is skipped
          // whole so the stream stays aligned. A repeated id 1 overwrites the earlier value.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetIntrinsicBR(_v1);
              }
              else
              {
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

    public void Write(TProtocol oprot)
    {
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("ProcessFWAndRestartData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // After SetIntrinsicBR(0), field 1 is written with value 0. On a fresh instance only the
        // stop marker follows the struct start.
        if (__isset.intrinsicBR)
        {
          field.Name = "intrinsicBR";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetIntrinsicBR());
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

    public override string ToString()
    {
      // Yields ProcessFWAndRestartData(intrinsicBR: 7) after SetIntrinsicBR(7), and
      // ProcessFWAndRestartData() while the flag is unset.
      StringBuilder __sb = new StringBuilder("ProcessFWAndRestartData(");
      bool __first = true;
      if (__isset.intrinsicBR)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("intrinsicBR: ");
        __sb.Append(GetIntrinsicBR());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
