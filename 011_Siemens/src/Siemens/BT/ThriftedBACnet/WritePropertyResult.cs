/*
 * Wraps an optional BaError as the result of a write-property call and moves it to and from a
 * Thrift stream as field 1. SetError raises the single flag. Read creates a fresh BaError and lets
 * it decode itself from the same stream. Write and ToString include the error only when it is both
 * flagged and non-null, so an empty result is written as a struct with just a Stop marker.
 */
namespace Siemens.BT.ThriftedBACnet
{
    [global::System.Serializable]
    internal sealed class WritePropertyResult : Thrift.Protocol.TBase
    {
        /// <summary>
        /// Stays null until SetError or Read assigns it. Callers can treat a null or unflagged
        /// error as no error being carried.
        /// </summary>
        private BaError _error;

        public WritePropertyResult.Isset __isset;

        public WritePropertyResult()
        {
        }

        public BaError GetError()
        {
            return this._error;
        }

        public void SetError(BaError e)
        {
            this.__isset.error = true;
            this._error = e;
        }

        /// <summary>
        /// Only field 1 of Struct type is taken, and any other ID or type is skipped. A repeated
        /// field 1 replaces the earlier BaError with a newly read one.
        /// </summary>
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
                        if (tField.Type != Thrift.Protocol.TType.Struct)
                        {
                            Thrift.Protocol.TProtocolUtil.Skip(e, tField.Type);
                        }
                        else
                        {
                            // SetError runs before the nested Read, so the flag is already raised
                            // and the new object is in place even if BaError.Read throws partway
                            // through.
                            this.SetError(new BaError());
                            this.GetError().Read(e);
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
                Thrift.Protocol.TStruct tStruct = new Thrift.Protocol.TStruct(".WritePropertyResult");
                e.WriteStructBegin(tStruct);
                Thrift.Protocol.TField tField = new Thrift.Protocol.TField();
                // The null test guards against SetError(null), which raises the flag but leaves
                // nothing to write.
                if (this.GetError() != null && this.__isset.error)
                {
                    tField.Name = "error";
                    tField.Type = Thrift.Protocol.TType.Struct;
                    tField.ID = 1;
                    e.WriteFieldBegin(tField);
                    this.GetError().Write(e);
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

        /// <summary>
        /// With no error this gives "WritePropertyResult()"; otherwise it gives
        /// "WritePropertyResult(error: " followed by BaError's own ToString and ")".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("WritePropertyResult(");
            bool flag = true;
            if (this.GetError() != null && this.__isset.error)
            {
                if (!flag)
                {
                stringBuilder.Append(", ");
                }
                flag = false;
                stringBuilder.Append("error: ");
                stringBuilder.Append((this.GetError() == null ? "<null>" : this.GetError().ToString()));
            }
            stringBuilder.Append(")");
            return stringBuilder.ToString();
        }

        [global::System.Serializable]
        public struct Isset
        {
            public bool error;
        }
    }
}
