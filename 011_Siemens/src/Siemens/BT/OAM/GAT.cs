/*
 * Two Thrift structs for alarm settings: AckAlarmParameters pairs a string id with an
 * AlarmFunction value carried as an I32, and AlarmRouting holds thirteen email and SMS settings,
 * two of them nested ListOperation structs. Both follow one pattern: setters store a value and
 * raise its Isset flag, Write emits only flagged fields (and non-null ones for reference types)
 * and then a stop marker, and Read loops over incoming fields by ID and wire type until Stop,
 * skipping unknown or mistyped ones. Nested ListOperation values are read and written through
 * their own Read and Write on the same protocol object.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.OAM
{

  /// <summary>
  /// Holds a string id and an AlarmFunction value, each optional on the wire and tracked by its own
  /// Isset flag.
  /// </summary>
  [Serializable]
  internal sealed class AckAlarmParameters : TBase
  {
    private string _id;
    private AlarmFunction _ackAction;

    /// <summary>
    /// Raised only by SetId and SetAckAction (Read goes through them too); Write and ToString
    /// consult these flags, not the field values alone.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool id;
      public bool ackAction;
    }

    public AckAlarmParameters() {
    }

    public string GetId() {
      return _id;
    }

    public void SetId(string value) {
      __isset.id = true;
      _id = value;
    }

    /// <summary>
    /// Returns the enum's zero value when ackAction was never set; check __isset.ackAction to tell
    /// that apart from an explicit value.
    /// </summary>
    public AlarmFunction GetAckAction() {
      return _ackAction;
    }

    public void SetAckAction(AlarmFunction value) {
      __isset.ackAction = true;
      _ackAction = value;
    }

    /// <summary>
    /// Fields may come in any order; ID 1 must be a String and ID 2 an I32, anything else is
    /// skipped, so an empty struct on the wire leaves both flags false.
    /// </summary>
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
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.String) {
                SetId(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.I32) {
                // The I32 is cast with no range check, so a number that matches no named
                // AlarmFunction member is still stored and written back unchanged.
                SetAckAction((AlarmFunction)iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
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
        TStruct struc = new TStruct("AckAlarmParameters");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        // id is written only when flagged and non-null; calling SetId(null) after a value drops it
        // from the output while the flag stays true.
        if (GetId() != null && __isset.id) {
          field.Name = "id";
          field.Type = TType.String;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetId());
          oprot.WriteFieldEnd();
        }
        // ackAction is a value type, so only the flag gates it, and the enum's zero value is
        // written when it was set explicitly.
        if (__isset.ackAction) {
          field.Name = "ackAction";
          field.Type = TType.I32;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // Cast back to int to match the I32 wire type that Read expects for ID 2.
          oprot.WriteI32((int)GetAckAction());
          oprot.WriteFieldEnd();
        }
        // The stop marker ends the peer's field loop; it is written even when no field was
        // flagged.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    public override string ToString() {
      StringBuilder builder = new StringBuilder("AckAlarmParameters(");
      bool first = true;
      if (GetId() != null && __isset.id) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("id: ");
        builder.Append(GetId());
      }
      if (__isset.ackAction) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("ackAction: ");
        // Appending an enum prints its member name, or the bare number when the value has no named
        // member.
        builder.Append(GetAckAction());
      }
      builder.Append(")");
      return builder.ToString();
    }
  }

  /// <summary>
  /// Email and SMS routing settings: thirteen optional fields with IDs 1 to 13, mapped in the same
  /// order by Read, Write and ToString.
  /// </summary>
  [Serializable]
  internal sealed class AlarmRouting : TBase
  {
    private bool _alarmHandlingEnable;
    private string _emailServerHostname;
    /// <summary>
    /// Port and connection security are plain I32 values with no range checks here; any int read
    /// from the wire is stored as is.
    /// </summary>
    private int _emailServerPort;
    private int _emailSrvConnSecurity;
    private string _emailAddrSender;
    private bool _emailLoginRequired;
    private string _emailUserName;
    private string _emailPassword;
    /// <summary>
    /// Receiver lists are nested ListOperation structs, held by reference and serialized through
    /// their own TBase methods.
    /// </summary>
    private ListOperation _emailReceiver;
    private string _smsGateway;
    private int _smsProtocol;
    private string _smsPassword;
    private ListOperation _smsReceiver;

    /// <summary>
    /// Because false and 0 are also real values for the bool and int fields, these flags are the
    /// only way to tell a setting that was never sent from one sent as false or 0.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool alarmHandlingEnable;
      public bool emailServerHostname;
      public bool emailServerPort;
      public bool emailSrvConnSecurity;
      public bool emailAddrSender;
      public bool emailLoginRequired;
      public bool emailUserName;
      public bool emailPassword;
      public bool emailReceiver;
      public bool smsGateway;
      public bool smsProtocol;
      public bool smsPassword;
      public bool smsReceiver;
    }

    public AlarmRouting() {
    }

    /// <summary>
    /// Returns false both when handling is disabled and when the field was never set; check
    /// __isset.alarmHandlingEnable to tell the two apart.
    /// </summary>
    public bool GetAlarmHandlingEnable() {
      return _alarmHandlingEnable;
    }

    public void SetAlarmHandlingEnable(bool value) {
      __isset.alarmHandlingEnable = true;
      _alarmHandlingEnable = value;
    }

    public string GetEmailServerHostname() {
      return _emailServerHostname;
    }

    public void SetEmailServerHostname(string value) {
      __isset.emailServerHostname = true;
      _emailServerHostname = value;
    }

    public int GetEmailServerPort() {
      return _emailServerPort;
    }

    public void SetEmailServerPort(int value) {
      __isset.emailServerPort = true;
      _emailServerPort = value;
    }

    public int GetEmailSrvConnSecurity() {
      return _emailSrvConnSecurity;
    }

    public void SetEmailSrvConnSecurity(int value) {
      __isset.emailSrvConnSecurity = true;
      _emailSrvConnSecurity = value;
    }

    public string GetEmailAddrSender() {
      return _emailAddrSender;
    }

    public void SetEmailAddrSender(string value) {
      __isset.emailAddrSender = true;
      _emailAddrSender = value;
    }

    public bool GetEmailLoginRequired() {
      return _emailLoginRequired;
    }

    public void SetEmailLoginRequired(bool value) {
      __isset.emailLoginRequired = true;
      _emailLoginRequired = value;
    }

    public string GetEmailUserName() {
      return _emailUserName;
    }

    public void SetEmailUserName(string value) {
      __isset.emailUserName = true;
      _emailUserName = value;
    }

    public string GetEmailPassword() {
      return _emailPassword;
    }

    public void SetEmailPassword(string value) {
      __isset.emailPassword = true;
      _emailPassword = value;
    }

    public ListOperation GetEmailReceiver() {
      return _emailReceiver;
    }

    /// <summary>
    /// Stores the caller's reference without copying, so later changes made through that
    /// ListOperation show up in this struct's Write and ToString.
    /// </summary>
    public void SetEmailReceiver(ListOperation value) {
      __isset.emailReceiver = true;
      _emailReceiver = value;
    }

    public string GetSmsGateway() {
      return _smsGateway;
    }

    public void SetSmsGateway(string value) {
      __isset.smsGateway = true;
      _smsGateway = value;
    }

    public int GetSmsProtocol() {
      return _smsProtocol;
    }

    public void SetSmsProtocol(int value) {
      __isset.smsProtocol = true;
      _smsProtocol = value;
    }

    public string GetSmsPassword() {
      return _smsPassword;
    }

    public void SetSmsPassword(string value) {
      __isset.smsPassword = true;
      _smsPassword = value;
    }

    public ListOperation GetSmsReceiver() {
      return _smsReceiver;
    }

    public void SetSmsReceiver(ListOperation value) {
      __isset.smsReceiver = true;
      _smsReceiver = value;
    }

    /// <summary>
    /// Each case checks the wire type before reading: Bool for IDs 1 and 6, I32 for 3, 4 and 11,
    /// Struct for 9 and 13, String for the rest; on a mismatch the field is skipped and keeps its
    /// previous value and flag.
    /// </summary>
    public void Read (TProtocol iprot)
    {
      // finally lowers the depth again even when a nested ListOperation read throws, keeping the
      // counter balanced for the caller.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop) { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.Bool) {
                SetAlarmHandlingEnable(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                SetEmailServerHostname(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32) {
                SetEmailServerPort(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              if (field.Type == TType.I32) {
                SetEmailSrvConnSecurity(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.String) {
                SetEmailAddrSender(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.Bool) {
                SetEmailLoginRequired(iprot.ReadBool());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                SetEmailUserName(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.String) {
                SetEmailPassword(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.Struct) {
                // A fresh ListOperation is stored and flagged first and then filled in place, so
                // if its Read throws partway the field is already set and holds a partly read
                // list.
                SetEmailReceiver(new ListOperation());
                GetEmailReceiver().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.String) {
                SetSmsGateway(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.I32) {
                SetSmsProtocol(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.String) {
                SetSmsPassword(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.Struct) {
                SetSmsReceiver(new ListOperation());
                GetSmsReceiver().Read(iprot);
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // Unknown IDs are skipped by wire type, so a peer that sends extra fields can still be
            // read.
            default: 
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
        TStruct struc = new TStruct("AlarmRouting");
        oprot.WriteStructBegin(struc);
        // One TField is reused for all thirteen fields; each block sets Name, Type and ID before
        // WriteFieldBegin.
        TField field = new TField();
        // Bool and int fields are gated by their flag alone, so an explicit false or 0 is still
        // sent.
        if (__isset.alarmHandlingEnable) {
          field.Name = "ALARM_HANDLING_ENABLE";
          field.Type = TType.Bool;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetAlarmHandlingEnable());
          oprot.WriteFieldEnd();
        }
        // String fields also need a non-null value; a flagged null is left out and the peer sees
        // the field as unset.
        if (GetEmailServerHostname() != null && __isset.emailServerHostname) {
          field.Name = "EMAIL_SERVER_HOSTNAME";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetEmailServerHostname());
          oprot.WriteFieldEnd();
        }
        if (__isset.emailServerPort) {
          field.Name = "EMAIL_SERVER_PORT";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetEmailServerPort());
          oprot.WriteFieldEnd();
        }
        if (__isset.emailSrvConnSecurity) {
          field.Name = "EMAIL_SRV_CONN_SECURITY";
          field.Type = TType.I32;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetEmailSrvConnSecurity());
          oprot.WriteFieldEnd();
        }
        if (GetEmailAddrSender() != null && __isset.emailAddrSender) {
          field.Name = "EMAIL_ADDR_SENDER";
          field.Type = TType.String;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetEmailAddrSender());
          oprot.WriteFieldEnd();
        }
        if (__isset.emailLoginRequired) {
          field.Name = "EMAIL_LOGIN_REQUIRED";
          field.Type = TType.Bool;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetEmailLoginRequired());
          oprot.WriteFieldEnd();
        }
        if (GetEmailUserName() != null && __isset.emailUserName) {
          field.Name = "EMAIL_USER_NAME";
          field.Type = TType.String;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetEmailUserName());
          oprot.WriteFieldEnd();
        }
        if (GetEmailPassword() != null && __isset.emailPassword) {
          field.Name = "EMAIL_PASSWORD";
          field.Type = TType.String;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetEmailPassword());
          oprot.WriteFieldEnd();
        }
        // The nested struct writes its own begin, fields, stop and end between this field's begin
        // and end markers, matching the Struct branch in Read.
        if (GetEmailReceiver() != null && __isset.emailReceiver) {
          field.Name = "EMAIL_RECEIVER";
          field.Type = TType.Struct;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          GetEmailReceiver().Write(oprot);
          oprot.WriteFieldEnd();
        }
        if (GetSmsGateway() != null && __isset.smsGateway) {
          field.Name = "SMS_GATEWAY";
          field.Type = TType.String;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetSmsGateway());
          oprot.WriteFieldEnd();
        }
        if (__isset.smsProtocol) {
          field.Name = "SMS_PROTOCOL";
          field.Type = TType.I32;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetSmsProtocol());
          oprot.WriteFieldEnd();
        }
        if (GetSmsPassword() != null && __isset.smsPassword) {
          field.Name = "SMS_PASSWORD";
          field.Type = TType.String;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(GetSmsPassword());
          oprot.WriteFieldEnd();
        }
        // Same rule as the email list: the SMS receiver list is written only when flagged and
        // non-null.
        if (GetSmsReceiver() != null && __isset.smsReceiver) {
          field.Name = "SMS_RECEIVER";
          field.Type = TType.Struct;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          GetSmsReceiver().Write(oprot);
          oprot.WriteFieldEnd();
        }
        // Written after every optional field, even when none was flagged, so the reader's loop
        // always terminates.
        oprot.WriteFieldStop();
        oprot.WriteStructEnd();
      }
      finally
      {
        oprot.DecrementRecursionDepth();
      }
    }

    /// <summary>
    /// Lists only the flagged fields in ID order, e.g. after SetEmailServerPort(25) and
    /// SetSmsProtocol(1) it returns AlarmRouting(emailServerPort: 25, smsProtocol: 1).
    /// </summary>
    public override string ToString() {
      StringBuilder builder = new StringBuilder("AlarmRouting(");
      // first suppresses the comma before whichever flagged field comes first.
      bool first = true;
      if (__isset.alarmHandlingEnable) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("alarmHandlingEnable: ");
        builder.Append(GetAlarmHandlingEnable());
      }
      if (GetEmailServerHostname() != null && __isset.emailServerHostname) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailServerHostname: ");
        builder.Append(GetEmailServerHostname());
      }
      if (__isset.emailServerPort) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailServerPort: ");
        builder.Append(GetEmailServerPort());
      }
      if (__isset.emailSrvConnSecurity) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailSrvConnSecurity: ");
        builder.Append(GetEmailSrvConnSecurity());
      }
      if (GetEmailAddrSender() != null && __isset.emailAddrSender) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailAddrSender: ");
        builder.Append(GetEmailAddrSender());
      }
      if (__isset.emailLoginRequired) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailLoginRequired: ");
        builder.Append(GetEmailLoginRequired());
      }
      if (GetEmailUserName() != null && __isset.emailUserName) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailUserName: ");
        builder.Append(GetEmailUserName());
      }
      if (GetEmailPassword() != null && __isset.emailPassword) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailPassword: ");
        builder.Append(GetEmailPassword());
      }
      if (GetEmailReceiver() != null && __isset.emailReceiver) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("emailReceiver: ");
        // The nested list is printed through ListOperation.ToString, inline after its label.
        builder.Append(GetEmailReceiver()== null ? "<null>" : GetEmailReceiver().ToString());
      }
      if (GetSmsGateway() != null && __isset.smsGateway) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("smsGateway: ");
        builder.Append(GetSmsGateway());
      }
      if (__isset.smsProtocol) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("smsProtocol: ");
        builder.Append(GetSmsProtocol());
      }
      if (GetSmsPassword() != null && __isset.smsPassword) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("smsPassword: ");
        builder.Append(GetSmsPassword());
      }
      if (GetSmsReceiver() != null && __isset.smsReceiver) {
        if(!first) { builder.Append(", "); }
        first = false;
        builder.Append("smsReceiver: ");
        builder.Append(GetSmsReceiver()== null ? "<null>" : GetSmsReceiver().ToString());
      }
      builder.Append(")");
      return builder.ToString();
    }
  }

}
