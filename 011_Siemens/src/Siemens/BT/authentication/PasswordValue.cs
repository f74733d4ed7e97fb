/*
 * Holds a password with a PasswordType tag and moves it through a Thrift protocol as a struct:
 * field 1 is the i32 type and field 2 is the string value. The Isset flags record which fields
 * were set, either by a setter or by Read. Write and ToString emit only fields whose flag is set.
 * Read fills fields through the same setters, so a decoded instance flags exactly the fields that
 * arrived with the expected wire type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.authentication
{
  [Serializable]
  internal sealed class PasswordValue : TBase
  {
    private PasswordType _type;
    private string _value;

    /// <summary>
    /// The setters flip these flags to true, and nothing in this class clears them. Assigning a
    /// field through its setter is therefore what makes Write send it.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool type;
      public bool value;
    }

    public PasswordValue()
    {
    }

    /// <summary>
    /// Declared without new, this method hides object.GetType. Through a PasswordValue reference it
    /// returns the stored PasswordType, but through an object reference the runtime type is still
    /// returned.
    /// </summary>
    public PasswordType GetType()
    {
      return _type;
    }

    public void SetType(PasswordType value)
    {
      __isset.type = true;
      _type = value;
    }

    public string GetValue()
    {
      return _value;
    }

    public void SetValue(string value)
    {
      __isset.value = true;
      _value = value;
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
              if (field.Type == TType.I32)
              {
                PasswordType _v1;
                // The cast does not check the number, so an i32 outside the named PasswordType
                // members is stored as is and written back unchanged.
                _v1 = (PasswordType)iprot.ReadI32();
                SetType(_v1);
              }
              else
              {
                // A field with ID 1 but the wrong wire type is skipped rather than rejected, and
                // the type flag stays false.
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String)
              {
                string _v2;
                _v2 = iprot.ReadString();
                SetValue(_v2);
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
        TStruct struc = new TStruct("PasswordValue");
        oprot.WriteStructBegin(struc);
        // A single TField instance is refilled for each field, because WriteFieldBegin only needs
        // its values at the moment of the call.
        TField field = new TField();
        if (__isset.type)
        {
          field.Name = "type";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32((int)GetType());
          oprot.WriteFieldEnd();
        }
        // SetValue(null) still marks value as set, but a null string is left out of the output
        // here and in ToString.
        if (GetValue() != null && __isset.value)
        {
          field.Name = "value";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetValue());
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
      StringBuilder __sb = new StringBuilder("PasswordValue(");
      // __first decides whether a ", " separator is needed. With both fields set, the output is
      // "PasswordValue(type: X, value: Y)".
      bool __first = true;
      if (__isset.type)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("type: ");
        __sb.Append(GetType());
      }
      if (GetValue() != null && __isset.value)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("value: ");
        __sb.Append(GetValue());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
