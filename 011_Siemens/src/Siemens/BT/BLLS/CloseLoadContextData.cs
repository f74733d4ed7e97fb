/*
 * Carries a single optional 32-bit integer, ContextHdl, as Thrift field ID 1. Setting the property
 * marks it present in __isset. Write and ToString include the field only when it is marked, and
 * Read marks it only when field 1 arrives as I32. This is how an unset handle, which reads as 0,
 * is told apart from an explicit 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.BLLS
{
  [Serializable]
  internal sealed class CloseLoadContextData : TBase
  {
    /// <summary>
    /// This backing value stays 0 until assigned and reads as 0 whether or not it was set, so check
    /// __isset.contextHdl to know which.
    /// </summary>
    private int _contextHdl;

    /// <summary>
    /// Presence flags, all false on a new instance. Read never clears them, so reading into a
    /// reused instance keeps an earlier value when field 1 is absent.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool contextHdl;
    }

    public CloseLoadContextData()
    {
    }

    public int ContextHdl
    {
      get
      {
        return _contextHdl;
      }
      set
      {
        __isset.contextHdl = true;
        _contextHdl = value;
      }
    }

    public void Read(TProtocol iprot)
    {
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
          switch (field.ID)
          {
            case 1:
              // A field 1 of any other type is skipped and leaves ContextHdl unset rather than
              // failing.
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                ContextHdl = _v1;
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
        TStruct struc = new TStruct("CloseLoadContextData");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.contextHdl)
        {
          field.Name = "contextHdl";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(ContextHdl);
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
      StringBuilder __sb = new StringBuilder("CloseLoadContextData(");
      bool __first = true;
      if (__isset.contextHdl)
      {
        // __first is true for this only entry, so no separator is written. For example, ContextHdl
        // = 7 gives "CloseLoadContextData(contextHdl: 7)".
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("contextHdl: ");
        __sb.Append(ContextHdl);
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
