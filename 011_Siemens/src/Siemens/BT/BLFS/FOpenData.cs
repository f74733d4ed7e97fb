/*
 * Bundles the four values sent to open a file: a context handle, a file name, a Mode and an
 * integer timeout. They move through a Thrift protocol as field IDs 1 to 4. Each setter marks its
 * matching __isset flag, and Write and ToString check those flags so that only assigned values
 * appear. Read dispatches on field ID and wire type, calls the setter for each match and skips the
 * rest. Values missing from the input stay at their defaults with their flags false, so callers
 * must test __isset rather than treat zero or null as meaning absent.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLFS
{
  [Serializable]
  internal sealed class FOpenData : TBase
  {
    private int _contextHandle;
    private string _filename;
    /// <summary>
    /// The value is held as a Mode enum but travels on the wire as I32; Read casts it in and Write
    /// casts it out.
    /// </summary>
    private Mode _mode;
    private int _timeout;

    /// <summary>
    /// These flags record which of the four values were assigned. The struct is a public field, so
    /// callers can test the flags or clear them directly.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool contextHandle;
      public bool filename;
      public bool mode;
      public bool timeout;
    }

    public FOpenData()
    {
    }

    public int GetContextHandle()
    {
      return _contextHandle;
    }

    public void SetContextHandle(int value)
    {
      __isset.contextHandle = true;
      _contextHandle = value;
    }

    public string GetFilename()
    {
      return _filename;
    }

    /// <summary>
    /// A null value still sets the flag. Write and ToString then leave the name out anyway, because
    /// they also test for null.
    /// </summary>
    public void SetFilename(string value)
    {
      __isset.filename = true;
      _filename = value;
    }

    public Mode GetMode()
    {
      return _mode;
    }

    public void SetMode(Mode value)
    {
      __isset.mode = true;
      _mode = value;
    }

    public int GetTimeout()
    {
      return _timeout;
    }

    public void SetTimeout(int value)
    {
      __isset.timeout = true;
      _timeout = value;
    }

    public void Read(TProtocol iprot)
    {
      // The matching decrement in finally restores the depth counter even if a read throws.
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
          // The expected pairs are: 1 is an I32 context handle, 2 is a String filename, 3 is an
          // I32 mode and 4 is an I32 timeout. Any type mismatch or any other ID is skipped, and
          // the corresponding flag is left untouched.
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetContextHandle(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                string _v2;
                _v2 = iprot.ReadString();
                SetFilename(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                Mode _v3;
                // The cast accepts any integer. A number with no named Mode member is stored as it
                // is, and ToString later prints it as a number.
                _v3 = (Mode)iprot.ReadI32();
                SetMode(_v3);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32)
              {
                int _v4;
                _v4 = iprot.ReadI32();
                SetTimeout(_v4);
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
          // This call must follow every field, whether matched or skipped, to keep the protocol's
          // framing in step.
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
        TStruct struc = new TStruct("FOpenData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.contextHandle)
        {
          field.Name = "contextHandle";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetContextHandle());
          oprot.WriteFieldEnd();
        }
        // Both tests are needed, because the flag alone does not rule out null. A name that is
        // flagged but null is omitted, as though it had never been set.
        if (GetFilename() != null && __isset.filename)
        {
          field.Name = "filename";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetFilename());
          oprot.WriteFieldEnd();
        }
        if (__isset.mode)
        {
          field.Name = "mode";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          // The enum is written as its underlying integer, which mirrors the cast in Read.
          oprot.WriteI32((int)GetMode());
          oprot.WriteFieldEnd();
        }
        if (__isset.timeout)
        {
          field.Name = "timeout";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetTimeout());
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
      StringBuilder __sb = new StringBuilder("FOpenData(");
      bool __first = true;
      // __first stops a comma from leading the list. For example, with only mode and timeout set,
      // the text starts "FOpenData(mode: ".
      if (__isset.contextHandle)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("contextHandle: ");
        __sb.Append(GetContextHandle());
      }
      // This uses the same null-and-flag test as Write, so the text matches what would be sent.
      if (GetFilename() != null && __isset.filename)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("filename: ");
        __sb.Append(GetFilename());
      }
      if (__isset.mode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("mode: ");
        __sb.Append(GetMode());
      }
      if (__isset.timeout)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("timeout: ");
        __sb.Append(GetTimeout());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
