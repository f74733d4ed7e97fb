// Stand-in for the outside Apache Thrift C# library: the Thrift JSON protocol
// (message [1,"name",type,seqid,...], struct {"id":{"type":value}}, list ["type",n,...],
// map ["k","v",n,{...}], bool as 1/0, binary as base64, map keys always quoted).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Thrift.Transport;

namespace Thrift.Protocol
{
    public class TJSONProtocol : TProtocol
    {
        public class Factory : TProtocolFactory
        {
            public TProtocol GetProtocol(TTransport trans)
            {
                return new TJSONProtocol(trans);
            }
        }

        private const long VERSION = 1;

        // Separator state of one JSON level: lists separate every value with ',',
        // objects alternate ':' and ',' and quote keys.
        private sealed class Context
        {
            public bool Pair;
            public bool First = true;
            public bool Colon = true;

            public bool EscapeNum => Pair && Colon;
        }

        private readonly Stack<Context> contexts = new Stack<Context>();
        private Context context = new Context();
        private readonly byte[] one = new byte[1];
        private bool hasPeek;
        private byte peek;

        public TJSONProtocol(TTransport trans) : base(trans)
        {
        }

        private static string TypeName(TType type)
        {
            switch (type)
            {
                case TType.Bool: return "tf";
                case TType.Byte: return "i8";
                case TType.I16: return "i16";
                case TType.I32: return "i32";
                case TType.I64: return "i64";
                case TType.Double: return "dbl";
                case TType.String: return "str";
                case TType.Struct: return "rec";
                case TType.Map: return "map";
                case TType.Set: return "set";
                case TType.List: return "lst";
                default: throw new TProtocolException(TProtocolException.NOT_IMPLEMENTED, "Unrecognized type");
            }
        }

        private static TType TypeOf(string name)
        {
            switch (name)
            {
                case "tf": return TType.Bool;
                case "i8": return TType.Byte;
                case "i16": return TType.I16;
                case "i32": return TType.I32;
                case "i64": return TType.I64;
                case "dbl": return TType.Double;
                case "str": return TType.String;
                case "rec": return TType.Struct;
                case "map": return TType.Map;
                case "set": return TType.Set;
                case "lst": return TType.List;
                default: throw new TProtocolException(TProtocolException.NOT_IMPLEMENTED, "Unrecognized type");
            }
        }

        private void Push(bool pair)
        {
            contexts.Push(context);
            context = new Context { Pair = pair };
        }

        private void Pop()
        {
            context = contexts.Pop();
        }

        // ---- writing ----

        private void Raw(string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            trans.Write(b, 0, b.Length);
        }

        private void WriteSeparator()
        {
            if (contexts.Count == 0)
                return;
            if (context.First)
            {
                context.First = false;
                context.Colon = true;
                return;
            }
            if (context.Pair)
            {
                Raw(context.Colon ? ":" : ",");
                context.Colon = !context.Colon;
            }
            else
            {
                Raw(",");
            }
        }

