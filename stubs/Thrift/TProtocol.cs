// Stand-in for the outside Apache Thrift C# library: the protocol contract, its value types,
// the protocol exception and the skip helper used by generated code.
using System;
using Thrift.Transport;

namespace Thrift.Protocol
{
    public enum TType : byte
    {
        Stop = 0,
        Void = 1,
        Bool = 2,
        Byte = 3,
        Double = 4,
        I16 = 6,
        I32 = 8,
        I64 = 10,
        String = 11,
        Struct = 12,
        Map = 13,
        Set = 14,
        List = 15
    }

    public enum TMessageType
    {
        Call = 1,
        Reply = 2,
        Exception = 3,
        Oneway = 4
    }

    public struct TField
    {
        public TField(string name, TType type, short id) { Name = name; Type = type; ID = id; }
        public string Name { get; set; }
        public TType Type { get; set; }
        public short ID { get; set; }
    }

    public struct TStruct
    {
        public TStruct(string name) { Name = name; }
        public string Name { get; set; }
    }

    public struct TList
    {
        public TList(TType elementType, int count) { ElementType = elementType; Count = count; }
        public TType ElementType { get; set; }
        public int Count { get; set; }
    }

    public struct TSet
    {
        public TSet(TType elementType, int count) { ElementType = elementType; Count = count; }
        public TSet(TList list) : this(list.ElementType, list.Count) { }
        public TType ElementType { get; set; }
        public int Count { get; set; }
    }

    public struct TMap
    {
        public TMap(TType keyType, TType valueType, int count) { KeyType = keyType; ValueType = valueType; Count = count; }
        public TType KeyType { get; set; }
        public TType ValueType { get; set; }
        public int Count { get; set; }
    }

    public struct TMessage
    {
        public TMessage(string name, TMessageType type, int seqid) { Name = name; Type = type; SeqID = seqid; }
        public string Name { get; set; }
        public TMessageType Type { get; set; }
        public int SeqID { get; set; }
    }

    public interface TAbstractBase
    {
        void Write(TProtocol tProtocol);
    }

    public interface TBase : TAbstractBase
    {
        void Read(TProtocol tProtocol);
    }

    public interface TProtocolFactory
    {
        TProtocol GetProtocol(TTransport trans);
    }

    public class TProtocolException : TException
    {
        public const int UNKNOWN = 0;
        public const int INVALID_DATA = 1;
        public const int NEGATIVE_SIZE = 2;
        public const int SIZE_LIMIT = 3;
        public const int BAD_VERSION = 4;
        public const int NOT_IMPLEMENTED = 5;
        public const int DEPTH_LIMIT = 6;

        protected int type_ = UNKNOWN;

        public TProtocolException() { }
        public TProtocolException(int type) { type_ = type; }
        public TProtocolException(int type, string message) : base(message) { type_ = type; }
        public TProtocolException(string message) : base(message) { }

        public int getType() { return type_; }
    }

    public abstract class TProtocol : IDisposable
    {
        private const int DEFAULT_RECURSION_DEPTH = 64;

        protected TTransport trans;
        protected int recursionLimit;
        protected int recursionDepth;
        private bool isDisposed;

        protected TProtocol(TTransport trans)
        {
            this.trans = trans;
            recursionLimit = DEFAULT_RECURSION_DEPTH;
        }

        public TTransport Transport => trans;

        public int RecursionLimit { get => recursionLimit; set => recursionLimit = value; }

        public void IncrementRecursionDepth()
        {
            if (recursionDepth < recursionLimit)
                ++recursionDepth;
            else
                throw new TProtocolException(TProtocolException.DEPTH_LIMIT, "Depth limit exceeded");
        }

        public void DecrementRecursionDepth()
        {
            --recursionDepth;
        }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                    trans?.Dispose();
            }
            isDisposed = true;
        }

        public abstract void WriteMessageBegin(TMessage message);
        public abstract void WriteMessageEnd();
        public abstract void WriteStructBegin(TStruct struc);
        public abstract void WriteStructEnd();
        public abstract void WriteFieldBegin(TField field);
        public abstract void WriteFieldEnd();
        public abstract void WriteFieldStop();
        public abstract void WriteMapBegin(TMap map);
        public abstract void WriteMapEnd();
        public abstract void WriteListBegin(TList list);
        public abstract void WriteListEnd();
        public abstract void WriteSetBegin(TSet set);
        public abstract void WriteSetEnd();
        public abstract void WriteBool(bool b);
        public abstract void WriteByte(sbyte b);
        public abstract void WriteI16(short i16);
        public abstract void WriteI32(int i32);
        public abstract void WriteI64(long i64);
        public abstract void WriteDouble(double d);
        public virtual void WriteString(string s) { WriteBinary(System.Text.Encoding.UTF8.GetBytes(s)); }
        public abstract void WriteBinary(byte[] b);

        public abstract TMessage ReadMessageBegin();
        public abstract void ReadMessageEnd();
        public abstract TStruct ReadStructBegin();
        public abstract void ReadStructEnd();
        public abstract TField ReadFieldBegin();
        public abstract void ReadFieldEnd();
        public abstract TMap ReadMapBegin();
        public abstract void ReadMapEnd();
        public abstract TList ReadListBegin();
        public abstract void ReadListEnd();
        public abstract TSet ReadSetBegin();
        public abstract void ReadSetEnd();
        public abstract bool ReadBool();
        public abstract sbyte ReadByte();
        public abstract short ReadI16();
        public abstract int ReadI32();
        public abstract long ReadI64();
        public abstract double ReadDouble();
        public virtual string ReadString()
        {
            var buf = ReadBinary();
            return System.Text.Encoding.UTF8.GetString(buf, 0, buf.Length);
        }
        public abstract byte[] ReadBinary();
    }

    public static class TProtocolUtil
    {
        /// <summary>Reads and drops one value of the given type, nested values included.</summary>
        public static void Skip(TProtocol prot, TType type)
        {
            prot.IncrementRecursionDepth();
            try
            {
                switch (type)
                {
                    case TType.Bool: prot.ReadBool(); break;
                    case TType.Byte: prot.ReadByte(); break;
                    case TType.I16: prot.ReadI16(); break;
                    case TType.I32: prot.ReadI32(); break;
                    case TType.I64: prot.ReadI64(); break;
                    case TType.Double: prot.ReadDouble(); break;
                    case TType.String: prot.ReadBinary(); break;
                    case TType.Struct:
                        prot.ReadStructBegin();
                        while (true)
                        {
                            TField field = prot.ReadFieldBegin();
                            if (field.Type == TType.Stop)
                                break;
                            Skip(prot, field.Type);
                            prot.ReadFieldEnd();
                        }
                        prot.ReadStructEnd();
                        break;
                    case TType.Map:
                        TMap map = prot.ReadMapBegin();
                        for (int i = 0; i < map.Count; i++)
                        {
                            Skip(prot, map.KeyType);
                            Skip(prot, map.ValueType);
                        }
                        prot.ReadMapEnd();
                        break;
                    case TType.Set:
                        TSet set = prot.ReadSetBegin();
                        for (int i = 0; i < set.Count; i++)
                            Skip(prot, set.ElementType);
                        prot.ReadSetEnd();
                        break;
                    case TType.List:
                        TList list = prot.ReadListBegin();
                        for (int i = 0; i < list.Count; i++)
                            Skip(prot, list.ElementType);
                        prot.ReadListEnd();
                        break;
                    default:
                        throw new TProtocolException(TProtocolException.INVALID_DATA, "Unknown type " + type);
                }
            }
            finally
            {
                prot.DecrementRecursionDepth();
            }
        }
    }
}
