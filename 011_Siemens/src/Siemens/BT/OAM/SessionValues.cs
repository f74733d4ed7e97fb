/*
 * Holds per-session display settings: a language string in field 1 and date and time format enums
 * in fields 2 and 3, each with an __isset flag raised by its setter. Read fills these from a
 * TProtocol by field ID and wire type. Write emits flagged fields in ID order, writing the string
 * only when it is non-null, and ToString prints the same set of fields.
 */
namespace Siemens.BT.OAM
{
    using System;
    using System.Text;
    using Thrift;
    using Thrift.Collections;
    using Thrift.Protocol;
    using Thrift.Transport;

    [Serializable]
    internal sealed class SessionValues : TBase
    {
        /// <summary>
        /// Null until set. A flagged null language is left out by Write and ToString, while the two
        /// enum fields are emitted whenever they are flagged.
        /// </summary>
        private string _language;
        private DateFormat _dateFormat;
        private TimeFormat _timeFormat;

        public Isset __isset;

        [Serializable]
        public struct Isset
        {
            public bool language;
            public bool dateFormat;
            public bool timeFormat;
        }

        public SessionValues()
        {
        }

        public string GetLanguage()
        {
            return this._language;
        }

        /// <summary>
        /// Raises the flag even for a null string, and Write then omits the field.
        /// </summary>
        public void SetLanguage(string e)
        {
            this.__isset.language = true;
            this._language = e;
        }

        public DateFormat GetDateFormat()
        {
            return this._dateFormat;
        }

        public void SetDateFormat(DateFormat e)
        {
            this.__isset.dateFormat = true;
            this._dateFormat = e;
        }

        public TimeFormat GetTimeFormat()
        {
            return this._timeFormat;
        }

        public void SetTimeFormat(TimeFormat e)
        {
            this.__isset.timeFormat = true;
            this._timeFormat = e;
        }

        /// <summary>
        /// Reads until a Stop marker. Field 1 must arrive as String and fields 2 and 3 as I32;
        /// anything else, including an unlisted ID, is skipped. Fields missing from the input keep
        /// their previous value and flag.
        /// </summary>
        public void Read(TProtocol e)
        {
            // The decrement in the finally block restores the depth counter even when a read
            // throws.
            e.IncrementRecursionDepth();
            try
            {
                e.ReadStructBegin();
                while (true)
                {
                    TField tfield = e.ReadFieldBegin();
                    if (tfield.Type == TType.Stop)
                    {
                        break;
                    }

                    switch (tfield.ID)
                    {
                        case 1:
                            if (tfield.Type == TType.String)
                            {
                                SetLanguage(e.ReadString());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 2:
                            if (tfield.Type == TType.I32)
                            {
                                // There is no range check: any I32 becomes a DateFormat value
                                // through the cast.
                                SetDateFormat((DateFormat)e.ReadI32());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        case 3:
                            if (tfield.Type == TType.I32)
                            {
                                SetTimeFormat((TimeFormat)e.ReadI32());
                            }
                            else
                            {
                                TProtocolUtil.Skip(e, tfield.Type);
                            }
                            break;
                        default:
                            TProtocolUtil.Skip(e, tfield.Type);
                            break;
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

        public void Write(TProtocol e)
        {
            e.IncrementRecursionDepth();
            try
            {
                TStruct tstruct = new TStruct(StringTable.bnp(1032962942));
                e.WriteStructBegin(tstruct);
                TField tfield = default(TField);

                // The null check keeps WriteString from receiving a null language.
                if (GetLanguage() != null && __isset.language)
                {
                    tfield.Name = StringTable.bnp(1032962834);
                    tfield.Type = TType.String;
                    tfield.ID = 1;
                    e.WriteFieldBegin(tfield);
                    e.WriteString(GetLanguage());
                    e.WriteFieldEnd();
                }
                // Enum fields cannot be null, so the flag alone decides. If the flag is raised
                // directly on __isset without calling the setter, the default value 0 is written.
                if (__isset.dateFormat)
                {
                    tfield.Name = StringTable.bnp(1032963353);
                    tfield.Type = TType.I32;
                    tfield.ID = 2;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32((int)GetDateFormat());
                    e.WriteFieldEnd();
                }
                if (__isset.timeFormat)
                {
                    tfield.Name = StringTable.bnp(1032963432);
                    tfield.Type = TType.I32;
                    tfield.ID = 3;
                    e.WriteFieldBegin(tfield);
                    e.WriteI32((int)GetTimeFormat());
                    e.WriteFieldEnd();
                }
                // Ends the struct so that a reader's field loop stops here.
                e.WriteFieldStop();
                e.WriteStructEnd();
            }
            finally
            {
                e.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// Builds a description from the same fields and presence rules as Write. The separator is
        /// placed only between printed fields, and a closing parenthesis always ends the text, so
        /// an empty object prints as just the prefix and ')'.
        /// </summary>
        public override string ToString()
        {
            StringBuilder __sb = new StringBuilder(StringTable.bnp(1032962817));
            bool __first = true;
            if (GetLanguage() != null && __isset.language)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032962870));
                __sb.Append(GetLanguage());
            }
            if (__isset.dateFormat)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032963098));
                __sb.Append(GetDateFormat());
            }
            if (__isset.timeFormat)
            {
                if (!__first) { __sb.Append(StringTable.bnp(1032881985)); }
                __first = false;
                __sb.Append(StringTable.bnp(1032963175));
                __sb.Append(GetTimeFormat());
            }
            __sb.Append(')');
            return __sb.ToString();
        }

    }

}