        private void WriteJsonString(string s)
        {
            WriteSeparator();
            StringBuilder sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (c < 0x20)
                            sb.Append("\\u").Append(((int)c).ToString("x4", CultureInfo.InvariantCulture));
                        else
                            sb.Append(c);
                        break;
                }
            }
            sb.Append('"');
            Raw(sb.ToString());
        }

        private void WriteJsonNumber(string number)
        {
            WriteSeparator();
            Raw(context.EscapeNum ? "\"" + number + "\"" : number);
        }

        private void WriteJsonObjectStart()
        {
            WriteSeparator();
            Raw("{");
            Push(true);
        }

        private void WriteJsonObjectEnd()
        {
            Pop();
            Raw("}");
        }

        private void WriteJsonArrayStart()
        {
            WriteSeparator();
            Raw("[");
            Push(false);
        }

        private void WriteJsonArrayEnd()
        {
            Pop();
            Raw("]");
        }

        /// <summary>
        /// This stub writes the message array on top of whatever context stack is left. Thrift's
        /// own JSON protocol resets the context stack and any peeked byte at the start of each
        /// message.
        /// </summary>
        public override void WriteMessageBegin(TMessage message)
        {
            WriteJsonArrayStart();
            WriteJsonNumber(VERSION.ToString(CultureInfo.InvariantCulture));
            WriteJsonString(message.Name);
            WriteJsonNumber(((int)message.Type).ToString(CultureInfo.InvariantCulture));
            WriteJsonNumber(message.SeqID.ToString(CultureInfo.InvariantCulture));
        }

        public override void WriteMessageEnd() { WriteJsonArrayEnd(); }
        public override void WriteStructBegin(TStruct struc) { WriteJsonObjectStart(); }
        public override void WriteStructEnd() { WriteJsonObjectEnd(); }

        public override void WriteFieldBegin(TField field)
        {
            WriteJsonNumber(field.ID.ToString(CultureInfo.InvariantCulture));
            WriteJsonObjectStart();
            WriteJsonString(TypeName(field.Type));
        }

        public override void WriteFieldEnd() { WriteJsonObjectEnd(); }
        public override void WriteFieldStop() { }

        public override void WriteMapBegin(TMap map)
        {
            WriteJsonArrayStart();
            WriteJsonString(TypeName(map.KeyType));
            WriteJsonString(TypeName(map.ValueType));
            WriteJsonNumber(map.Count.ToString(CultureInfo.InvariantCulture));
            WriteJsonObjectStart();
        }

        public override void WriteMapEnd()
        {
            WriteJsonObjectEnd();
            WriteJsonArrayEnd();
        }

        public override void WriteListBegin(TList list)
        {
            WriteJsonArrayStart();
            WriteJsonString(TypeName(list.ElementType));
            WriteJsonNumber(list.Count.ToString(CultureInfo.InvariantCulture));
        }

        public override void WriteListEnd() { WriteJsonArrayEnd(); }

        public override void WriteSetBegin(TSet set)
        {
            WriteJsonArrayStart();
            WriteJsonString(TypeName(set.ElementType));
            WriteJsonNumber(set.Count.ToString(CultureInfo.InvariantCulture));
        }

        public override void WriteSetEnd() { WriteJsonArrayEnd(); }
        public override void WriteBool(bool b) { WriteJsonNumber(b ? "1" : "0"); }
        public override void WriteByte(sbyte b) { WriteJsonNumber(b.ToString(CultureInfo.InvariantCulture)); }
        public override void WriteI16(short i16) { WriteJsonNumber(i16.ToString(CultureInfo.InvariantCulture)); }
        public override void WriteI32(int i32) { WriteJsonNumber(i32.ToString(CultureInfo.InvariantCulture)); }
        public override void WriteI64(long i64) { WriteJsonNumber(i64.ToString(CultureInfo.InvariantCulture)); }

        public override void WriteDouble(double d)
        {
            string s;
            if (double.IsNaN(d)) s = "NaN";
            else if (double.IsPositiveInfinity(d)) s = "Infinity";
            else if (double.IsNegativeInfinity(d)) s = "-Infinity";
            else s = d.ToString("R", CultureInfo.InvariantCulture);
            if (char.IsDigit(s[s.Length - 1]) && s != "Infinity")
                WriteJsonNumber(s);
            else
                WriteJsonString(s);
        }

        public override void WriteString(string s) { WriteJsonString(s); }
        /// <summary>
        /// This stub writes padded base64. Thrift's own JSON protocol leaves out the trailing '='
        /// padding.
        /// </summary>
        public override void WriteBinary(byte[] b) { WriteJsonString(Convert.ToBase64String(b)); }

        // ---- reading ----

        private byte PeekByte()
        {
            if (!hasPeek)
            {
                trans.ReadAll(one, 0, 1);
                peek = one[0];
                hasPeek = true;
            }
            return peek;
        }

        private byte NextByte()
        {
            byte b = PeekByte();
            hasPeek = false;
            return b;
        }

        /// <summary>
        /// This stub lets spaces, tabs, CR and LF stand before syntax characters and values.
        /// Thrift's own JSON reader expects each syntax character or number at once and throws on
        /// anything else.
        /// </summary>
        private void SkipWhitespace()
        {
            while (true)
            {
                byte b = PeekByte();
                if (b == ' ' || b == '\t' || b == '\r' || b == '\n')
                    NextByte();
                else
                    return;
            }
        }

        private void Expect(char c)
        {
            SkipWhitespace();
            byte b = NextByte();
            if (b != c)
                throw new TProtocolException(TProtocolException.INVALID_DATA, "Unexpected character '" + (char)b + "', expected '" + c + "'");
        }

        private void ReadSeparator()
        {
            if (contexts.Count == 0)
                return;
            if (context.First)
            {
                context.First = false;
                context.Colon = true;
                return;
            }
            if (context.Pair)
            {
                Expect(context.Colon ? ':' : ',');
                context.Colon = !context.Colon;
            }
            else
            {
                Expect(',');
            }
        }

        private string ReadJsonStringBody()
        {
            Expect('"');
            List<byte> bytes = new List<byte>();
            while (true)
            {
                byte b = NextByte();
                if (b == '"')
                    break;
                if (b != '\\')
                {
                    bytes.Add(b);
                    continue;
                }
                byte e = NextByte();
                switch ((char)e)
                {
                    case 'b': bytes.Add((byte)'\b'); break;
                    case 'f': bytes.Add((byte)'\f'); break;
                    case 'n': bytes.Add((byte)'\n'); break;
                    case 'r': bytes.Add((byte)'\r'); break;
                    case 't': bytes.Add((byte)'\t'); break;
                    case 'u':
                        byte[] hex = new byte[4];
                        for (int i = 0; i < 4; i++) hex[i] = NextByte();
                        char c = (char)int.Parse(Encoding.ASCII.GetString(hex), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                        bytes.AddRange(Encoding.UTF8.GetBytes(c.ToString()));
                        break;
                    // This stub keeps any other escaped byte as it is. Thrift's own reader accepts
                    // only the escapes ", \, /, b, f, n, r, t and u, and throws on any other.
                    default: bytes.Add(e); break;
                }
            }
            return Encoding.UTF8.GetString(bytes.ToArray());
        }

        private string ReadJsonString()
        {
            ReadSeparator();
            return ReadJsonStringBody();
        }

        private string ReadJsonNumberText()
        {
            ReadSeparator();
            SkipWhitespace();
            // This stub reads any number from quotes when a quote comes next, even outside a map
            // key. Thrift's own reader rejects a quoted integer there and accepts a quoted double
            // there only for NaN or an infinity.
            if (context.EscapeNum || PeekByte() == '"')
                return ReadJsonStringBody();
            StringBuilder sb = new StringBuilder();
            while (true)
            {
                byte b = PeekByte();
                if ((b >= '0' && b <= '9') || b == '-' || b == '+' || b == '.' || b == 'e' || b == 'E')
                    sb.Append((char)NextByte());
                else
                    break;
            }
            return sb.ToString();
        }

        private long ReadJsonInteger()
        {
            string s = ReadJsonNumberText();
            long v;
            if (!long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out v))
                throw new TProtocolException(TProtocolException.INVALID_DATA, "Bad data encountered in numeric data");
            return v;
        }

        private void ReadJsonObjectStart()
        {
            ReadSeparator();
            Expect('{');
            Push(true);
        }

        private void ReadJsonObjectEnd()
        {
            Expect('}');
            Pop();
        }

        private void ReadJsonArrayStart()
        {
            ReadSeparator();
            Expect('[');
            Push(false);
        }

        private void ReadJsonArrayEnd()
        {
            Expect(']');
            Pop();
        }

        /// <summary>
        /// This stub reads on from the context stack left by earlier calls. Thrift's own reader
        /// resets the stack and the peeked byte first.
        /// </summary>
        public override TMessage ReadMessageBegin()
        {
            ReadJsonArrayStart();
            if (ReadJsonInteger() != VERSION)
                throw new TProtocolException(TProtocolException.BAD_VERSION, "Message contained bad version.");
            TMessage message = new TMessage();
            message.Name = ReadJsonString();
            message.Type = (TMessageType)ReadJsonInteger();
            message.SeqID = (int)ReadJsonInteger();
            return message;
        }

        public override void ReadMessageEnd() { ReadJsonArrayEnd(); }

        public override TStruct ReadStructBegin()
        {
            ReadJsonObjectStart();
            return new TStruct();
        }

        public override void ReadStructEnd() { ReadJsonObjectEnd(); }

        public override TField ReadFieldBegin()
        {
            TField field = new TField();
            SkipWhitespace();
            if (PeekByte() == '}')
            {
                field.Type = TType.Stop;
                return field;
            }
            field.ID = (short)ReadJsonInteger();
            ReadJsonObjectStart();
            field.Type = TypeOf(ReadJsonString());
            return field;
        }

        public override void ReadFieldEnd() { ReadJsonObjectEnd(); }

        public override TMap ReadMapBegin()
        {
            ReadJsonArrayStart();
            TMap map = new TMap();
            map.KeyType = TypeOf(ReadJsonString());
            map.ValueType = TypeOf(ReadJsonString());
            map.Count = (int)ReadJsonInteger();
            ReadJsonObjectStart();
            return map;
        }

        public override void ReadMapEnd()
        {
            ReadJsonObjectEnd();
            ReadJsonArrayEnd();
        }

        public override TList ReadListBegin()
        {
            ReadJsonArrayStart();
            TList list = new TList();
            list.ElementType = TypeOf(ReadJsonString());
            list.Count = (int)ReadJsonInteger();
            return list;
        }

        public override void ReadListEnd() { ReadJsonArrayEnd(); }

        public override TSet ReadSetBegin()
        {
            ReadJsonArrayStart();
            TSet set = new TSet();
            set.ElementType = TypeOf(ReadJsonString());
            set.Count = (int)ReadJsonInteger();
            return set;
        }

        public override void ReadSetEnd() { ReadJsonArrayEnd(); }
        public override bool ReadBool() { return ReadJsonInteger() != 0; }
        public override sbyte ReadByte() { return (sbyte)ReadJsonInteger(); }
        public override short ReadI16() { return (short)ReadJsonInteger(); }
        public override int ReadI32() { return (int)ReadJsonInteger(); }
        public override long ReadI64() { return ReadJsonInteger(); }

        public override double ReadDouble()
        {
            string s = ReadJsonNumberText();
            switch (s)
            {
                case "NaN": return double.NaN;
                case "Infinity": return double.PositiveInfinity;
                case "-Infinity": return double.NegativeInfinity;
            }
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public override string ReadString() { return ReadJsonString(); }
        /// <summary>
        /// Convert.FromBase64String needs padded input, so this stub throws on unpadded base64.
        /// Thrift's own reader drops or tolerates missing '=' padding.
        /// </summary>
        public override byte[] ReadBinary() { return Convert.FromBase64String(ReadJsonString()); }
    }
}
