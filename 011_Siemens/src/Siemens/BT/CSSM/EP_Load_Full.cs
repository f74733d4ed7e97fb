/*
 * Represents an empty struct that EventParms reads and writes as its field 1. Write puts out only
 * struct begin, field stop and struct end under the name EP_Load_Full. Read walks the incoming
 * fields and skips each one, so nothing is kept. ToString always gives "EP_Load_Full()".
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.CSSM
{
  [Serializable]
  internal sealed class EP_Load_Full : TBase
  {

    public EP_Load_Full()
    {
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
            default:
              // There are no known IDs, so each field is skipped by its wire type. This consumes
              // nested containers and structs whole, leaving the stream positioned correctly.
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
        TStruct struc = new TStruct("EP_Load_Full");
        oprot.WriteStructBegin(struc);
        // The stop marker is written even though no fields precede it, because readers need it to
        // end their field loop.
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
      StringBuilder __sb = new StringBuilder("EP_Load_Full(");
      bool __first = true;
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
