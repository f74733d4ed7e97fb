/*
 * Seven Thrift-serialisable structs. Six are independent messages; Date is nested, as list
 * elements, inside CopySpecialEventProfile. Every class stores each field twice over: once as a
 * private value reached through a getter/setter overload pair, and once as a presence flag in its
 * Isset struct, which the setter raises. Write emits only the flagged fields, in ascending
 * field-ID order, then a stop marker. Read loops over fields until that marker and passes each
 * recognised one back through the setter, so which fields were present survives a round trip.
 * Unrecognised IDs or mismatched wire types are skipped rather than failing, and nested structs
 * are handed to their own Read and Write on the same protocol.
 */
namespace Siemens.BT.Scheduler {

  /// <summary>
  /// Holds five optional scalars: one I16 at ID 1 and four I32 at IDs 2–5. A freshly constructed
  /// instance has every flag false, so writing it at once produces a struct holding only the stop
  /// marker.
  /// </summary>
  [System.Serializable]
  internal sealed class ChangePhaseForSpecialEvent : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    /// <summary>
    /// Reading this before any set returns 0. That cannot be told apart from an explicit 0 except
    /// through __isset.specialEventId.
    /// </summary>
    private short _specialEventId;
    private int _prevStartTime;
    private int _newStartTime;
    private int _newEndTime;
    private int _value;
    public ChangePhaseForSpecialEvent() {
    }

    public short SpecialEventId() {
      return _specialEventId;
    }

    /// <summary>
    /// Setting raises the flag even when the value equals the default, so SpecialEventId(0) still
    /// makes Write emit field 1 with value 0. No method here lowers a flag again; clearing one
    /// means assigning false to the __isset member directly.
    /// </summary>
    public void SpecialEventId(short value) {
      __isset.specialEventId = true;
      _specialEventId = value;
    }

    public int PrevStartTime() {
      return _prevStartTime;
    }

    public void PrevStartTime(int value) {
      __isset.prevStartTime = true;
      _prevStartTime = value;
    }

    public int NewStartTime() {
      return _newStartTime;
    }

    public void NewStartTime(int value) {
      __isset.newStartTime = true;
      _newStartTime = value;
    }

    public int NewEndTime() {
      return _newEndTime;
    }

    public void NewEndTime(int value) {
      __isset.newEndTime = true;
      _newEndTime = value;
    }

    public int Value() {
      return _value;
    }

    public void Value(int value) {
      __isset.value = true;
      _value = value;
    }

