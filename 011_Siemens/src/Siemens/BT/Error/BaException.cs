/*
 * Carries an integer error code and a message, with field IDs 1 and 2, both as a throwable
 * exception and as a Thrift struct. The Set methods record presence in __isset, and Read fills the
 * object through them. Write and ToString emit only the fields that are present.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Error
{
  [Serializable]
  internal sealed class BaException : TException, TBase
  {
    private int _errorCode;
    private string _message;

    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool errorCode;
      public bool message;
    }

    public BaException()
    {
    }

    public int GetErrorCode()
    {
      return _errorCode;
    }

    /// <summary>
    /// The flag is set even for 0, so an explicit zero code is written, while a code that was never
    /// set is left out.
    /// </summary>
    public void SetErrorCode(int value)
    {
      __isset.errorCode = true;
      _errorCode = value;
    }

    public string GetMessage()
    {
      return _message;
    }

    public void SetMessage(string value)
    {
      __isset.message = true;
      _message = value;
    }

    /// <summary>
    /// Reads until the stop marker. A code that arrives with a type other than I32 is skipped so
    /// the stream stays aligned, and so is any unknown field ID; a repeated ID keeps the last value
    /// read.
    /// </summary>
    public void Read(TProtocol iprot)
    {
      // The finally block undoes this, so the recursion count is restored even when reading
      // throws.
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
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetErrorCode(_v1);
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
                SetMessage(_v2);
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
        TStruct struc = new TStruct("BaException");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // The code needs only its flag, since an int cannot be null.
        if (__isset.errorCode)
        {
          field.Name = "errorCode";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetErrorCode());
          oprot.WriteFieldEnd();
        }
        // The message needs both its flag and a non-null value, so after SetMessage(null) no
        // message field is written.
        if (GetMessage() != null && __isset.message)
        {
          field.Name = "message";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetMessage());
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
    /// With code 7 set and no message, this returns BaException(errorCode: 7).
    /// </summary>
    public override string ToString()
    {
      StringBuilder __sb = new StringBuilder("BaException(");
      bool __first = true;
      if (__isset.errorCode)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("errorCode: ");
        __sb.Append(GetErrorCode());
      }
      if (GetMessage() != null && __isset.message)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("message: ");
        __sb.Append(GetMessage());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
