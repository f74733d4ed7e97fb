/*
 * Holds one optional string, TheDate, as Thrift field 1 and reads and writes it through a
 * protocol. The setter stores the string and marks it present. Read takes field 1 only when it
 * arrives typed as a string and skips everything else. Write and ToString include the field only
 * when it is both present and non-null.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class Date : TBase
  {
    private string _theDate;
    /// <summary>
    /// Presence flag for _theDate. TheDate(null) sets it, yet the null string is still left out of
    /// the output.
    /// </summary>
    public Date.Isset __isset;

    public Date()
    {
    }

    public string TheDate()
    {
      return this._theDate;
    }

    public void TheDate(string e)
    {
      this.__isset.theDate = true;
      this._theDate = e;
    }

    public void Read(TProtocol e)
    {
      // Depth is raised before reading and restored in finally, so the counter is balanced even if
      // ReadString throws.
      e.IncrementRecursionDepth();
      try
      {
        e.ReadStructBegin();
        while (true)
        {
          TField structBegin = e.ReadFieldBegin();
          if (structBegin.Type == TType.Stop)
            break;
          if ((int) structBegin.ID == 1)
          {
            // A repeated field 1 overwrites the earlier string. A non-string value under ID 1 is
            // skipped and leaves the field unset.
            if (structBegin.Type == TType.String)
              this.TheDate(e.ReadString());
            else
              TProtocolUtil.Skip(e, structBegin.Type);
          }
          else
            TProtocolUtil.Skip(e, structBegin.Type);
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
        TStruct tstruct = new TStruct(StringTable.Get(1032899614));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        // An empty string is non-null, so it is written as field 1; only null or an unset field
        // omits it.
        if (this.TheDate() != null && this.__isset.theDate)
        {
          field.Name = StringTable.Get(1032967335);
          field.Type = TType.String;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          e.WriteString(this.TheDate());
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
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032965707));
      bool flag = true;
      if (this.TheDate() != null && this.__isset.theDate)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032968021));
        stringBuilder.Append(this.TheDate());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool theDate;
    }
  }
}
