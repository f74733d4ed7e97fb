using System;
using Thrift.Protocol;

/// <summary>
/// Context sent with each messaging request (InvokeRequest.context): the session header, e.g. the
/// session id or token a login returned. Serialised as a Thrift struct with the header in field 1.
/// </summary>
[Serializable]
internal sealed class Context : TBase
{
    private string header;

    public Context()
    {
    }

    /// <summary>
    /// Takes the header as the context's content.
    /// </summary>
    public void fromHeader(string value)
    {
        header = value;
    }

    public void Read(TProtocol iprot)
    {
        iprot.IncrementRecursionDepth();
        try
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
                    break;
                }

                if (field.ID == 1 && field.Type == TType.String)
                {
                    header = iprot.ReadString();
                }
                else
                {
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

    public void Write(TProtocol oprot)
    {
        oprot.IncrementRecursionDepth();
        try
        {
            oprot.WriteStructBegin(new TStruct("Context"));
            if (header != null)
            {
                oprot.WriteFieldBegin(new TField("header", TType.String, 1));
                oprot.WriteString(header);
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
        return header ?? string.Empty;
    }
}