    /// <summary>
    /// Fills this instance in place without resetting it first. A field absent from the input keeps
    /// whatever value and flag it already had, so only a fresh instance reflects exactly what was
    /// on the wire.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol protocol) {
      // The increment and decrement bracket the whole read in try/finally. The protocol's depth
      // count is therefore restored even when a read throws partway, and later messages on the
      // same protocol start from the right depth.
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        // Runs until the peer's stop marker. If the same field ID arrives twice, the setter runs
        // twice and the last value wins.
        while (true) {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          // Fields are matched by numeric ID and then by wire type; field names play no part in
          // reading. A field with a known ID but another type, such as ID 2 arriving as I64, is
          // skipped and its flag is left as it was.
          switch (field.ID) {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I16) {
              SpecialEventId(protocol.ReadI16());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              PrevStartTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              NewStartTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              NewEndTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Value(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          // An unknown ID is consumed according to its declared type, so a sender can add fields
          // with new IDs without this reader losing its place in the stream.
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          // Called after every field, skipped ones included, so the protocol's per-field
          // bookkeeping stays in step with the loop.
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Example: after only SpecialEventId(7) and Value(3), the output is field 1 (I16, 7), then
    /// field 5 (I32, 3), then stop. Fields 2–4 are absent, so a reader leaves them unset and
    /// returning 0.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032965335));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        // One TField object is reused for every field. Each block overwrites Name, Type and ID
        // before WriteFieldBegin, so any new block must set all three or it inherits stale values
        // from the previous field.
        field = new Thrift.Protocol.TField();
        if (__isset.specialEventId) {
          field.Name = StringTable.bnp(1032965368);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteI16(SpecialEventId());
          protocol.WriteFieldEnd();
        }
        if (__isset.prevStartTime) {
          field.Name = StringTable.bnp(1032965544);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(PrevStartTime());
          protocol.WriteFieldEnd();
        }
        if (__isset.newStartTime) {
          field.Name = StringTable.bnp(1032965212);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(NewStartTime());
          protocol.WriteFieldEnd();
        }
        if (__isset.newEndTime) {
          field.Name = StringTable.bnp(1032965199);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 4;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(NewEndTime());
          protocol.WriteFieldEnd();
        }
        if (__isset.value) {
          field.Name = StringTable.bnp(1032887874);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 5;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(Value());
          protocol.WriteFieldEnd();
        }
        // The stop marker is what ends the reader's loop in Read. Without it a reader would treat
        // whatever bytes follow as more fields of this struct.
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Builds a one-line dump: the opening prefix, then for each flagged field a label and its
    /// value, then ')'. The `first` flag puts the separator only between fields. With just
    /// NewStartTime and Value set, the result is prefix, label, value, separator, label, value,
    /// ')'.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032965357));
      bool first = true;
      if (__isset.specialEventId) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965263));
        builder.Append(SpecialEventId());
      }
      if (__isset.prevStartTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965145));
        builder.Append(PrevStartTime());
      }
      if (__isset.newStartTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965135));
        builder.Append(NewStartTime());
      }
      if (__isset.newEndTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965156));
        builder.Append(NewEndTime());
      }
      if (__isset.value) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032887915));
        builder.Append(Value());
      }
      builder.Append(')');
      return builder.ToString();
    }

    /// <summary>
    /// Holds one flag per field. All start false because bool fields of a struct default to false;
    /// the setters raise them, and Write and ToString test them.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool specialEventId;
      public bool prevStartTime;
      public bool newStartTime;
      public bool newEndTime;
      public bool value;
    }

    /// <summary>
    /// Declared as a public field rather than a property, so statements like `__isset.value = true`
    /// update the flags in place. Through a property the struct would come back as a copy and such
    /// assignments would not compile. Marked Serializable along with the class, so the flags travel
    /// with the object under .NET serialization.
    /// </summary>
    public Isset __isset;
  }

  
  /// <summary>
  /// Holds an sbyte at ID 1 and a list of sbyte at ID 2. The list is kept by reference: the getter
  /// returns the very list the setter received. A caller who changes that list after
  /// DestinationDays(list) therefore changes what a later Write emits.
  /// </summary>
  [System.Serializable]
  internal sealed class CopyDailyProfile : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private sbyte _srcDay;
    private System.Collections.Generic.List<sbyte> _destDays;
    public CopyDailyProfile() {
    }

    public sbyte SourceDay() {
      return _srcDay;
    }

    public void SourceDay(sbyte value) {
      __isset.srcDay = true;
      _srcDay = value;
    }

    public System.Collections.Generic.List<sbyte> DestinationDays() {
      return _destDays;
    }

    public void DestinationDays(System.Collections.Generic.List<sbyte> value) {
      __isset.destDays = true;
      _destDays = value;
    }

    public void Read(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        while (true) {
          // These locals are used only by the list branch; they are declared inside the loop so
          // each field starts with them unassigned.
          int index;
          short fieldId;
          sbyte element;
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          fieldId = field.ID;
          switch (fieldId) {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              // ReadByte yields an sbyte, so values keep their sign, range -128 to 127, with no
              // conversion.
              SourceDay(protocol.ReadByte());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            // A new list is installed before any element is read. A repeated field 2 therefore
            // replaces the earlier list instead of appending to it, and a zero-count list still
            // leaves a non-null empty list with its flag set.
            if (field.Type == Thrift.Protocol.TType.List) {
              DestinationDays(new System.Collections.Generic.List<sbyte>());
              Thrift.Protocol.TList list = protocol.ReadListBegin();
              // Reads exactly the count from the list header, one byte per element. For example, a
              // header with count 3 followed by 1, 2, 5 yields the list [1, 2, 5].
              for (index = 0; index < list.Count; index++) {
                  element = protocol.ReadByte();
                  // Appends through the getter, so elements land in the list installed just above,
                  // not in any list a caller set earlier.
                  DestinationDays().Add(element);
              }
              protocol.ReadListEnd();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Follows the same bracket and order as the other Write methods: field 1 if flagged, then the
    /// list if flagged and non-null, then the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032965286));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        field = new Thrift.Protocol.TField();
        if (__isset.srcDay) {
          field.Name = StringTable.bnp(1032965981);
          field.Type = Thrift.Protocol.TType.Byte;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteByte(SourceDay());
          protocol.WriteFieldEnd();
        }
        // Both tests are needed. The flag alone would let DestinationDays(null) reach `.Count` and
        // throw, so a null list is left out of the output even though its flag is set.
        if (DestinationDays() != null && __isset.destDays) {
          field.Name = StringTable.bnp(1032965962);
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          // The header carries the element type Byte and the count before the elements, so the
          // list must keep the same count until the foreach ends. For example, [2, 4] is written
          // as a header of (Byte, 2) followed by the bytes 2 and 4.
          protocol.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Byte, DestinationDays().Count));
          foreach (sbyte day in DestinationDays())
          {
              protocol.WriteByte(day);
          }
          protocol.WriteListEnd();
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Includes the list only under the same null-and-flag test Write uses, so the dump matches the
    /// fields that would actually be serialised.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032966009));
      bool first = true;
      if (__isset.srcDay) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965905));
        builder.Append(SourceDay());
      }
      if (DestinationDays() != null && __isset.destDays) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965888));
        builder.Append(DestinationDays());
      }
      builder.Append(')');
      return builder.ToString();
    }

    /// <summary>
    /// Holds one presence flag for each of the two fields. The list flag alone does not guarantee
    /// output, because Write also needs the list to be non-null.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool srcDay;
      public bool destDays;
    }

    public Isset __isset;
  }

  /// <summary>
  /// Same shape as the daily-profile class, but field 1 is an I16 and the list at ID 2 holds Date
  /// structs. Each element is therefore serialised as a nested struct with its own fields and stop
  /// marker.
  /// </summary>
  [System.Serializable]
  internal sealed class CopySpecialEventProfile : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private short _specialEventId;
    private System.Collections.Generic.List<Date> _destDate;
    public CopySpecialEventProfile() {
    }

    public short SpecialEventId() {
      return _specialEventId;
    }

    public void SpecialEventId(short value) {
      __isset.specialEventId = true;
      _specialEventId = value;
    }

    public System.Collections.Generic.List<Date> DestinationDates() {
      return _destDate;
    }

    public void DestinationDates(System.Collections.Generic.List<Date> value) {
      __isset.destDate = true;
      _destDate = value;
    }

    public void Read(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        while (true) {
          int index;
          short fieldId;
          Date element;
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          fieldId = field.ID;
          switch (fieldId) {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I16) {
              SpecialEventId(protocol.ReadI16());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.List) {
              // Installing a fresh list first means a repeated field 2 replaces the earlier dates,
              // and a zero-count list reads back as empty and flagged rather than null.
              DestinationDates(new System.Collections.Generic.List<Date>());
              Thrift.Protocol.TList list = protocol.ReadListBegin();
              for (index = 0; index < list.Count; index++) {
                  // Each element gets a new Date that reads itself from the current stream
                  // position. Date.Read raises the recursion depth once more, so list entries are
                  // read one level deeper than this struct.
                  element = new Date();
                  element.Read(protocol);
                  DestinationDates().Add(element);
              }
              protocol.ReadListEnd();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032965937));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        field = new Thrift.Protocol.TField();
        if (__isset.specialEventId) {
          field.Name = StringTable.bnp(1032965368);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteI16(SpecialEventId());
          protocol.WriteFieldEnd();
        }
        // A null list is left out even when flagged, which keeps `.Count` and the foreach below
        // from throwing.
        if (DestinationDates() != null && __isset.destDate) {
          field.Name = StringTable.bnp(1032965935);
          field.Type = Thrift.Protocol.TType.List;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          // Declares the element type as Struct with the count up front. Every entry must be
          // non-null, because a null entry throws at date.Write once the list header is already on
          // the wire.
          protocol.WriteListBegin(new Thrift.Protocol.TList(Thrift.Protocol.TType.Struct, DestinationDates().Count));
          foreach (Date date in DestinationDates())
          {
              // Each Date writes its own struct begin, flagged fields, stop marker and struct end
              // inside this list element.
              date.Write(protocol);
          }
          protocol.WriteListEnd();
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      // The list is appended only when it is non-null and flagged, mirroring Write.
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032966110));
      bool first = true;
      if (__isset.specialEventId) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965263));
        builder.Append(SpecialEventId());
      }
      if (DestinationDates() != null && __isset.destDate) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032966141));
        builder.Append(DestinationDates());
      }
      builder.Append(')');
      return builder.ToString();
    }

    /// <summary>
    /// Holds presence flags for the event ID and the date list; the setters raise them and Write
    /// and ToString test them.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool specialEventId;
      public bool destDate;
    }

    public Isset __isset;
  }

  
  /// <summary>
  /// Holds a nested RecurringType at ID 1 and three I32 fields at IDs 2–4. The nested struct is the
  /// only reference-typed field, so it is the only one Write and ToString also check for null.
  /// </summary>
  [System.Serializable]
  internal sealed class CreateSpecialEvent : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private RecurringType _recurringSpec;
    private int _startTime;
    private int _endTime;
    private int _value;
    public CreateSpecialEvent() {
    }

    public RecurringType RecurringSpec() {
      return _recurringSpec;
    }

    public void RecurringSpec(RecurringType value) {
      __isset.recurringSpec = true;
      _recurringSpec = value;
    }

    public int StartTime() {
      return _startTime;
    }

    public void StartTime(int value) {
      __isset.startTime = true;
      _startTime = value;
    }

    public int EndTime() {
      return _endTime;
    }

    public void EndTime(int value) {
      __isset.endTime = true;
      _endTime = value;
    }

    public int Value() {
      return _value;
    }

    public void Value(int value) {
      __isset.value = true;
      _value = value;
    }

    public void Read(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        while (true) {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          switch (field.ID) {
          case 1:
            // A new RecurringType is installed and then filled through the getter. A repeated
            // field 1 therefore replaces the earlier nested value instead of merging into it.
            if (field.Type == Thrift.Protocol.TType.Struct) {
              RecurringSpec(new RecurringType());
              // The nested Read runs inside this struct's depth bracket, so it counts one level
              // deeper.
              RecurringSpec().Read(protocol);
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              StartTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              EndTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              Value(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032966126));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        field = new Thrift.Protocol.TField();
        // A flagged but null RecurringSpec is left out, so a reader sees field 1 as unset.
        if (RecurringSpec() != null && __isset.recurringSpec) {
          field.Name = StringTable.bnp(1032966023);
          field.Type = Thrift.Protocol.TType.Struct;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          // The nested struct writes its own begin, fields, stop and end between this field's
          // begin and end markers.
          RecurringSpec().Write(protocol);
          protocol.WriteFieldEnd();
        }
        if (__isset.startTime) {
          field.Name = StringTable.bnp(1032975646);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(StartTime());
          protocol.WriteFieldEnd();
        }
        if (__isset.endTime) {
          field.Name = StringTable.bnp(1032975630);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 3;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(EndTime());
          protocol.WriteFieldEnd();
        }
        if (__isset.value) {
          field.Name = StringTable.bnp(1032887874);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 4;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(Value());
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032966075));
      bool first = true;
      // Uses the same null-and-flag test as Write. When it passes, the nested value's own ToString
      // supplies the text.
      if (RecurringSpec() != null && __isset.recurringSpec) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965717));
        builder.Append(RecurringSpec() == null ? StringTable.bnp(1032882938) : RecurringSpec().ToString());
      }
      if (__isset.startTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032975852));
        builder.Append(StartTime());
      }
      if (__isset.endTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032975774));
        builder.Append(EndTime());
      }
      if (__isset.value) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032887915));
        builder.Append(Value());
      }
      builder.Append(')');
      return builder.ToString();
    }

    [System.Serializable]
    public struct Isset {
      public bool recurringSpec;
      public bool startTime;
      public bool endTime;
      public bool value;
    }

    public Isset __isset;
  }

  
  /// <summary>
  /// Holds three fields: Year as I16 at ID 1, and Month and Day as single bytes at IDs 2 and 3.
  /// Neither Read nor Write checks ranges, so any Month or Day from -128 to 127 round-trips
  /// unchanged, and Year is limited only by the range of short.
  /// </summary>
  [System.Serializable]
  internal sealed class Date : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private short _year;
    private sbyte _month;
    private sbyte _day;
    public Date() {
    }

    public short Year() {
      return _year;
    }

    public void Year(short value) {
      __isset.year = true;
      _year = value;
    }

    public sbyte Month() {
      return _month;
    }

    public void Month(sbyte value) {
      __isset.month = true;
      _month = value;
    }

    public sbyte Day() {
      return _day;
    }

    public void Day(sbyte value) {
      __isset.day = true;
      _day = value;
    }

    /// <summary>
    /// A partial date is possible: if the input omits field 2, Month() returns 0 with its flag
    /// false while Year and Day are still set.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        while (true) {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          switch (field.ID) {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I16) {
              Year(protocol.ReadI16());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Month(protocol.ReadByte());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Day(protocol.ReadByte());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits only the flagged parts. A Date with only Year set writes field 1 followed by the stop
    /// marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032899614));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        field = new Thrift.Protocol.TField();
        if (__isset.year) {
          field.Name = StringTable.bnp(1032972483);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteI16(Year());
          protocol.WriteFieldEnd();
        }
        if (__isset.month) {
          field.Name = StringTable.bnp(1032972494);
          field.Type = Thrift.Protocol.TType.Byte;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          protocol.WriteByte(Month());
          protocol.WriteFieldEnd();
        }
        if (__isset.day) {
          field.Name = StringTable.bnp(1032972538);
          field.Type = Thrift.Protocol.TType.Byte;
          field.ID = 3;
          protocol.WriteFieldBegin(field);
          protocol.WriteByte(Day());
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists only the flagged parts, so a partial date prints only those labels and values before
    /// ')'.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032965707));
      bool first = true;
      if (__isset.year) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032972436));
        builder.Append(Year());
      }
      if (__isset.month) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032972417));
        builder.Append(Month());
      }
      if (__isset.day) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032972431));
        builder.Append(Day());
      }
      builder.Append(')');
      return builder.ToString();
    }

    /// <summary>
    /// Holds one presence flag per date part. These flags, not zero values, tell a missing month or
    /// day apart from an explicit 0.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool year;
      public bool month;
      public bool day;
    }

    public Isset __isset;
  }

  
  /// <summary>
  /// Holds an sbyte at ID 1 and an I32 at ID 2, using the same read, write and dump pattern as the
  /// classes above.
  /// </summary>
  [System.Serializable]
  internal sealed class DeletePhaseForDay : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private sbyte _day;
    private int _startTime;
    public DeletePhaseForDay() {
    }

    public sbyte Day() {
      return _day;
    }

    public void Day(sbyte value) {
      __isset.day = true;
      _day = value;
    }

    public int StartTime() {
      return _startTime;
    }

    public void StartTime(int value) {
      __isset.startTime = true;
      _startTime = value;
    }

    /// <summary>
    /// Field 1 is accepted only as Byte; the same ID sent as I16 would be skipped and leave Day
    /// unset.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        while (true) {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          switch (field.ID) {
          case 1:
            if (field.Type == Thrift.Protocol.TType.Byte) {
              Day(protocol.ReadByte());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              StartTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Writes the day field and then the start time, each only when flagged, then the stop marker.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032965751));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        field = new Thrift.Protocol.TField();
        if (__isset.day) {
          field.Name = StringTable.bnp(1032972538);
          field.Type = Thrift.Protocol.TType.Byte;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteByte(Day());
          protocol.WriteFieldEnd();
        }
        if (__isset.startTime) {
          field.Name = StringTable.bnp(1032975646);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(StartTime());
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// With neither field set, the dump is just the prefix followed by ')'.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032965743));
      bool first = true;
      if (__isset.day) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032972431));
        builder.Append(Day());
      }
      if (__isset.startTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032975852));
        builder.Append(StartTime());
      }
      builder.Append(')');
      return builder.ToString();
    }

    /// <summary>
    /// Holds one presence flag for each of the two fields.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool day;
      public bool startTime;
    }

    public Isset __isset;
  }

  /// <summary>
  /// Same layout as DeletePhaseForDay except that field 1 is an I16 rather than a byte.
  /// </summary>
  [System.Serializable]
  internal sealed class DeletePhaseForSpecialEvent : Thrift.Protocol.TBase, Thrift.Protocol.TAbstractBase {
    private short _specialEventId;
    private int _startTime;
    public DeletePhaseForSpecialEvent() {
    }

    public short SpecialEventId() {
      return _specialEventId;
    }

    public void SpecialEventId(short value) {
      __isset.specialEventId = true;
      _specialEventId = value;
    }

    public int StartTime() {
      return _startTime;
    }

    public void StartTime(int value) {
      __isset.startTime = true;
      _startTime = value;
    }

    /// <summary>
    /// Accepts field 1 only as I16 and field 2 only as I32; any other type or unknown ID is skipped
    /// and leaves flags untouched.
    /// </summary>
    public void Read(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        protocol.ReadStructBegin();
        while (true) {
          Thrift.Protocol.TField field = protocol.ReadFieldBegin();
          if (field.Type == Thrift.Protocol.TType.Stop) {
            break;
          }
          switch (field.ID) {
          case 1:
            if (field.Type == Thrift.Protocol.TType.I16) {
              SpecialEventId(protocol.ReadI16());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.I32) {
              StartTime(protocol.ReadI32());
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(protocol, field.Type);
            break;
          }
          protocol.ReadFieldEnd();
        }
        protocol.ReadStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Emits at most two fields, in ID order, followed by the stop marker that ends a reader's
    /// loop.
    /// </summary>
    public void Write(Thrift.Protocol.TProtocol protocol) {
      protocol.IncrementRecursionDepth();
      try {
        Thrift.Protocol.TStruct structInfo = new Thrift.Protocol.TStruct(StringTable.bnp(1032965640));
        protocol.WriteStructBegin(structInfo);
        Thrift.Protocol.TField field;
        field = new Thrift.Protocol.TField();
        if (__isset.specialEventId) {
          field.Name = StringTable.bnp(1032965368);
          field.Type = Thrift.Protocol.TType.I16;
          field.ID = 1;
          protocol.WriteFieldBegin(field);
          protocol.WriteI16(SpecialEventId());
          protocol.WriteFieldEnd();
        }
        if (__isset.startTime) {
          field.Name = StringTable.bnp(1032975646);
          field.Type = Thrift.Protocol.TType.I32;
          field.ID = 2;
          protocol.WriteFieldBegin(field);
          protocol.WriteI32(StartTime());
          protocol.WriteFieldEnd();
        }
        protocol.WriteFieldStop();
        protocol.WriteStructEnd();
      }
      finally {
        protocol.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Uses the same prefix, separator and closing ')' scheme as the other dumps, covering only the
    /// flagged fields.
    /// </summary>
    public override string ToString() {
      System.Text.StringBuilder builder = new System.Text.StringBuilder(StringTable.bnp(1032965673));
      bool first = true;
      if (__isset.specialEventId) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032965263));
        builder.Append(SpecialEventId());
      }
      if (__isset.startTime) {
        if (!first) {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032975852));
        builder.Append(StartTime());
      }
      builder.Append(')');
      return builder.ToString();
    }

    /// <summary>
    /// Holds one presence flag for each of the two fields, raised by the setters and by Read
    /// through them.
    /// </summary>
    [System.Serializable]
    public struct Isset {
      public bool specialEventId;
      public bool startTime;
    }

    public Isset __isset;
  }
}
