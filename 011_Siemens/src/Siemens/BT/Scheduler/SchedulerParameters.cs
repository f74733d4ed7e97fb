/*
 * Bundles one scheduler request: a 16-bit scheduler id, a command enum and thirteen optional
 * payload structs under field IDs 3 to 15, carried over an Apache Thrift protocol. Setters store a
 * value and raise its flag in __isset. Read dispatches on field ID, builds a fresh payload object
 * and hands the stream to that object's Read. Write and ToString visit fields in ID order and
 * include only flagged ones, and payloads must also be non-null. Nothing here ties the command to
 * a payload, so any mix of payloads can be set, read and written together.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
namespace Siemens.BT.Scheduler
{
  [Serializable]
  internal sealed class SchedulerParameters : TBase
  {
    /// <summary>
    /// Field 1, written only when __isset.schedulerId is true, so a default 0 is not sent until
    /// SetSchedulerId is called.
    /// </summary>
    private short _schedulerId;
    /// <summary>
    /// Field 2, carried as an I32 and cast to and from the enum. The cast does no range check, so
    /// an unknown number read from the stream is kept as is.
    /// </summary>
    private Scheduler_Command_Type _command;
    /// <summary>
    /// Payload fields follow in declaration order, matching wire IDs 3 to 15. Each stays null until
    /// a setter or Read assigns it.
    /// </summary>
    private SetPhaseForDay _setPhaseForDay;
    private ChangePhaseForDay _changePhaseForDay;
    private DeletePhaseForDay _deletePhaseForDay;
    private CopyDailyProfile _copyDailyProfile;
    private SetPhaseForSpecialEvent _setPhaseForSpecialEvent;
    private ChangePhaseForSpecialEvent _changePhaseForSpecialEvent;
    private DeletePhaseForSpecialEvent _deletePhaseForSpecialEvent;
    private CopySpecialEventProfile _copySpecialEventProfile;
    private CreateSpecialEvent _createSpecialEvent;
    private SetDateRange _setDateRange;
    private SetRecurring _setRecurring;
    private DeleteSpecialEvent _deleteSpecialEvent;
    /// <summary>
    /// Named requestExceptionMonth on the wire and in __isset, while its accessors are
    /// GetRequestExceptionMonths and SetRequestExceptionMonths.
    /// </summary>
    private RequestExceptionMonths _requestExceptionMonth;

    /// <summary>
    /// Holds one flag per field, raised only by the matching setter and never cleared here. A
    /// setter given null still raises the flag, but Write and ToString skip a null payload
    /// regardless.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool schedulerId;
      public bool command;
      public bool setPhaseForDay;
      public bool changePhaseForDay;
      public bool deletePhaseForDay;
      public bool copyDailyProfile;
      public bool setPhaseForSpecialEvent;
      public bool changePhaseForSpecialEvent;
      public bool deletePhaseForSpecialEvent;
      public bool copySpecialEventProfile;
      public bool createSpecialEvent;
      public bool setDateRange;
      public bool setRecurring;
      public bool deleteSpecialEvent;
      public bool requestExceptionMonth;
    }

    /// <summary>
    /// Leaves every field at its default and every flag false, so Write on a new instance emits
    /// only the stop marker and ToString gives "SchedulerParameters()".
    /// </summary>
    public SchedulerParameters() {
    }

    public short GetSchedulerId() {
      return this._schedulerId;
    }

    /// <summary>
    /// Every setter here raises its flag, then stores the value, with no validation. Calling one
    /// twice keeps the last value.
    /// </summary>
    public void SetSchedulerId(short e) {
      this.__isset.schedulerId = true;
      this._schedulerId = e;
    }

    public Scheduler_Command_Type GetCommand() {
      return this._command;
    }

    /// <summary>
    /// Setting a command neither clears nor checks any payload field.
    /// </summary>
    public void SetCommand(Scheduler_Command_Type e) {
      this.__isset.command = true;
      this._command = e;
    }

    public SetPhaseForDay GetSetPhaseForDay() {
      return this._setPhaseForDay;
    }

    public void SetSetPhaseForDay(SetPhaseForDay e) {
      this.__isset.setPhaseForDay = true;
      this._setPhaseForDay = e;
    }

    public ChangePhaseForDay GetChangePhaseForDay() {
      return this._changePhaseForDay;
    }

    public void SetChangePhaseForDay(ChangePhaseForDay e) {
      this.__isset.changePhaseForDay = true;
      this._changePhaseForDay = e;
    }

    public DeletePhaseForDay GetDeletePhaseForDay() {
      return this._deletePhaseForDay;
    }

    public void SetDeletePhaseForDay(DeletePhaseForDay e) {
      this.__isset.deletePhaseForDay = true;
      this._deletePhaseForDay = e;
    }

    public CopyDailyProfile GetCopyDailyProfile() {
      return this._copyDailyProfile;
    }

    public void SetCopyDailyProfile(CopyDailyProfile e) {
      this.__isset.copyDailyProfile = true;
      this._copyDailyProfile = e;
    }

    public SetPhaseForSpecialEvent GetSetPhaseForSpecialEvent() {
      return this._setPhaseForSpecialEvent;
    }

    public void SetSetPhaseForSpecialEvent(SetPhaseForSpecialEvent e) {
      this.__isset.setPhaseForSpecialEvent = true;
      this._setPhaseForSpecialEvent = e;
    }

    public ChangePhaseForSpecialEvent GetChangePhaseForSpecialEvent() {
      return this._changePhaseForSpecialEvent;
    }

    public void SetChangePhaseForSpecialEvent(ChangePhaseForSpecialEvent e) {
      this.__isset.changePhaseForSpecialEvent = true;
      this._changePhaseForSpecialEvent = e;
    }

    public DeletePhaseForSpecialEvent GetDeletePhaseForSpecialEvent() {
      return this._deletePhaseForSpecialEvent;
    }

    public void SetDeletePhaseForSpecialEvent(DeletePhaseForSpecialEvent e) {
      this.__isset.deletePhaseForSpecialEvent = true;
      this._deletePhaseForSpecialEvent = e;
    }

    public CopySpecialEventProfile GetCopySpecialEventProfile() {
      return this._copySpecialEventProfile;
    }

    public void SetCopySpecialEventProfile(CopySpecialEventProfile e) {
      this.__isset.copySpecialEventProfile = true;
      this._copySpecialEventProfile = e;
    }

    public CreateSpecialEvent GetCreateSpecialEvent() {
      return this._createSpecialEvent;
    }

    public void SetCreateSpecialEvent(CreateSpecialEvent e) {
      this.__isset.createSpecialEvent = true;
      this._createSpecialEvent = e;
    }

    public SetDateRange GetSetDateRange() {
      return this._setDateRange;
    }

    public void SetSetDateRange(SetDateRange e) {
      this.__isset.setDateRange = true;
      this._setDateRange = e;
    }

    public SetRecurring GetSetRecurring() {
      return this._setRecurring;
    }

    public void SetSetRecurring(SetRecurring e) {
      this.__isset.setRecurring = true;
      this._setRecurring = e;
    }

    public DeleteSpecialEvent GetDeleteSpecialEvent() {
      return this._deleteSpecialEvent;
    }

    public void SetDeleteSpecialEvent(DeleteSpecialEvent e) {
      this.__isset.deleteSpecialEvent = true;
      this._deleteSpecialEvent = e;
    }

    public RequestExceptionMonths GetRequestExceptionMonths() {
      return this._requestExceptionMonth;
    }

    /// <summary>
    /// Assigns field 15, the last payload. Its flag is requestExceptionMonth, which Write and
    /// ToString test.
    /// </summary>
    public void SetRequestExceptionMonths(RequestExceptionMonths e) {
      this.__isset.requestExceptionMonth = true;
      this._requestExceptionMonth = e;
    }

    public void Read (TProtocol iprot)
    {
      // Each nested payload Read raises the depth again, which lets the protocol enforce its
      // recursion limit on deeply nested messages. The finally block restores the count even when
      // reading fails.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        // Fields may arrive in any order, and any may be missing. The loop runs until a Stop
        // field, and anything not in this message keeps its prior value because nothing is reset
        // first.
        while (true)
        {
          // ReadFieldBegin supplies the ID and wire type. The ID picks the case below, and the
          // type decides whether the value is read or skipped.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              // Each case checks the wire type before reading. A mismatch, such as field 1
              // arriving as I32, is skipped whole and leaves the field and its flag as they were.
              if (field.Type == TType.I16) {
                SetSchedulerId(iprot.ReadI16());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // Read does not require the command before any payload, so a payload can be decoded
              // while the command is still unset.
              if (field.Type == TType.I32) {
                SetCommand((Scheduler_Command_Type)iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.Struct) {
                // Payload cases install a new object before reading into it, so a repeated ID
                // replaces the earlier payload rather than merging with it. If the child Read
                // throws, the partly filled object stays set and flagged.
                SetSetPhaseForDay(new SetPhaseForDay());
                GetSetPhaseForDay().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.Struct) {
                SetChangePhaseForDay(new ChangePhaseForDay());
                GetChangePhaseForDay().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.Struct) {
                SetDeletePhaseForDay(new DeletePhaseForDay());
                GetDeletePhaseForDay().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Struct) {
                SetCopyDailyProfile(new CopyDailyProfile());
                GetCopyDailyProfile().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.Struct) {
                SetSetPhaseForSpecialEvent(new SetPhaseForSpecialEvent());
                GetSetPhaseForSpecialEvent().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.Struct) {
                SetChangePhaseForSpecialEvent(new ChangePhaseForSpecialEvent());
                GetChangePhaseForSpecialEvent().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                SetDeletePhaseForSpecialEvent(new DeletePhaseForSpecialEvent());
                GetDeletePhaseForSpecialEvent().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.Struct) {
                SetCopySpecialEventProfile(new CopySpecialEventProfile());
                GetCopySpecialEventProfile().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.Struct) {
                SetCreateSpecialEvent(new CreateSpecialEvent());
                GetCreateSpecialEvent().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.Struct) {
                SetSetDateRange(new SetDateRange());
                GetSetDateRange().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Struct) {
                SetSetRecurring(new SetRecurring());
                GetSetRecurring().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 14:
              if (field.Type == TType.Struct) {
                // Field 14 decodes through DeleteSpecialEvent.Read, which reads its single I16 id
                // and stops at its own stop marker.
                SetDeleteSpecialEvent(new DeleteSpecialEvent());
                GetDeleteSpecialEvent().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 15:
              if (field.Type == TType.Struct) {
                // Field 15 decodes through RequestExceptionMonths.Read, which fills year, month
                // and count from its own IDs 1 to 3.
                SetRequestExceptionMonths(new RequestExceptionMonths());
                GetRequestExceptionMonths().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              // IDs outside 1 to 15 are skipped, consuming their whole value including nested
              // containers, so later fields stay aligned.
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Called after every field, including skipped ones, to match the ReadFieldBegin at the
          // top of the loop.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
      }
      finally
      {
        iprot.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol oprot) {
      // Depth is raised as in Read. DeleteSpecialEvent.Write and RequestExceptionMonths.Write
      // raise it once more for their own level.
      oprot.IncrementRecursionDepth();
      try
      {
        TStruct struc = new TStruct("SchedulerParameters");
        oprot.WriteStructBegin(struc);
        // A single TField is reused. Name, Type and ID are overwritten before each
        // WriteFieldBegin, so each block must set all three.
        TField field = new TField();
        // Primitive fields 1 and 2 need only their flag, so a set id of 0 is still written.
        if (__isset.schedulerId) {
          field.Name = "schedulerId";
          field.Type = TType.I16;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(GetSchedulerId());
          oprot.WriteFieldEnd();
        }
        if (__isset.command) {
          field.Name = "command";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The enum goes out as its underlying int, the inverse of the cast in Read.
          oprot.WriteI32((int)GetCommand());
          oprot.WriteFieldEnd();
        }
        // Payloads need both a non-null object and their flag, so a payload set to null is left
        // out. The payload's own Write then serializes its inner fields.
        if (GetSetPhaseForDay() != null && __isset.setPhaseForDay) {
          field.Name = "setPhaseForDay";
          field.Type = TType.Struct;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          GetSetPhaseForDay().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetChangePhaseForDay() != null && __isset.changePhaseForDay) {
          field.Name = "changePhaseForDay";
          field.Type = TType.Struct;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          GetChangePhaseForDay().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetDeletePhaseForDay() != null && __isset.deletePhaseForDay) {
          field.Name = "deletePhaseForDay";
          field.Type = TType.Struct;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          GetDeletePhaseForDay().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetCopyDailyProfile() != null && __isset.copyDailyProfile) {
          field.Name = "copyDailyProfile";
          field.Type = TType.Struct;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          GetCopyDailyProfile().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetSetPhaseForSpecialEvent() != null && __isset.setPhaseForSpecialEvent) {
          field.Name = "setPhaseForSpecialEvent";
          field.Type = TType.Struct;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          GetSetPhaseForSpecialEvent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetChangePhaseForSpecialEvent() != null && __isset.changePhaseForSpecialEvent) {
          field.Name = "changePhaseForSpecialEvent";
          field.Type = TType.Struct;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          GetChangePhaseForSpecialEvent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetDeletePhaseForSpecialEvent() != null && __isset.deletePhaseForSpecialEvent) {
          field.Name = "deletePhaseForSpecialEvent";
          field.Type = TType.Struct;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          GetDeletePhaseForSpecialEvent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetCopySpecialEventProfile() != null && __isset.copySpecialEventProfile) {
          field.Name = "copySpecialEventProfile";
          field.Type = TType.Struct;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          GetCopySpecialEventProfile().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetCreateSpecialEvent() != null && __isset.createSpecialEvent) {
          field.Name = "createSpecialEvent";
          field.Type = TType.Struct;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          GetCreateSpecialEvent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetSetDateRange() != null && __isset.setDateRange) {
          field.Name = "setDateRange";
          field.Type = TType.Struct;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          GetSetDateRange().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetSetRecurring() != null && __isset.setRecurring) {
          field.Name = "setRecurring";
          field.Type = TType.Struct;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          GetSetRecurring().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetDeleteSpecialEvent() != null && __isset.deleteSpecialEvent) {
          field.Name = "deleteSpecialEvent";
          field.Type = TType.Struct;
          field.ID = 14;
          oprot.WriteFieldBegin(field);
          // Writes the nested struct as field 14. It opens with its own struct begin and ends with
          // its own stop marker before WriteFieldEnd here.
          GetDeleteSpecialEvent().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetRequestExceptionMonths() != null && __isset.requestExceptionMonth) {
          // This is the last payload. After it, WriteFieldStop marks the struct end, which readers
          // such as Read above rely on to leave their loop.
          field.Name = "requestExceptionMonth";
          field.Type = TType.Struct;
          field.ID = 15;
          oprot.WriteFieldBegin(field);
          GetRequestExceptionMonths().Write(oprot);
          oprot.WriteFieldEnd();
        }
        oprot.WriteFieldStop();
        // WriteStructEnd pairs with WriteStructBegin above. When this runs inside a parent Write,
        // the parent's WriteFieldEnd follows it.
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder __sb = new StringBuilder("SchedulerParameters(");
      // __first suppresses the separator before the first included field. With only id 3 and
      // createSpecialEvent set, the result is "SchedulerParameters(SchedulerId: 3,
      // createSpecialEvent: …)", where the payload part is that object's own ToString.
      bool __first = true;
      if (__isset.schedulerId) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("SchedulerId: ");
        __sb.Append(GetSchedulerId());
      }
      if (__isset.command) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("command: ");
        // The enum is appended through its ToString, so a defined value prints its member name and
        // an undefined one prints the number.
        __sb.Append(GetCommand());
      }
      if (GetSetPhaseForDay() != null && __isset.setPhaseForDay) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("setPhaseForDay: ");
        // Because the enclosing if already requires a non-null payload, this always takes the
        // ToString branch. A flagged null payload is omitted rather than printed as <null>.
        __sb.Append(GetSetPhaseForDay() == null ? "<null>" : GetSetPhaseForDay().ToString());
      }
      if (GetChangePhaseForDay() != null && __isset.changePhaseForDay) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("changePhaseForDay: ");
        __sb.Append(GetChangePhaseForDay() == null ? "<null>" : GetChangePhaseForDay().ToString());
      }
      if (GetDeletePhaseForDay() != null && __isset.deletePhaseForDay) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deletePhaseForDay: ");
        __sb.Append(GetDeletePhaseForDay() == null ? "<null>" : GetDeletePhaseForDay().ToString());
      }
      if (GetCopyDailyProfile() != null && __isset.copyDailyProfile) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("copyDailyProfile: ");
        __sb.Append(GetCopyDailyProfile() == null ? "<null>" : GetCopyDailyProfile().ToString());
      }
      if (GetSetPhaseForSpecialEvent() != null && __isset.setPhaseForSpecialEvent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("setPhaseForSpecialEvent: ");
        __sb.Append(GetSetPhaseForSpecialEvent() == null ? "<null>" : GetSetPhaseForSpecialEvent().ToString());
      }
      if (GetChangePhaseForSpecialEvent() != null && __isset.changePhaseForSpecialEvent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("changePhaseForSpecialEvent: ");
        __sb.Append(GetChangePhaseForSpecialEvent() == null ? "<null>" : GetChangePhaseForSpecialEvent().ToString());
      }
      if (GetDeletePhaseForSpecialEvent() != null && __isset.deletePhaseForSpecialEvent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deletePhaseForSpecialEvent: ");
        __sb.Append(GetDeletePhaseForSpecialEvent() == null ? "<null>" : GetDeletePhaseForSpecialEvent().ToString());
      }
      if (GetCopySpecialEventProfile() != null && __isset.copySpecialEventProfile) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("copySpecialEventProfile: ");
        __sb.Append(GetCopySpecialEventProfile() == null ? "<null>" : GetCopySpecialEventProfile().ToString());
      }
      if (GetCreateSpecialEvent() != null && __isset.createSpecialEvent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("createSpecialEvent: ");
        __sb.Append(GetCreateSpecialEvent() == null ? "<null>" : GetCreateSpecialEvent().ToString());
      }
      if (GetSetDateRange() != null && __isset.setDateRange) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("setDateRange: ");
        __sb.Append(GetSetDateRange() == null ? "<null>" : GetSetDateRange().ToString());
      }
      if (GetSetRecurring() != null && __isset.setRecurring) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("setRecurring: ");
        __sb.Append(GetSetRecurring() == null ? "<null>" : GetSetRecurring().ToString());
      }
      // Labels are printed in field-ID order, the same order Write uses.
      if (GetDeleteSpecialEvent() != null && __isset.deleteSpecialEvent) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("deleteSpecialEvent: ");
        __sb.Append(GetDeleteSpecialEvent() == null ? "<null>" : GetDeleteSpecialEvent().ToString());
      }
      if (GetRequestExceptionMonths() != null && __isset.requestExceptionMonth) {
        if(!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("requestExceptionMonth: ");
        // The label is the wire name requestExceptionMonth. Every label here matches its wire name
        // except SchedulerId, which differs in case from schedulerId.
        __sb.Append(GetRequestExceptionMonths() == null ? "<null>" : GetRequestExceptionMonths().ToString());
      }
      // An object with no flagged fields prints as "SchedulerParameters()".
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
