/*
 * Holds one optional string, TheDateTime, as Thrift field 1 and reads and writes it through a
 * protocol. The setter stores the string and marks it present. Read accepts field 1 only as a
 * string, and Write and ToString emit it only when it is present and non-null. Inside this
 * namespace, the name DateTime binds to this class rather than System.DateTime, because C# looks
 * up types in the enclosing namespace before those imported by using directives.
 */
using System;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class DateTime : TBase
  {
    private string _theDateTime;
    /// <summary>
    /// Presence flag for _theDateTime. The setter raises it even for null, but null is never
    /// written or shown.
    /// </summary>
    public DateTime.Isset __isset;

    public DateTime()
    {
    }

    public string TheDateTime()
    {
      return this._theDateTime;
    }

    public void TheDateTime(string e)
    {
      this.__isset.theDateTime = true;
      this._theDateTime = e;
    }

    public void Read(TProtocol e)
    {
      // The increment is matched by the decrement in finally, keeping the protocol's depth count
      // correct when reading throws.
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
            // When field 1 appears more than once, the last string wins. A wrong type for ID 1 is
            // skipped and leaves the field unset.
            if (structBegin.Type == TType.String)
              this.TheDateTime(e.ReadString());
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
        TStruct tstruct = new TStruct(StringTable.Get(1032882137));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        // Example: after TheDateTime("") the field is written with an empty string, whereas a
        // never-set object writes only the stop marker.
        if (this.TheDateTime() != null && this.__isset.theDateTime)
        {
          field.Name = StringTable.Get(1032968005);
          field.Type = TType.String;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          e.WriteString(this.TheDateTime());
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
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032968055));
      bool flag = true;
      if (this.TheDateTime() != null && this.__isset.theDateTime)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032968039));
        stringBuilder.Append(this.TheDateTime());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool theDateTime;
    }
  }
}
