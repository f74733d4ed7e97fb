/*
 * Holds a key and a set of typed value slots, and moves them to and from a Thrift TProtocol as one
 * struct. Each slot has a setter that stores the value and raises its flag in __isset. Read fills
 * slots through those setters as fields arrive, and Write emits each flagged slot using field IDs
 * 1 to 18 in declaration order. Scalar slots (key, i32, float, bool) are written on the flag
 * alone, while string and struct slots also need a non-null value. Nested struct slots delegate to
 * their own Read and Write, so the protocol's recursion depth rises by one per level of nesting.
 */
#pragma warning disable IDE1006
using System;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed  class ValueType : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Field ID 1 on the wire, read and written as a Thrift i32. It sits beside whichever value
    /// slots are set rather than being one of them.
    /// </summary>
    private int _key;
    private NullVal _val_Null;
    private int _val_i32;
    /// <summary>
    /// Despite the name, this holds a double and travels as a Thrift Double, so values keep full
    /// double precision through Read and Write.
    /// </summary>
    private double _val_float;
    private bool _val_bool;
    private string _val_string;
    private EnumVal _val_enum;
    private BitString _val_bitstring;
    private Date _val_date;
    private Time _val_time;
    /// <summary>
    /// DateTime here must be a type with its own Read, Write and a null state, as the calls below
    /// require, not System.DateTime. A type found in the enclosing namespaces takes precedence over
    /// names imported by using System.
    /// </summary>
    private DateTime _val_datetime;
    private BaError _val_failure;
    private ComplexType _val_complex;
    private BlindIn _val_blindin;
    private BlindOut _val_blindout;
    private BlindOutPos _val_blindoutpos;
    private LightIn _val_lightin;
    private LightOut _val_lightout;

    /// <summary>
    /// One flag per slot. No method here clears a flag or limits how many value slots are set, so
    /// several can be set at once and Write sends every one of them.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool key;
      public bool val_Null;
      public bool val_i32;
      public bool val_float;
      public bool val_bool;
      public bool val_string;
      public bool val_enum;
      public bool val_bitstring;
      public bool val_date;
      public bool val_time;
      public bool val_datetime;
      public bool val_failure;
      public bool val_complex;
      public bool val_blindin;
      public bool val_blindout;
      public bool val_blindoutpos;
      public bool val_lightin;
      public bool val_lightout;
    }

    /// <summary>
    /// The constructor sets nothing, so a new instance has every flag false and Write emits only
    /// the struct header and the Stop marker.
    /// </summary>
    public ValueType() {
    }

    public int GetKey() {
      return this._key;
    }

    /// <summary>
    /// Setting the key raises its flag, so Write sends field 1 even when the key is 0.
    /// </summary>
    public void SetKey(int value) {
      this.__isset.key = true;
      this._key = value;
    }

    public NullVal GetValNull() {
      return this._val_Null;
    }

    /// <summary>
    /// Passing null raises the flag, but Write and ToString skip the slot because they also require
    /// a non-null reference. The same holds for every string and struct setter below.
    /// </summary>
    public void SetValNull(NullVal value) {
      this.__isset.val_Null = true;
      this._val_Null = value;
    }

    public int GetValI32() {
      return this._val_i32;
    }

    /// <summary>
    /// For the int, double and bool slots, the flag is the only way Write can tell a set zero or
    /// false from an unset slot. For example, SetValI32(0) makes Write send field 3 with value 0,
    /// while a slot never set is left out.
    /// </summary>
    public void SetValI32(int value) {
      this.__isset.val_i32 = true;
      this._val_i32 = value;
    }

    public double GetValFloat() {
      return this._val_float;
    }

    public void SetValFloat(double value) {
      this.__isset.val_float = true;
      this._val_float = value;
    }

    public bool GetValBool() {
      return this._val_bool;
    }

    public void SetValBool(bool value) {
      this.__isset.val_bool = true;
      this._val_bool = value;
    }

    public string GetValString() {
      return this._val_string;
    }

    public void SetValString(string value) {
      this.__isset.val_string = true;
      this._val_string = value;
    }

    public EnumVal GetValEnum() {
      return this._val_enum;
    }

    public void SetValEnum(EnumVal value) {
      this.__isset.val_enum = true;
      this._val_enum = value;
    }

    public BitString GetValBitstring() {
      return this._val_bitstring;
    }

    public void SetValBitstring(BitString value) {
      this.__isset.val_bitstring = true;
      this._val_bitstring = value;
    }

    public Date GetValDate() {
      return this._val_date;
    }

    public void SetValDate(Date value) {
      this.__isset.val_date = true;
      this._val_date = value;
    }

    public Time GetValTime() {
      return this._val_time;
    }

    public void SetValTime(Time value) {
      this.__isset.val_time = true;
      this._val_time = value;
    }

    public DateTime GetValDatetime() {
      return this._val_datetime;
    }

    public void SetValDatetime(DateTime value) {
      this.__isset.val_datetime = true;
      this._val_datetime = value;
    }

    public BaError GetValFailure() {
      return this._val_failure;
    }

    public void SetValFailure(BaError value) {
      this.__isset.val_failure = true;
      this._val_failure = value;
    }

    public ComplexType GetValComplex() {
      return this._val_complex;
    }

    public void SetValComplex(ComplexType value) {
      this.__isset.val_complex = true;
      this._val_complex = value;
    }

    public BlindIn GetValBlindIn() {
      return this._val_blindin;
    }

    public void SetValBlindIn(BlindIn value) {
      this.__isset.val_blindin = true;
      this._val_blindin = value;
    }

    public BlindOut GetValBlindOut() {
      return this._val_blindout;
    }

    public void SetValBlindOut(BlindOut value) {
      this.__isset.val_blindout = true;
      this._val_blindout = value;
    }

    public BlindOutPos GetValBlindOutPos() {
      return this._val_blindoutpos;
    }

    public void SetValBlindOutPos(BlindOutPos value) {
      this.__isset.val_blindoutpos = true;
      this._val_blindoutpos = value;
    }

    public LightIn GetValLightIn() {
      return this._val_lightin;
    }

    public void SetValLightIn(LightIn value) {
      this.__isset.val_lightin = true;
      this._val_lightin = value;
    }

    public LightOut GetValLightOut() {
      return this._val_lightout;
    }

    public void SetValLightOut(LightOut value) {
      this.__isset.val_lightout = true;
      this._val_lightout = value;
    }

    /// <summary>
    /// Reads fields until the Stop marker, dispatching on field ID. Each matching ID and wire type
    /// goes through the setter, so every slot found on the wire ends up flagged. Flags already set
    /// on this instance stay set, so reading into a reused object can leave earlier slots beside
    /// the new ones.
    /// </summary>
    public void Read (Thrift.Protocol.TProtocol protocol)
    {
      // Paired with the decrement in finally, so the depth count is restored even when a nested
      // read throws. The nested struct reads below raise it one more level each.
      protocol.IncrementRecursionDepth();
      try
      {
        protocol.ReadStructBegin();
        while (true)
        {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) { 
            break;
          }
          // IDs map one to one onto the slots in declaration order: 1 is the key, 2 the null
          // marker, 3 i32, 4 double, 5 bool, 6 string, and 7 to 18 the nested structs.
          switch (field.ID)
          {
            case 1:
              // A matching ID with an unexpected wire type is skipped rather than read, so the
              // slot keeps its previous value and flag.
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetKey(protocol.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 2:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The slot is assigned and flagged before its contents are read. If the nested
                // Read throws, this object keeps a partly filled NullVal with the flag already
                // set.
                SetValNull(new NullVal());
                GetValNull().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 3:
              if (field.Type == Thrift.Protocol.TType.I32) {
                SetValI32(protocol.ReadI32());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 4:
              if (field.Type == Thrift.Protocol.TType.Double) {
                SetValFloat(protocol.ReadDouble());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 5:
              if (field.Type == Thrift.Protocol.TType.Bool) {
                SetValBool(protocol.ReadBool());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 6:
              if (field.Type == Thrift.Protocol.TType.String) {
                SetValString(protocol.ReadString());
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 7:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValEnum(new EnumVal());
                GetValEnum().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 8:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValBitstring(new BitString());
                GetValBitstring().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 9:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValDate(new Date());
                GetValDate().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 10:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // Delegates to Time.Read, which reads the single string field 1 inside the nested
                // struct.
                SetValTime(new Time());
                GetValTime().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 11:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // Constructs the namespace's own DateTime type noted at its field, then lets it
                // read the nested struct itself.
                SetValDatetime(new DateTime());
                GetValDatetime().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 12:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                // The failure slot is read like any other slot. Nothing here stops it from being
                // set beside a value slot from the same stream.
                SetValFailure(new BaError());
                GetValFailure().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 13:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValComplex(new ComplexType());
                GetValComplex().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 14:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValBlindIn(new BlindIn());
                GetValBlindIn().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 15:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValBlindOut(new BlindOut());
                GetValBlindOut().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 16:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValBlindOutPos(new BlindOutPos());
                GetValBlindOutPos().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 17:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValLightIn(new LightIn());
                GetValLightIn().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            case 18:
              if (field.Type == Thrift.Protocol.TType.Struct) {
                SetValLightOut(new LightOut());
                GetValLightOut().Read(protocol);
              } else { 
                Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              }
              break;
            // Unknown IDs, including any beyond 18, are skipped whole by TProtocolUtil.Skip, so a
            // sender with extra fields can still be read.
            default: 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
              break;
          }
          // Must follow every field, whether read or skipped, to keep the protocol's field framing
          // in step before the next ReadFieldBegin.
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally
      {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the struct header, then each flagged slot in ID order from 1 to 18, then the Stop
    /// marker that Read relies on to end its loop. The single TField instance is reused, and each
    /// block sets Name, Type and ID again before WriteFieldBegin, so nothing carries over from the
    /// previous field.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol protocol)
    {
      // Write raises the depth too, and each nested Write adds another level, so nesting is
      // counted the same way as in Read.
      protocol.IncrementRecursionDepth();
      try
      {
        var struc = new Thrift.Protocol.TStruct("ValueType");
        protocol.WriteStructBegin(struc);
        var field = new Thrift.Protocol.TField();
        if (__isset.key) {
          field.Name = "key";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(GetKey());
          protocol.WriteFieldEnd();
        }
        if (GetValNull() != null && __isset.val_Null) {
          // Wire names use upper-case suffixes such as val_NULL while the flags use val_Null. Read
          // matches by field ID only, so the names need not agree.
          field.Name = "val_NULL";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          GetValNull().Write(protocol);
          protocol.WriteFieldEnd();
        }
        // val_I32 is sent whenever it is flagged, even if the key or other slots are unset,
        // because Write checks no combination of slots.
        if (__isset.val_i32) {
          field.Name = "val_I32";
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(GetValI32());
          protocol.WriteFieldEnd();
        }
        if (__isset.val_float) {
          field.Name = "val_FLOAT";
          field.Type = Thrift.Protocol.TType.Double;
          field.ID = 4;
          protocol.WriteFieldBegin(field);
          protocol.WriteDouble(GetValFloat());
          protocol.WriteFieldEnd();
        }
        if (__isset.val_bool) {
          field.Name = "val_BOOL";
          field.Type = Thrift.Protocol.TType.Bool;
          field.ID = 5;
          protocol.WriteFieldBegin(field);
          protocol.WriteBool(GetValBool());
          protocol.WriteFieldEnd();
        }
        // A string slot needs both its flag and a non-null reference, so after SetValString(null)
        // field 6 is left out of the output.
        if (GetValString() != null && __isset.val_string) {
          field.Name = "val_STRING";
          field.Type = Thrift.Protocol.TType.String;
          field.ID = 6;
          protocol.WriteFieldBegin(field);
          protocol.WriteString(GetValString());
          protocol.WriteFieldEnd();
        }
        if (GetValEnum() != null && __isset.val_enum) {
          field.Name = "val_ENUM";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 7;
          protocol.WriteFieldBegin(field);
          GetValEnum().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValBitstring() != null && __isset.val_bitstring) {
          field.Name = "val_BITSTRING";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 8;
          protocol.WriteFieldBegin(field);
          GetValBitstring().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValDate() != null && __isset.val_date) {
          field.Name = "val_DATE";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 9;
          protocol.WriteFieldBegin(field);
          GetValDate().Write(protocol);
          protocol.WriteFieldEnd();
        }
        // Each nested struct writes its own header, fields and Stop marker inside this field, so
        // the reader sees a complete struct for each slot.
        if (GetValTime() != null && __isset.val_time) {
          field.Name = "val_TIME";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 10;
          protocol.WriteFieldBegin(field);
          GetValTime().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValDatetime() != null && __isset.val_datetime) {
          field.Name = "val_DATETIME";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 11;
          protocol.WriteFieldBegin(field);
          GetValDatetime().Write(protocol);
          protocol.WriteFieldEnd();
        }
        // The failure slot is written in its place in ID order like any other. Write does not
        // treat it as exclusive with the value slots.
        if (GetValFailure() != null && __isset.val_failure) {
          field.Name = "val_FAILURE";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 12;
          protocol.WriteFieldBegin(field);
          GetValFailure().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValComplex() != null && __isset.val_complex) {
          field.Name = "val_COMPLEX";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 13;
          protocol.WriteFieldBegin(field);
          GetValComplex().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValBlindIn() != null && __isset.val_blindin) {
          field.Name = "val_BLINDIN";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 14;
          protocol.WriteFieldBegin(field);
          GetValBlindIn().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValBlindOut() != null && __isset.val_blindout) {
          field.Name = "val_BLINDOUT";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 15;
          protocol.WriteFieldBegin(field);
          GetValBlindOut().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValBlindOutPos() != null && __isset.val_blindoutpos) {
          field.Name = "val_BLINDOUTPOS";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 16;
          protocol.WriteFieldBegin(field);
          GetValBlindOutPos().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValLightIn() != null && __isset.val_lightin) {
          field.Name = "val_LIGHTIN";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 17;
          protocol.WriteFieldBegin(field);
          GetValLightIn().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (GetValLightOut() != null && __isset.val_lightout) {
          field.Name = "val_LIGHTOUT";
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 18;
          protocol.WriteFieldBegin(field);
          GetValLightOut().Write(protocol);
          protocol.WriteFieldEnd();
        }
        // The Stop marker closes the field list. Without it, a Read on the other side would not
        // find the end of this struct.
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally
      {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds text such as ValueType(key: 5, val_I32: 7) when key 5 and val_I32 7 are set. It lists
    /// only the slots that Write would also send, in the same order and under the wire names.
    /// </summary>
    public override string ToString() {
      var __sb = new System.Text.StringBuilder("ValueType(");
      // __first suppresses the comma before the first listed slot, so an instance with no slots
      // set prints as just ValueType().
      bool __first = true;
      if (__isset.key) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("key: ");
        __sb.Append(GetKey());
      }
      if (GetValNull() != null && __isset.val_Null) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_NULL: ");
        __sb.Append(GetValNull()== null ? "<null>" : GetValNull().ToString());
      }
      if (__isset.val_i32) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_I32: ");
        // Int slots print through Append(int) as plain decimal digits, so a set 0 still shows as
        // val_I32: 0.
        __sb.Append(GetValI32());
      }
      if (__isset.val_float) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_FLOAT: ");
        // StringBuilder.Append(double) formats with the current culture, so the decimal separator
        // in this text can differ between machines.
        __sb.Append(GetValFloat());
      }
      if (__isset.val_bool) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_BOOL: ");
        // Bool values print as True or False, the .NET Boolean text.
        __sb.Append(GetValBool());
      }
      if (GetValString() != null && __isset.val_string) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_STRING: ");
        __sb.Append(GetValString());
      }
      if (GetValEnum() != null && __isset.val_enum) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_ENUM: ");
        __sb.Append(GetValEnum()== null ? "<null>" : GetValEnum().ToString());
      }
      if (GetValBitstring() != null && __isset.val_bitstring) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_BITSTRING: ");
        __sb.Append(GetValBitstring()== null ? "<null>" : GetValBitstring().ToString());
      }
      if (GetValDate() != null && __isset.val_date) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_DATE: ");
        __sb.Append(GetValDate()== null ? "<null>" : GetValDate().ToString());
      }
      if (GetValTime() != null && __isset.val_time) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_TIME: ");
        // Nested structs print through their own ToString, so the text nests, as in val_TIME:
        // Time(theTime: ...).
        __sb.Append(GetValTime()== null ? "<null>" : GetValTime().ToString());
      }
      if (GetValDatetime() != null && __isset.val_datetime) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_DATETIME: ");
        __sb.Append(GetValDatetime()== null ? "<null>" : GetValDatetime().ToString());
      }
      if (GetValFailure() != null && __isset.val_failure) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_FAILURE: ");
        __sb.Append(GetValFailure()== null ? "<null>" : GetValFailure().ToString());
      }
      if (GetValComplex() != null && __isset.val_complex) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_COMPLEX: ");
        __sb.Append(GetValComplex()== null ? "<null>" : GetValComplex().ToString());
      }
      if (GetValBlindIn() != null && __isset.val_blindin) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_BLINDIN: ");
        __sb.Append(GetValBlindIn()== null ? "<null>" : GetValBlindIn().ToString());
      }
      if (GetValBlindOut() != null && __isset.val_blindout) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_BLINDOUT: ");
        __sb.Append(GetValBlindOut()== null ? "<null>" : GetValBlindOut().ToString());
      }
      if (GetValBlindOutPos() != null && __isset.val_blindoutpos) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_BLINDOUTPOS: ");
        __sb.Append(GetValBlindOutPos()== null ? "<null>" : GetValBlindOutPos().ToString());
      }
      if (GetValLightIn() != null && __isset.val_lightin) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_LIGHTIN: ");
        __sb.Append(GetValLightIn()== null ? "<null>" : GetValLightIn().ToString());
      }
      if (GetValLightOut() != null && __isset.val_lightout) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("val_LIGHTOUT: ");
        __sb.Append(GetValLightOut()== null ? "<null>" : GetValLightOut().ToString());
      }
      // The closing parenthesis is added whether or not any slot was listed.
      __sb.Append(")");
      return __sb.ToString();
    }

  }
}
