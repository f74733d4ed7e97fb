/*
 * Carries the outcome of a distribution call: an int status and a list of DistributeInfo entries,
 * each a device id with its error. Read decodes field 1 as an I32 and field 2 as a list whose
 * elements are decoded by DistributeInfo.Read in turn. Write mirrors this by handing each element
 * to DistributeInfo.Write. Presence is tracked in __isset through the setters. The status is
 * written whenever its flag is set, while the list must also be non-null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;

namespace Siemens.BT.GCMD
{
  /// <summary>
  /// 分布式调度返回值
  /// </summary>
  [Serializable]
  internal sealed class DistributeResult : TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Defaults to 0; because it is a value type, only the flag in __isset tells an explicit 0 from
    /// an unset status.
    /// </summary>
    private int _returnStatus;
    /// <summary>
    /// Held by reference: the getter hands out this same list, so callers adding entries change
    /// what Write will send.
    /// </summary>
    private List<DistributeInfo> _distributeInfoList;

    [Serializable]
    public struct Isset
    {
      public bool returnStatus;
      public bool distributeInfoList;
    }

    public DistributeResult.Isset __isset;

        /// <summary>
        /// 返回状态值。
        /// </summary>
        public int GetReturnStatus ()
    {
      return this._returnStatus;
    }

        /// <summary>
        /// 返回状态值。
        /// </summary>
        public void SetReturnStatus ( int value )
    {
      this.__isset.returnStatus = true;
      this._returnStatus = value;
    }


        /// <summary>
        /// 分布式信息列表。
        /// </summary>
        public List<DistributeInfo> GetDistributeInfoList ()
    {
      return this._distributeInfoList;
    }

        /// <summary>
        /// 分布式信息列表。
        /// </summary>
        public void SetDistributeInfoList ( List<DistributeInfo> value )
    {
      // The list is stored as given, without a copy; a null value marks the field present, but
      // Write and ToString skip it.
      this.__isset.distributeInfoList = true;
      this._distributeInfoList = value;
    }


        public void Read ( TProtocol protocol )
        {
            protocol.IncrementRecursionDepth();
            try
            {
                protocol.ReadStructBegin();
                while (true)
                {
                    TField field = protocol.ReadFieldBegin();
                    if (field.Type == TType.Stop)
                    {
                        break;
                    }
                    short fieldId = field.ID;
                    switch (fieldId)
                    {
                        case 1:
                            // Field 1 must arrive as I32; any other type is skipped and the status
                            // keeps its earlier value.
                            if (field.Type == TType.I32)
                            {
                                this.SetReturnStatus(protocol.ReadI32());
                                break;
                            }
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                        case 2:
                            if (field.Type == TType.List)
                            {
                                // A new list replaces any earlier one before elements are
                                // appended, so a repeated field 2 keeps only its last occurrence.
                                this.SetDistributeInfoList(new List<DistributeInfo>());
                                // ReadListBegin gives the element count; for a count of 3 the loop
                                // calls DistributeInfo.Read three times, each consuming one nested
                                // struct up to and including its own Stop marker.
                                TList list = protocol.ReadListBegin();
                                for (int index = 0; index < list.Count; index++)
                                {
                                    DistributeInfo info = new DistributeInfo();
                                    info.Read(protocol);
                                    this.GetDistributeInfoList().Add(info);
                                }
                                // ReadListEnd closes the list before ReadFieldEnd closes the
                                // field, in the same order Write opens them.
                                protocol.ReadListEnd();
                                break;
                            }
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                        default:
                            TProtocolUtil.Skip(protocol, field.Type);
                            break;
                    }
                    protocol.ReadFieldEnd();
                }
                protocol.ReadStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        public void Write ( TProtocol protocol )
        {
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct(StringTable.bnp(1032850883));
                protocol.WriteStructBegin(struc);
                TField field = default(TField);
                // An int needs no null check; a status set to 0 is still written.
                if (this.__isset.returnStatus)
                {
                    field.Name = StringTable.bnp(1032860685);
                    field.Type = TType.I32;
                    field.ID = 1;
                    protocol.WriteFieldBegin(field);
                    protocol.WriteI32(this.GetReturnStatus());
                    protocol.WriteFieldEnd();
                }
                if (this.GetDistributeInfoList() != null && this.__isset.distributeInfoList)
                {
                    field.Name = StringTable.bnp(1032850938);
                    field.Type = TType.List;
                    field.ID = 2;
                    protocol.WriteFieldBegin(field);
                    // The header count is taken from Count before the elements are written, so it
                    // must match the number of elements the foreach then emits. Read relies on
                    // that count to know how many structs follow.
                    protocol.WriteListBegin(new TList(TType.Struct, this.GetDistributeInfoList().Count));
                    foreach (DistributeInfo info in this.GetDistributeInfoList())
                    {
                        info.Write(protocol);
                    }
                    protocol.WriteListEnd();
                    protocol.WriteFieldEnd();
                }
                // The Stop marker is written even when neither field was, so Read always finds the
                // end of the struct.
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// The list is appended as an object, so its text is List&lt;DistributeInfo&gt;.ToString,
        /// which gives the type name rather than each entry's ToString output.
        /// </summary>
        public override string ToString ()
    {
      StringBuilder builder = new StringBuilder(StringTable.bnp(1032850835));
      bool first = true;
      // The status is printed whenever its flag is set, even when it is 0.
      if (this.__isset.returnStatus)
      {
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032860923));
        builder.Append(this.GetReturnStatus());
      }
      if (this.GetDistributeInfoList() != null && this.__isset.distributeInfoList)
      {
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032850827));
        builder.Append((object) this.GetDistributeInfoList());
      }
      builder.Append(')');
      return builder.ToString();
    }
  }
}
