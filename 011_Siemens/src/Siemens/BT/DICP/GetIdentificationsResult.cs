/*
 * GetIdentificationsResult carries five Thrift fields: returnStatus (1), a list of
 * IdentificationServiceData messages (2), lastIndex (3), a boolean more (4) and error (5). Read
 * dispatches on field ID, builds the list by calling each IdentificationServiceData's own Read,
 * and stores every value through its setter so the matching isset flag is raised. Write walks the
 * fields in ID order, emits only flagged ones, and hands list elements to
 * IdentificationServiceData.Write. Because the int and bool fields default to 0 and false, check
 * __isset to know whether a value was actually received.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.DICP
{
  [Serializable]
  internal sealed class GetIdentificationsResult : TBase
  {
    private int _returnStatus;
    private List<IdentificationServiceData> _identificationMessages;
    private int _lastIndex;
    private bool _more;
    private int _error;

    /// <summary>
    /// There is one flag per field. Wherever the list is written or printed, its flag is paired
    /// with a null check.
    /// </summary>
    public Isset __isset;
    [Serializable]
    public struct Isset
    {
      public bool returnStatus;
      public bool identificationMessages;
      public bool lastIndex;
      public bool more;
      public bool error;
    }

    public GetIdentificationsResult()
    {
    }

    public int GetReturnStatus()
    {
      return _returnStatus;
    }

    public void SetReturnStatus(int value)
    {
      __isset.returnStatus = true;
      _returnStatus = value;
    }

    public List<IdentificationServiceData> GetIdentificationMessages()
    {
      return _identificationMessages;
    }

    public void SetIdentificationMessages(List<IdentificationServiceData> value)
    {
      __isset.identificationMessages = true;
      _identificationMessages = value;
    }

    public int GetLastIndex()
    {
      return _lastIndex;
    }

    public void SetLastIndex(int value)
    {
      __isset.lastIndex = true;
      _lastIndex = value;
    }

    public bool GetMore()
    {
      return _more;
    }

    public void SetMore(bool value)
    {
      __isset.more = true;
      _more = value;
    }

    public int GetError()
    {
      return _error;
    }

    public void SetError(int value)
    {
      __isset.error = true;
      _error = value;
    }

    /// <summary>
    /// Returns the same field as GetMore without checking the flag, so an absent field 4 reads as
    /// false.
    /// </summary>
    public bool HasMore()
    {
      return _more;
    }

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
          if (field.Type == TType.Stop)
          {
            break;
          }
          switch (field.ID)
          {
            case 1:
              if (field.Type == TType.I32)
              {
                int _v1;
                _v1 = iprot.ReadI32();
                SetReturnStatus(_v1);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 2:
              // If field 2 is not a list, it is skipped, leaving any previous list and its flag
              // unchanged.
              if (field.Type == TType.List)
              {
                List<IdentificationServiceData> _v2;
                _v2 = new List<IdentificationServiceData>();
                {
                  TList _list3 = iprot.ReadListBegin();
                  // The element count comes from the list header. For a count of 0 the loop does
                  // not run, and an empty, non-null list is stored and flagged.
                  for (int _i4 = 0; _i4 < _list3.Count; ++_i4)
                  {
                    IdentificationServiceData _elem5;
                    _elem5 = new IdentificationServiceData();
                    // Each element's Read runs inside this struct's recursion depth, so deeply
                    // nested messages can reach the protocol's depth limit.
                    _elem5.Read(iprot);
                    _v2.Add(_elem5);
                  }
                  iprot.ReadListEnd();
                }
                SetIdentificationMessages(_v2);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 3:
              if (field.Type == TType.I32)
              {
                int _v6;
                _v6 = iprot.ReadI32();
                SetLastIndex(_v6);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 4:
              // Field 4 is read with ReadBool; any wire type other than Bool is skipped.
              if (field.Type == TType.Bool)
              {
                bool _v7;
                _v7 = iprot.ReadBool();
                SetMore(_v7);
              }
              else
              {
                TProtocolUtil.Skip(iprot, field.Type);
              }
              break;
            case 5:
              if (field.Type == TType.I32)
              {
                int _v8;
                _v8 = iprot.ReadI32();
                SetError(_v8);
              }
              else
              {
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
        TStruct struc = new TStruct("GetIdentificationsResult");
        oprot.WriteStructBegin(struc);
        TField field = new TField();
        if (__isset.returnStatus)
        {
          field.Name = "returnStatus";
          field.Type = TType.I32;
          field.ID = 1;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetReturnStatus());
          oprot.WriteFieldEnd();
        }
        // An empty flagged list is still written as field 2 with a zero-count header. Only a null
        // or unflagged list is left out.
        if (GetIdentificationMessages() != null && __isset.identificationMessages)
        {
          field.Name = "identificationMessages";
          field.Type = TType.List;
          field.ID = 2;
          oprot.WriteFieldBegin(field);
          // The header count must equal the number of elements that follow, so the list must not
          // change while Write runs; foreach throws if it does.
          oprot.WriteListBegin(new TList(TType.Struct, GetIdentificationMessages().Count));
          foreach (IdentificationServiceData _iter9 in GetIdentificationMessages())
          {
            _iter9.Write(oprot);
          }
          oprot.WriteListEnd();
          oprot.WriteFieldEnd();
        }
        if (__isset.lastIndex)
        {
          field.Name = "lastIndex";
          field.Type = TType.I32;
          field.ID = 3;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetLastIndex());
          oprot.WriteFieldEnd();
        }
        // An explicit SetMore(false) writes field 4 as false. An unset more is left out, and the
        // reader's GetMore then also returns false, but with the flag down.
        if (__isset.more)
        {
          field.Name = "more";
          field.Type = TType.Bool;
          field.ID = 4;
          oprot.WriteFieldBegin(field);
          oprot.WriteBool(GetMore());
          oprot.WriteFieldEnd();
        }
        // error is written last, in ID order after more, whether or not the earlier fields were
        // set.
        if (__isset.error)
        {
          field.Name = "error";
          field.Type = TType.I32;
          field.ID = 5;
          oprot.WriteFieldBegin(field);
          oprot.WriteI32(GetError());
          oprot.WriteFieldEnd();
        }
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
      StringBuilder __sb = new StringBuilder("GetIdentificationsResult(");
      bool __first = true;
      if (__isset.returnStatus)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("returnStatus: ");
        __sb.Append(GetReturnStatus());
      }
      if (GetIdentificationMessages() != null && __isset.identificationMessages)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("identificationMessages: ");
        // StringBuilder.Append on a List uses the list's own ToString, which gives the list's type
        // name, not the text of its elements.
        __sb.Append(GetIdentificationMessages());
      }
      if (__isset.lastIndex)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("lastIndex: ");
        __sb.Append(GetLastIndex());
      }
      if (__isset.more)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("more: ");
        // Appending a bool produces True or False, so SetMore(true) alone gives
        // GetIdentificationsResult(more: True).
        __sb.Append(GetMore());
      }
      if (__isset.error)
      {
        if (!__first) { __sb.Append(", "); }
        __first = false;
        __sb.Append("error: ");
        __sb.Append(GetError());
      }
      __sb.Append(")");
      return __sb.ToString();
    }
  }
}
