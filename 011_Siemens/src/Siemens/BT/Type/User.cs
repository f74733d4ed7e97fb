/*
 * Represents a user record (login name, password, personal details and display preferences) and
 * serializes it with a Thrift protocol. Each of the twelve fields has a presence flag in __isset.
 * Setters raise the flag, and Read populates fields only through setters. Write and ToString
 * include a field only when it is flagged and, for strings, non-null. The constructor pre-flags
 * six fields with defaults, so those are written even if the caller never sets them. ToString
 * shows the password as "***", while Write sends the actual string.
 */
#pragma warning disable

using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.Type
{
  /// <summary>
  /// Field IDs are 1–3 and 5–13. No field uses ID 4, so a field with that ID in the input falls to
  /// Read's default branch and is skipped. autologin and langSDU travel as 16-bit integers, id as a
  /// 32-bit integer, and the rest as strings.
  /// </summary>
  [Serializable]
  internal sealed class User : TBase
  {

    /** unique id */
    private int _id;

    /** name of the user */
    private string _username;

    /** password for login */
    private string _password;

    /** is the login process should executed automatically */
    private short _autologin;

    /** first name of the user */
    private string _firstname;

    /** last name of the user */
    private string _lastname;

    /** preferred language of the user */
    private string _language;

    /** preferred language for SDUs */
    private short _langSDU;

    /** country of the user */
    private string _country;

    /** preferred theme for client GUIs */
    private string _web_theme;

    /** e-mail address of the user */
    private string _email;

    /** store some user related comment */
    private string _comment;

    /// <summary>
    /// Flags tell set fields from unset ones. For id, autologin and langSDU the constructor already
    /// raises the flags, so a value of 0 is still serialized.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset {
      public bool id;
      public bool username;
      public bool password;
      public bool autologin;
      public bool firstname;
      public bool lastname;
      public bool language;
      public bool langSDU;
      public bool country;
      public bool web_theme;
      public bool email;
      public bool comment;
    }

    public User() {
      // These six defaults are flagged as set. A new User written at once produces id 0, autologin
      // 0, language "en", langSDU 1, country "DE" and web_theme "alpha". When Read runs on a new
      // instance, any of these missing from the input keeps its default rather than becoming
      // unset.
      this._id = 0;
      this.__isset.id = true;
      this._autologin = 0;
      this.__isset.autologin = true;
      this._language = "en";
      this.__isset.language = true;
      this._langSDU = 1;
      this.__isset.langSDU = true;
      this._country = "DE";
      this.__isset.country = true;
      this._web_theme = "alpha";
      this.__isset.web_theme = true;
    }

    /** unique id */
    public int GetId()
    {
      return this._id;
    }

    /** unique id */
    public void SetId(int value)
    {
      // The constructor has already raised this flag, so SetId in effect changes only the value.
      this.__isset.id = true;
      this._id = value;
    }

    /** name of the user */
    public string GetUsername()
    {
      return this._username;
    }

    /** name of the user */
    public void SetUsername(string value)
    {
      this.__isset.username = true;
      this._username = value;
    }

    /** password for login */
    public string GetPassword()
    {
      return this._password;
    }

    /** password for login */
    public void SetPassword(string value)
    {
      // The password is stored and written exactly as given; only ToString masks it.
      this.__isset.password = true;
      this._password = value;
    }

    /** is the login process should executed automatically */
    public short GetAutologin()
    {
      return this._autologin;
    }

    /** is the login process should executed automatically */
    public void SetAutologin(short value)
    {
      this.__isset.autologin = true;
      this._autologin = value;
    }

    /** first name of the user */
    public string GetFirstname()
    {
      return this._firstname;
    }

    /** first name of the user */
    public void SetFirstname(string value)
    {
      this.__isset.firstname = true;
      this._firstname = value;
    }

    /** last name of the user */
    public string GetLastname()
    {
      return this._lastname;
    }

    /** last name of the user */
    public void SetLastname(string value)
    {
      this.__isset.lastname = true;
      this._lastname = value;
    }

    /** preferred language of the user */
    public string GetLanguage()
    {
      return this._language;
    }

    /** preferred language of the user */
    public void SetLanguage(string value)
    {
      // A null value raises the flag, but the null checks in Write and ToString still drop the
      // field. SetLanguage(null) is therefore how the defaulted "en" is removed from output; the
      // same holds for country and web_theme.
      this.__isset.language = true;
      this._language = value;
    }

    /** preferred language for SDUs */
    public short GetLangSdu()
    {
      return this._langSDU;
    }

    /** preferred language for SDUs */
    public void SetLangSdu(short value)
    {
      this.__isset.langSDU = true;
      this._langSDU = value;
    }

    /** country of the user */
    public string GetCountry()
    {
      return this._country;
    }

    /** country of the user */
    public void SetCountry(string value)
    {
      this.__isset.country = true;
      this._country = value;
    }

    /** preferred theme for client GUIs */
    public string GetWebTheme()
    {
      return this._web_theme;
    }

    /** preferred theme for client GUIs */
    public void SetWebTheme(string value)
    {
      this.__isset.web_theme = true;
      this._web_theme = value;
    }

    /** e-mail address of the user */
    public string GetEmail()
    {
      return this._email;
    }

    /** e-mail address of the user */
    public void SetEmail(string value)
    {
      this.__isset.email = true;
      this._email = value;
    }

    /** store some user related comment */
    public string GetComment()
    {
      return this._comment;
    }

    /** store some user related comment */
    public void SetComment(string value)
    {
      this.__isset.comment = true;
      this._comment = value;
    }

    public void Read(TProtocol iprot)
    {
      // Depth is raised before reading and lowered in finally, so it is restored even if reading
      // throws.
      iprot.IncrementRecursionDepth();
      try
      {
        TField field;
        iprot.ReadStructBegin();
        while (true)
        {
          // Fields may arrive in any order and are routed by ID; a later duplicate overwrites the
          // earlier value.
          field = iprot.ReadFieldBegin();
          if (field.Type == TType.Stop)
          { 
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32) {
                this.SetId(iprot.ReadI32());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              if (field.Type == TType.String) {
                this.SetUsername(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.String) {
                this.SetPassword(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            // The cases jump from 3 to 5 because ID 4 has no branch and goes to default.
            case 5:
              // autologin must arrive as I16. An I32 or Bool under ID 5 is skipped and the
              // constructor default of 0 remains.
              if (field.Type == TType.I16) {
                this.SetAutologin(iprot.ReadI16());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 6:
              if (field.Type == TType.String) {
                this.SetFirstname(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 7:
              if (field.Type == TType.String) {
                this.SetLastname(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 8:
              if (field.Type == TType.String) {
                this.SetLanguage(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 9:
              if (field.Type == TType.I16) {
                this.SetLangSdu(iprot.ReadI16());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 10:
              if (field.Type == TType.String) {
                this.SetCountry(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 11:
              if (field.Type == TType.String) {
                this.SetWebTheme(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 12:
              if (field.Type == TType.String) {
                this.SetEmail(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 13:
              if (field.Type == TType.String) {
                this.SetComment(iprot.ReadString());
              } else { 
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            default: 
              TProtocolUtil.Skip(iprot, field.Type);
              break;
          }
          // Must follow every field, skipped ones included, to keep the protocol positioned at the
          // next field header.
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
        TStruct struc = new TStruct("User");
        oprot.WriteStructBegin(struc);
        // One TField is reused, so every block must assign Name, Type and ID before
        // WriteFieldBegin.
        TField field = new TField();
        // id is written on the flag alone. Because the constructor raises that flag, every User
        // writes an id, 0 if it was never set.
        if (__isset.id) {
          field.Name = "id";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(this.GetId());
          oprot.WriteFieldEnd();
        }
        if (this.GetUsername() != null && __isset.username) {
          field.Name = "username";
          field.Type = TType.String;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetUsername());
          oprot.WriteFieldEnd();
        }
        // Whenever a password is set and non-null, it goes out as its plain string value.
        if (this.GetPassword() != null && __isset.password) {
          field.Name = "password";
          field.Type = TType.String;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetPassword());
          oprot.WriteFieldEnd();
        }
        if (__isset.autologin) {
          field.Name = "autologin";
          field.Type = TType.I16;
          // ID 5 follows ID 3 here, matching the numbering Read expects.
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(this.GetAutologin());
          oprot.WriteFieldEnd();
        }
        if (this.GetFirstname() != null && __isset.firstname) {
          field.Name = "firstname";
          field.Type = TType.String;
          field.ID = 6;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetFirstname());
          oprot.WriteFieldEnd();
        }
        if (this.GetLastname() != null && __isset.lastname) {
          field.Name = "lastname";
          field.Type = TType.String;
          field.ID = 7;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetLastname());
          oprot.WriteFieldEnd();
        }
        // language, country and web_theme start flagged with defaults, so they are always written
        // unless they are set to null.
        if (this.GetLanguage() != null && __isset.language) {
          field.Name = "language";
          field.Type = TType.String;
          field.ID = 8;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetLanguage());
          oprot.WriteFieldEnd();
        }
        if (__isset.langSDU) {
          field.Name = "langSDU";
          field.Type = TType.I16;
          field.ID = 9;
          oprot.WriteFieldBegin(field);
          oprot.WriteI16(this.GetLangSdu());
          oprot.WriteFieldEnd();
        }
        if (this.GetCountry() != null && __isset.country) {
          field.Name = "country";
          field.Type = TType.String;
          field.ID = 10;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetCountry());
          oprot.WriteFieldEnd();
        }
        if (this.GetWebTheme() != null && __isset.web_theme) {
          field.Name = "web_theme";
          field.Type = TType.String;
          field.ID = 11;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetWebTheme());
          oprot.WriteFieldEnd();
        }
        if (this.GetEmail() != null && __isset.email) {
          field.Name = "email";
          field.Type = TType.String;
          field.ID = 12;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetEmail());
          oprot.WriteFieldEnd();
        }
        if (this.GetComment() != null && __isset.comment) {
          field.Name = "comment";
          field.Type = TType.String;
          field.ID = 13;
          oprot.WriteFieldBegin(field);
          oprot.WriteString(this.GetComment());
          oprot.WriteFieldEnd();
        }
        // The Stop marker ends the field list and terminates Read's loop on the receiving side.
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
      StringBuilder sb = new StringBuilder("User(");
      // first controls the ", " separators. For a new User() the result is "User(Id: 0, Autologin:
      // 0, Language: en, LangSDU: 1, Country: DE, Web_theme: alpha)".
      bool first = true;
      if (__isset.id) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Id: ");
        sb.Append(this.GetId());
      }
      if (this.GetUsername() != null && __isset.username) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Username: ");
        sb.Append(this.GetUsername());
      }
      // Only the presence of a password is shown; its value is replaced by "***".
      if (this.GetPassword() != null && __isset.password) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Password: ");
        sb.Append("***");
      }
      if (__isset.autologin) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Autologin: ");
        sb.Append(this.GetAutologin());
      }
      if (this.GetFirstname() != null && __isset.firstname) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Firstname: ");
        sb.Append(this.GetFirstname());
      }
      if (this.GetLastname() != null && __isset.lastname) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Lastname: ");
        sb.Append(this.GetLastname());
      }
      if (this.GetLanguage() != null && __isset.language) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Language: ");
        sb.Append(this.GetLanguage());
      }
      if (__isset.langSDU) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("LangSDU: ");
        sb.Append(this.GetLangSdu());
      }
      if (this.GetCountry() != null && __isset.country) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Country: ");
        sb.Append(this.GetCountry());
      }
      if (this.GetWebTheme() != null && __isset.web_theme) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Web_theme: ");
        sb.Append(this.GetWebTheme());
      }
      if (this.GetEmail() != null && __isset.email) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Email: ");
        sb.Append(this.GetEmail());
      }
      // Output order follows field ID, so comment, with the highest ID, always prints last when
      // present.
      if (this.GetComment() != null && __isset.comment) {
        if(!first) sb.Append(", ");
        first = false;
        sb.Append("Comment: ");
        sb.Append(this.GetComment());
      }
      sb.Append(")");
      return sb.ToString();
    }

  }

}
