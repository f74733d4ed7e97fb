/*
 * Carries BACnet fault information as a list of BACnetPropertyStates entries, the struct's only
 * field, sent under Thrift field id 4. Read rebuilds the list element by element through
 * BACnetPropertyStates.Read. Write sends a Struct-typed list header with the count, followed by
 * each element's Write. The setter marks presence in __isset, and Write and ToString need that
 * flag set and a non-null list. Any field id other than 4 is skipped on read.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using System.Collections.Generic;

namespace Siemens.BT.GCMD
{
  /// <summary>
  /// The fault information
  /// </summary>
  [Serializable]
  internal sealed class FaultParams : TBase, Thrift.Protocol.TAbstractBase
  {
    /// <summary>
    /// Held by reference; the getter returns this list itself, so changes made through it affect
    /// the next Write.
    /// </summary>
    private List<BACnetPropertyStates> _list_of_fault_values;

    [Serializable]
    public struct Isset
    {
      public bool list_of_fault_values;
    }

    public FaultParams.Isset __isset;

        /// <summary>
        /// Gets或Sets的list_of_fault_values。
        /// </summary>
        public List<BACnetPropertyStates> GetListOfFaultValues ()
    {
      return this._list_of_fault_values;
    }

        /// <summary>
        /// Gets或Sets的list_of_fault_values。
        /// </summary>
        public void SetListOfFaultValues ( List<BACnetPropertyStates> value )
    {
      // The list is not copied, and a null value still marks the field present.
      this.__isset.list_of_fault_values = true;
      this._list_of_fault_values = value;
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
                    switch (field.ID)
                    {
                        // The id is 4, not 1, so this matches only a sender that numbers the field
                        // the same way; a list arriving under any other id is skipped.
                        case 4:
                            if (field.Type == TType.List)
                            {
                                // Each list field read starts from a new empty list, so a
                                // zero-count list yields an empty but present list rather than
                                // null.
                                this.SetListOfFaultValues(new List<BACnetPropertyStates>());
                                TList list = protocol.ReadListBegin();
                                // For a header count of 2, two BACnetPropertyStates objects are
                                // created, and each reads its own nested struct before being
                                // appended in stream order.
                                for (int index = 0; index < list.Count; index++)
                                {
                                    BACnetPropertyStates state = new BACnetPropertyStates();
                                    state.Read(protocol);
                                    this.GetListOfFaultValues().Add(state);
                                }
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

        /// <summary>
        /// Writes the list field only when it is marked and non-null, then the Stop marker, inside
        /// the same depth increment and decrement pattern as Read.
        /// </summary>
        public void Write ( TProtocol protocol )
        {
            protocol.IncrementRecursionDepth();
            try
            {
                TStruct struc = new TStruct(StringTable.bnp(1032850478));
                protocol.WriteStructBegin(struc);
                TField field = default(TField);
                if (this.GetListOfFaultValues() != null && this.__isset.list_of_fault_values)
                {
                    field.Name = StringTable.bnp(1032850624);
                    field.Type = TType.List;
                    // Must stay 4 to match the case in Read.
                    field.ID = 4;
                    protocol.WriteFieldBegin(field);
                    // The count is taken from Count before iterating; with an empty list the
                    // header says 0 and no elements follow, which Read turns back into an empty
                    // list.
                    protocol.WriteListBegin(new TList(TType.Struct, this.GetListOfFaultValues().Count));
                    foreach (BACnetPropertyStates state in this.GetListOfFaultValues())
                    {
                        state.Write(protocol);
                    }
                    protocol.WriteListEnd();
                    protocol.WriteFieldEnd();
                }
                protocol.WriteFieldStop();
                protocol.WriteStructEnd();
            }
            finally
            {
                protocol.DecrementRecursionDepth();
            }
        }

        /// <summary>
        /// The list is appended as an object, so the text shows List's own ToString, the type name,
        /// rather than each BACnetPropertyStates entry.
        /// </summary>
        public override string ToString ()
    {
      StringBuilder builder = new StringBuilder(StringTable.bnp(1032850683));
      bool first = true;
      if (this.GetListOfFaultValues() != null && this.__isset.list_of_fault_values)
      {
        if (!first)
        {
          builder.Append(StringTable.bnp(1032881985));
        }
        first = false;
        builder.Append(StringTable.bnp(1032850670));
        builder.Append((object) this.GetListOfFaultValues());
      }
      builder.Append(')');
      return builder.ToString();
    }
  }
}
