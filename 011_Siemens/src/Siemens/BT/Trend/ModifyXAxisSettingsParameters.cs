/*
 * Carries one optional X-axis resolution value, an XAxisResolutionType enum, and serializes it as
 * Thrift field 1 of type I32. SetXResolution raises the flag, Read goes through that setter, and
 * Write and ToString include the value only when flagged. An instance with no flag is written as
 * an empty struct with just a Stop marker.
 */
namespace Siemens.BT.Trend
{
    [global::System.Serializable]
    internal sealed class ModifyXAxisSettingsParameters : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Starts as the enum's zero value, which is written only once SetXResolution or Read
        /// raises the flag.
        /// </summary>
        private XAxisResolutionType _xResolution;

        public ModifyXAxisSettingsParameters.Isset __isset;

        public ModifyXAxisSettingsParameters()
        {
        }

        public XAxisResolutionType GetXResolution()
        {
            return this._xResolution;
        }

        public void SetXResolution(XAxisResolutionType e)
        {
            this.__isset.xResolution = true;
            this._xResolution = e;
        }

        public void Read(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    Thrift.Protocol.TField tField = e.ReadFieldBegin();
                    if (tField.Type == Thrift.Protocol.TType.Stop)
                    {
                        break;
                    }
                    if (tField.ID == 1)
                    {
                        if (tField.Type != Thrift.Protocol.TType.I32)
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                        }
                        else
                        {
                            // The int is cast straight to the enum. C# casts do not check whether
                            // the value is a defined member, so any int read from the stream is
                            // stored as is.
                            this.SetXResolution((XAxisResolutionType)e.ReadI32());
                        }
                    }
                    else
                    {
                        Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                    }
                    e.ReadFieldEnd();
                }
                e.ReadStructEnd();
            }
            finally
            {
                e.DecrementRecursionDepth();
            }
        }

        public void Write(Thrift.Protocol.TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(".ModifyXAxisSettingsParameters");
                e.WriteStructBegin(tStruct);
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                if (this.__isset.xResolution)
                {
                    tField.Name = "xResolution";
                    tField.Type = Thrift.Protocol.TType.I32;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    // The enum goes on the wire as its underlying int, mirroring the cast in Read.
                    e.WriteI32((int)this.GetXResolution());
                    e.WriteFieldEnd();
                }
                e.WriteFieldStop();
                e.WriteStructEnd();
            }
            finally
            {
                e.DecrementRecursionDepth();
            }
        }

        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("ModifyXAxisSettingsParameters(");
            bool flag = true;
            if (this.__isset.xResolution)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("xResolution: ");
                // Appending an enum prints its member name, or the plain number if the value is
                // not a defined member.
                stringBuilder.Append(this.GetXResolution());
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [global::System.Serializable]
        public struct Isset
        {
            public bool xResolution;
        }
    }
}
