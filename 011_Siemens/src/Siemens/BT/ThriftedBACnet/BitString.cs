/*
 * Wraps an optional list of booleans as Thrift field 1, read and written as a list with bool
 * elements. The setter stores the list reference and marks it present. Read builds a new list from
 * the announced length. Write emits a list header with the current count, then each element in
 * order. ToString shows the field only when it is present and non-null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class BitString : TBase
  {
    private List<bool> _theBitList;
    /// <summary>
    /// Presence flag for _theBitList. A list set to null through the setter is flagged but is still
    /// omitted by Write and ToString.
    /// </summary>
    public BitString.Isset __isset;

    public BitString()
    {
    }

    public List<bool> TheBitList()
    {
      return this._theBitList;
    }

    public void TheBitList(List<bool> e)
    {
      this.__isset.theBitList = true;
      this._theBitList = e;
    }

    public void Read(TProtocol e)
    {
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
            if (structBegin.Type == TType.List)
            {
              // The new list is installed before any element is read. A repeated field 1 therefore
              // keeps only the last list, and a count of 0 yields an empty but present list.
              this.TheBitList(new List<bool>());
              TList tlist = e.ReadListBegin();
              // Exactly tlist.Count booleans are consumed, matching the header, so ReadListEnd
              // follows the last element.
              for (int index = 0; index < tlist.Count; ++index)
              {
                bool flag = e.ReadBool();
                this.TheBitList().Add(flag);
              }
              e.ReadListEnd();
            }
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
        TStruct tstruct = new TStruct(StringTable.Get(1032900420));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        if (this.TheBitList() != null && this.__isset.theBitList)
        {
          field.Name = StringTable.Get(1032847807);
          field.Type = TType.List;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          // The count is taken from the list at write time. An empty list still writes field 1
          // with a count of 0, whereas a null list omits the field.
          e.WriteListBegin(new TList(TType.Bool, this.TheBitList().Count));
          foreach (bool boolean in this.TheBitList())
            e.WriteBool(boolean);
          e.WriteListEnd();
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
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032847440));
      bool flag = true;
      if (this.TheBitList() != null && this.__isset.theBitList)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032847425));
        stringBuilder.Append((object) this.TheBitList());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool theBitList;
    }
  }
}
