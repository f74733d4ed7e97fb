/*
 * Wraps an optional list of 32-bit integers as Thrift field 1 and carries it to and from a
 * protocol as a list of I32 elements. The setter stores the list reference and marks it present.
 * Read builds a fresh list sized by the incoming list header. Write emits the header with the
 * list's current count, then each integer in order. ToString includes the field only when it is
 * present and non-null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift.Protocol;
namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class ComplexType : TBase
  {
    private List<int> _subvalueKeys;
    /// <summary>
    /// Presence flag for _subvalueKeys. Setting a null list flags it, but Write and ToString still
    /// omit the field.
    /// </summary>
    public ComplexType.Isset __isset;

    public ComplexType()
    {
    }

    public List<int> SubvalueKeys()
    {
      return this._subvalueKeys;
    }

    public void SubvalueKeys(List<int> e)
    {
      this.__isset.subvalueKeys = true;
      this._subvalueKeys = e;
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
              // The list is replaced before its elements are read. A repeated field 1 keeps only
              // the last list, and a header count of 0 leaves an empty but present list.
              this.SubvalueKeys(new List<int>());
              TList tlist = e.ReadListBegin();
              // Reads exactly the number of integers the header announces, so ReadListEnd follows
              // the last element; duplicate values are kept as they arrive.
              for (int index = 0; index < tlist.Count; ++index)
              {
                int num = e.ReadI32();
                this.SubvalueKeys().Add(num);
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
        TStruct tstruct = new TStruct(StringTable.Get(1032967418));
        e.WriteStructBegin(tstruct);
        TField field = new TField();
        if (this.SubvalueKeys() != null && this.__isset.subvalueKeys)
        {
          field.Name = StringTable.Get(1032967404);
          field.Type = TType.List;
          field.ID = (short) 1;
          e.WriteFieldBegin(field);
          // Example: a list holding 5, 7 and 5 writes a header with type I32 and count 3, then 5,
          // 7, 5. An empty list writes count 0 and no elements.
          e.WriteListBegin(new TList(TType.I32, this.SubvalueKeys().Count));
          foreach (int num in this.SubvalueKeys())
            e.WriteI32(num);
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
      StringBuilder stringBuilder = new StringBuilder(StringTable.Get(1032967327));
      bool flag = true;
      if (this.SubvalueKeys() != null && this.__isset.subvalueKeys)
      {
        if (!flag)
          stringBuilder.Append(StringTable.Get(1032881985));
        flag = false;
        stringBuilder.Append(StringTable.Get(1032967346));
        stringBuilder.Append((object) this.SubvalueKeys());
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

    [Serializable]
    public struct Isset
    {
      public bool subvalueKeys;
    }
  }
}
