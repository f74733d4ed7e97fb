/*
 * Holds serialization members of two argument structs nested in the configure-and-load service
 * class. For setBaDevConfig_args, Read walks incoming fields to the stop marker and decodes the
 * three known IDs only when their wire type matches. It passes each decoded value to its setter
 * and skips everything else. Write reverses this, emitting a field only when its getter returns
 * non-null and its Isset flag is true. Nested BaDev and BacnetParameters values read and write
 * themselves on the same protocol, so their depth counting nests inside this struct's.
 */
using System;
using System.Text;
using Thrift.Protocol;

namespace Siemens.BT.configureandload
{
  internal sealed partial class ConfigureAndLoadService
  {
    /// <summary>
    /// Fields and flags of addLONPort_args that its other part reads and writes.
    /// </summary>
    public sealed partial class addLONPort_args
    {
      private string _authenticationToken;
      private Siemens.BT.DICP.Eia709 _eia709NwItf;

      public Isset __isset;
    }

    /// <summary>
    /// The Isset flags and the wire code of setBaDevConfig_args: 1 authenticationToken (string),
    /// 2 dev (BaDev), 3 apdu (BacnetParameters).
    /// </summary>
    public sealed partial class setBaDevConfig_args
    {
      /// <summary>
      /// There is one flag per field. Write and ToString test each flag together with a null check,
      /// so a field whose flag is false is neither sent nor shown.
      /// </summary>
      [Serializable]
      public struct Isset
      {
        public bool authenticationToken;
        public bool dev;
        public bool apdu;
      }

      /// <summary>
      /// Fields may arrive in any order and may repeat. A repeated ID calls the setter again, so
      /// the last occurrence wins.
      /// </summary>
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
                if (field.Type == TType.String)
                {
                  string _v1;
                  _v1 = iprot.ReadString();
                  SetAuthenticationToken(_v1);
                }
                else
                {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 2:
                // A struct-typed field 2 builds a fresh BaDev, which consumes its own fields from
                // the same protocol. A field 2 of any other type is skipped and leaves dev as it
                // was.
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.DICP.BaDev _v2;
                  _v2 = new Siemens.BT.DICP.BaDev();
                  _v2.Read(iprot);
                  SetDev(_v2);
                }
                else
                {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              case 3:
                if (field.Type == TType.Struct)
                {
                  Siemens.BT.DICP.BacnetParameters _v3;
                  _v3 = new Siemens.BT.DICP.BacnetParameters();
                  _v3.Read(iprot);
                  SetApdu(_v3);
                }
                else
                {
                  TProtocolUtil.Skip(iprot, field.Type);
                }
                break;
              default:
                // IDs outside 1 to 3 are skipped by wire type, which keeps the reader aligned on
                // the next field header.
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
          TStruct struc = new TStruct("setBaDevConfig_args");
          oprot.WriteStructBegin(struc);
          // One TField is reused for every field written. Its name, type and ID are all reassigned
          // before each WriteFieldBegin.
          TField field = new TField();
          // Example: if the flag is true but the token is null, the null check fails and field 1
          // is omitted entirely rather than written empty.
          if (GetAuthenticationToken() != null && __isset.authenticationToken)
          {
            field.Name = "authenticationToken";
            field.Type = TType.String;
            field.ID = 1;
            oprot.WriteFieldBegin(field);
            oprot.WriteString(GetAuthenticationToken());
            oprot.WriteFieldEnd();
          }
          if (GetDev() != null && __isset.dev)
          {
            field.Name = "dev";
            field.Type = TType.Struct;
            field.ID = 2;
            oprot.WriteFieldBegin(field);
            GetDev().Write(oprot);
            oprot.WriteFieldEnd();
          }
          if (GetApdu() != null && __isset.apdu)
          {
            field.Name = "apdu";
            field.Type = TType.Struct;
            field.ID = 3;
            oprot.WriteFieldBegin(field);
            GetApdu().Write(oprot);
            oprot.WriteFieldEnd();
          }
          // The stop marker closes the struct even when no field was written, which a reader sees
          // as an empty argument set.
          oprot.WriteFieldStop();
          oprot.WriteStructEnd();
        }
        finally
        {
          oprot.DecrementRecursionDepth();
        }
      }

      /// <summary>
      /// Lists only the fields that pass the same checks as Write, separated by commas. With only
      /// dev present, the text is setBaDevConfig_args(dev: …), where the nested value is rendered
      /// by its own ToString.
      /// </summary>
      public override string ToString()
      {
        StringBuilder __sb = new StringBuilder("setBaDevConfig_args(");
        bool __first = true;
        if (GetAuthenticationToken() != null && __isset.authenticationToken)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("authenticationToken: ");
          __sb.Append(GetAuthenticationToken());
        }
        if (GetDev() != null && __isset.dev)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("dev: ");
          __sb.Append(GetDev());
        }
        if (GetApdu() != null && __isset.apdu)
        {
          if (!__first) { __sb.Append(", "); }
          __first = false;
          __sb.Append("apdu: ");
          __sb.Append(GetApdu());
        }
        __sb.Append(")");
        return __sb.ToString();
      }
    }
  }
}
