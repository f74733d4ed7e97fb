/*
 * Holds the outcome of a range read as two optional Thrift struct fields, a PropertyInfo under
 * field ID 1 and a BaError under field ID 2, and converts it to and from any TProtocol. Each
 * setter stores its value and raises the matching flag in __isset. Write and ToString emit a field
 * only when its value is non-null and its flag is set. Read fills whichever fields appear with the
 * expected type, so both, one or neither may be present afterwards.
 */
using System;
using System.Text;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace Siemens.BT.ThriftedBACnet
{
  [Serializable]
  internal sealed class ReadRangeResult : TBase, TAbstractBase
  {
    private PropertyInfo _property;
    private BaError _error;

    [Serializable]
    public struct Isset {
      public bool property;
      public bool error;
    }

    /// <summary>
    /// Per-field presence flags, both false on a new instance; only the setters raise them and
    /// nothing here clears them, so SetProperty(null) leaves the flag true while Write still omits
    /// the null field.
    /// </summary>
    public Isset __isset;


    public ReadRangeResult() {
    }

    public PropertyInfo GetProperty() {
      return this._property;
    }

    public void SetProperty(PropertyInfo e) {
      this.__isset.property = true;
      this._property = e;
    }

    public BaError GetError() {
      return this._error;
    }

    public void SetError(BaError e) {
      this.__isset.error = true;
      this._error = e;
    }

    public void Read (TProtocol tProtocol)
    {
      // Paired with the decrement in the finally block so the protocol's depth count is restored
      // even when a nested Read throws.
      tProtocol.IncrementRecursionDepth();
      try
      {
        TField tfield;
        tProtocol.ReadStructBegin();
        // ReadFieldEnd runs after each handled field, and the Stop marker breaks out before it is
        // called, matching the WriteFieldStop that ends Write.
        for (; true; tProtocol.ReadFieldEnd())
        {
          tfield = tProtocol.ReadFieldBegin();
          if (tfield.Type != TType.Stop)
          {
            switch (tfield.ID)
            {
              case 1:
                if (tfield.Type != TType.Struct)
                {
                  // An ID 1 field of any other type is skipped rather than rejected, leaving
                  // Property unset.
                  TProtocolUtil.Skip(tProtocol, tfield.Type);
                  break;
                }
                else
                {
                  // A fresh PropertyInfo is created and flagged before its contents are read, so a
                  // repeated ID 1 field replaces the earlier one.
                  this.SetProperty(new PropertyInfo());
                  this.GetProperty().Read(tProtocol);
                  break;
                }
                
              
              case 2:
                if (tfield.Type != TType.Struct)
                {
                  TProtocolUtil.Skip(tProtocol, tfield.Type);
                  break;
                }
                else
                {
                  this.SetError(new BaError());
                  this.GetError().Read(tProtocol);
                  break;
                }
                
              
              // Unknown IDs are skipped by their declared type, so a struct carrying extra fields
              // still decodes.
              default:
                TProtocolUtil.Skip(tProtocol, tfield.Type);
                break;
            }
          }
          else
          {
            break;
          }
        }
        tProtocol.ReadStructEnd();
      }
      finally
      {
        tProtocol.DecrementRecursionDepth();
      }
    }

    public void Write(TProtocol tProtocol)
    {
      tProtocol.IncrementRecursionDepth();
      try
      {
        TStruct tstruct = new TStruct(StringTable.bnp(1032966915));
		tProtocol.WriteStructBegin(tstruct);
        TField tfield = new TField();

        // Fields go out in ID order, Property then Error; when both are set, both are written.
        if (this.GetProperty() != null)
        {
          if (this.__isset.property)
          {
            tfield.Name = StringTable.bnp(1032966440);
            tfield.Type = TType.Struct;
            tfield.ID = 1;
            tProtocol.WriteFieldBegin(tfield);
            this.GetProperty().Write(tProtocol);
            tProtocol.WriteFieldEnd();
          }
        }
        if (this.GetError() != null)
        {
          if (this.__isset.error)
          {
            tfield.Name = StringTable.bnp(1032967202);
            tfield.Type = TType.Struct;
            tfield.ID = 2;
            tProtocol.WriteFieldBegin(tfield);
            this.GetError().Write(tProtocol);
            tProtocol.WriteFieldEnd();
          }
        }
        tProtocol.WriteFieldStop();
        tProtocol.WriteStructEnd();
      }
      finally
      {
        tProtocol.DecrementRecursionDepth();
      }
    }

    public override string ToString()
    {
      StringBuilder stringBuilder = new StringBuilder(StringTable.bnp(1032966969));
      // flag stays true until the first field is appended, so the separator goes only between
      // fields and never before the first.
      bool flag = true;
      if (this.GetProperty() != null)
      {
        if (this.__isset.property)
        {
          if (!flag)
          {
            stringBuilder.Append(StringTable.bnp(1032881985));
          }
          flag = false;
          stringBuilder.Append(StringTable.bnp(1032966641));
          stringBuilder.Append((this.GetProperty() != null ? this.GetProperty().ToString() : StringTable.bnp(1032882938)));
        }
      }
      if (this.GetError() != null)
      {
        if (this.__isset.error)
        {
          if (!flag)
          {
            stringBuilder.Append(StringTable.bnp(1032881985));
          }
          flag = false;
          stringBuilder.Append(StringTable.bnp(1032967372));
          stringBuilder.Append((this.GetError() != null ? this.GetError().ToString() : StringTable.bnp(1032882938)));
        }
      }
      stringBuilder.Append(')');
      return stringBuilder.ToString();
    }

  }

}
